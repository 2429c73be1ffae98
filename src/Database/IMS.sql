-- IMS database (BPICMISDB): tables, views and the seed rows the program needs to start.
-- T-SQL for SQL Server; batches are separated by GO.

-- ===================== System: users, groups, menu, rights, log, settings =====================

CREATE TABLE tb_S_UserGroup (
    UserGroup nvarchar(50) NOT NULL PRIMARY KEY,
    Remark nvarchar(255) NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    ORG nvarchar(10) NULL
)
GO

CREATE TABLE tb_S_User (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID nvarchar(50) NOT NULL,
    UserName nvarchar(50) NULL,
    UserIndex nvarchar(50) NULL,
    UserPwd nvarchar(50) NULL,
    UserGroup nvarchar(50) NULL,
    DeptName nvarchar(50) NULL,
    UserLang nvarchar(10) NULL,
    UserEmail nvarchar(100) NULL,
    IsNotUse bit NOT NULL DEFAULT 0,
    CnName nvarchar(50) NULL,
    Memo nvarchar(255) NULL,
    Remark nvarchar(255) NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL,
    CONSTRAINT UQ_tb_S_User_UserID UNIQUE (UserID),
    CONSTRAINT FK_tb_S_User_UserGroup FOREIGN KEY (UserGroup) REFERENCES tb_S_UserGroup (UserGroup)
)
GO

CREATE TABLE tb_S_Menu (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClassName nvarchar(50) NULL,
    SubClassName nvarchar(50) NULL,
    FormID nvarchar(10) NOT NULL,
    FormName nvarchar(255) NULL,
    FormCNName nvarchar(100) NULL,
    FormENName nvarchar(100) NULL,
    FormType nvarchar(10) NULL,
    Remark nvarchar(255) NULL,
    CONSTRAINT UQ_tb_S_Menu_FormID UNIQUE (FormID)
)
GO

CREATE TABLE tb_S_GroupRight (
    CID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserGroup nvarchar(50) NOT NULL,
    ClassName nvarchar(50) NULL,
    SubClassName nvarchar(50) NULL,
    FormID nvarchar(10) NOT NULL,
    FormName nvarchar(255) NULL,
    FormCNName nvarchar(100) NULL,
    FormENName nvarchar(100) NULL,
    FormType nvarchar(10) NULL,
    GRView bit NOT NULL DEFAULT 0,
    GRAdd bit NOT NULL DEFAULT 0,
    GRAmend bit NOT NULL DEFAULT 0,
    GRDel bit NOT NULL DEFAULT 0,
    GRCheck bit NOT NULL DEFAULT 0,
    GRCorrect bit NOT NULL DEFAULT 0,
    Remark nvarchar(255) NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL,
    CONSTRAINT FK_tb_S_GroupRight_UserGroup FOREIGN KEY (UserGroup) REFERENCES tb_S_UserGroup (UserGroup),
    CONSTRAINT FK_tb_S_GroupRight_FormID FOREIGN KEY (FormID) REFERENCES tb_S_Menu (FormID)
)
GO

CREATE TABLE tb_S_Login (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID nvarchar(50) NULL,
    UserName nvarchar(50) NULL,
    FormID nvarchar(10) NULL,
    FormName nvarchar(100) NULL,
    Remark nvarchar(1000) NULL,
    LoginTime datetime NULL DEFAULT (GETDATE()),
    ORG nvarchar(10) NULL
)
GO

CREATE TABLE tb_S_Setting (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ItemClass nvarchar(50) NULL,
    Item nvarchar(50) NULL,
    ItemValue nvarchar(255) NULL,
    Remark nvarchar(255) NULL
)
GO

CREATE TABLE tb_S_SysInfo (
    SysID nvarchar(50) NOT NULL PRIMARY KEY,
    SysName nvarchar(100) NULL,
    VersiontNo nvarchar(50) NULL,
    U8Ver nvarchar(10) NULL,
    Units nvarchar(100) NULL,
    Linkman nvarchar(50) NULL,
    Address nvarchar(255) NULL,
    Tel nvarchar(50) NULL,
    Copyright nvarchar(255) NULL,
    RegCode nvarchar(255) NULL,
    Memo nvarchar(255) NULL
)
GO

CREATE TABLE tb_S_Month (
    CMonth nvarchar(10) NOT NULL PRIMARY KEY,
    StartDate datetime NULL,
    EndDate datetime NULL,
    Remark nvarchar(255) NULL
)
GO

CREATE TABLE tb_P_Department (
    DeptID nvarchar(50) NOT NULL PRIMARY KEY,
    DeptName nvarchar(100) NULL,
    Remark nvarchar(255) NULL,
    ORG nvarchar(10) NULL
)
GO

-- ===================== Goods coding =====================

CREATE TABLE tb_M_SubClass (
    SubClassCode nvarchar(50) NOT NULL PRIMARY KEY,
    SubClassName nvarchar(255) NULL,
    ClassCode nvarchar(50) NULL,
    DefStID nvarchar(50) NULL,
    DefUnitCode nvarchar(50) NULL,
    Remark nvarchar(255) NULL
)
GO

CREATE TABLE tb_M_Unit (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UnitCode nvarchar(50) NULL,
    UnitName nvarchar(50) NULL,
    UnitGroupCode nvarchar(50) NULL,
    UnitDesc nvarchar(255) NULL
)
GO

CREATE TABLE tb_M_ST (
    StID nvarchar(50) NOT NULL PRIMARY KEY,
    STName nvarchar(255) NULL,
    Remark nvarchar(255) NULL
)
GO

CREATE TABLE tb_M_PO (
    PoCode nvarchar(50) NOT NULL PRIMARY KEY,
    PoName nvarchar(255) NULL,
    StID nvarchar(50) NULL,
    Remark nvarchar(255) NULL
)
GO

CREATE TABLE tb_M_ItemName (
    ItemID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SubClassCode nvarchar(50) NULL,
    PartName nvarchar(100) NULL,
    ItemSortNo int NULL,
    ItemName nvarchar(50) NULL,
    ItemType nvarchar(10) NULL,
    Remark nvarchar(255) NULL
)
GO

CREATE TABLE tb_M_ItemValue (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ItemID int NOT NULL,
    PartName nvarchar(100) NULL,
    ItemName nvarchar(50) NULL,
    ItemValueCode nvarchar(50) NULL,
    ItemValue nvarchar(100) NULL,
    ItemSortNo int NULL,
    CONSTRAINT FK_tb_M_ItemValue_ItemID FOREIGN KEY (ItemID) REFERENCES tb_M_ItemName (ItemID)
)
GO

CREATE TABLE tb_M_CodeRule (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FieldName nvarchar(50) NULL,
    FieldSortNo int NOT NULL,
    FieldIsCode bit NOT NULL DEFAULT 0,
    FieldCodeType int NOT NULL DEFAULT 0,
    FieldCodeBits int NOT NULL DEFAULT 0,
    CodePostfix nvarchar(10) NULL,
    DescPostfix nvarchar(10) NULL,
    ShowDesc bit NOT NULL DEFAULT 0,
    ShowDescWithFieldName bit NOT NULL DEFAULT 0,
    ShowRemark bit NOT NULL DEFAULT 0,
    ShowRemarkWithFieldName bit NOT NULL DEFAULT 0,
    FieldSeqType int NOT NULL DEFAULT 0
)
GO

CREATE TABLE tb_M_DgvList (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TableName nvarchar(50) NULL,
    FieldName nvarchar(50) NULL,
    FieldType nvarchar(20) NULL,
    FieldDesc nvarchar(50) NULL,
    Width int NOT NULL DEFAULT 80,
    Visible bit NOT NULL DEFAULT 1,
    Place int NULL
)
GO
-- ===================== Goods =====================

-- tb_M_Goods: the goods codes; tb_M_ReqGoods: code requests waiting for review; tb_M_DelGoods: deleted codes kept.

CREATE TABLE tb_M_Goods (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GoID nvarchar(50) NOT NULL,
    GoName nvarchar(255) NULL,
    PartDescNo nvarchar(255) NULL,
    UnitGroupCode nvarchar(50) NULL,
    UnitCode nvarchar(50) NULL,
    UnitName nvarchar(50) NULL,
    SubClassCode nvarchar(50) NULL,
    PartName nvarchar(100) NULL,
    PartSpecs nvarchar(255) NULL,
    PartNo nvarchar(50) NULL,
    PartSpecsNo nvarchar(60) NULL,
    Specs1 nvarchar(50) NULL,
    Specs1No nvarchar(10) NULL,
    Specs2 nvarchar(50) NULL,
    Specs2No nvarchar(10) NULL,
    Specs3 nvarchar(50) NULL,
    Specs3No nvarchar(10) NULL,
    Specs4 nvarchar(50) NULL,
    Specs4No nvarchar(10) NULL,
    Specs5 nvarchar(50) NULL,
    Specs5No nvarchar(10) NULL,
    Specs6 nvarchar(50) NULL,
    Specs6No nvarchar(10) NULL,
    Specs7 nvarchar(50) NULL,
    Specs7No nvarchar(10) NULL,
    Specs8 nvarchar(50) NULL,
    Specs8No nvarchar(10) NULL,
    Specs9 nvarchar(50) NULL,
    Specs9No nvarchar(10) NULL,
    Specs10 nvarchar(50) NULL,
    Specs10No nvarchar(10) NULL,
    IsYCL bit NOT NULL DEFAULT 0,
    IsUse bit NOT NULL DEFAULT 1,
    IsUpdateU8 bit NOT NULL DEFAULT 0,
    IsUpdateEAM bit NOT NULL DEFAULT 0,
    U8Code nvarchar(50) NULL,
    StID nvarchar(50) NULL,
    PoCode nvarchar(50) NULL,
    Position nvarchar(50) NULL,
    TaxRate nvarchar(50) NULL,
    ImpTaxRate nvarchar(50) NULL,
    ExpTaxRate nvarchar(50) NULL,
    Remark nvarchar(255) NULL,
    Pic1Path nvarchar(255) NULL,
    Pic2Path nvarchar(255) NULL,
    Pic3Path nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL,
    CONSTRAINT UQ_tb_M_Goods_GoID UNIQUE (GoID)
)
GO

CREATE TABLE tb_M_ReqGoods (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GoID nvarchar(50) NULL,
    GoName nvarchar(255) NULL,
    PartDescNo nvarchar(255) NULL,
    UnitGroupCode nvarchar(50) NULL,
    UnitCode nvarchar(50) NULL,
    UnitName nvarchar(50) NULL,
    SubClassCode nvarchar(50) NULL,
    PartName nvarchar(100) NULL,
    PartSpecs nvarchar(255) NULL,
    PartNo nvarchar(50) NULL,
    PartSpecsNo nvarchar(60) NULL,
    Specs1 nvarchar(50) NULL,
    Specs1No nvarchar(10) NULL,
    Specs2 nvarchar(50) NULL,
    Specs2No nvarchar(10) NULL,
    Specs3 nvarchar(50) NULL,
    Specs3No nvarchar(10) NULL,
    Specs4 nvarchar(50) NULL,
    Specs4No nvarchar(10) NULL,
    Specs5 nvarchar(50) NULL,
    Specs5No nvarchar(10) NULL,
    Specs6 nvarchar(50) NULL,
    Specs6No nvarchar(10) NULL,
    Specs7 nvarchar(50) NULL,
    Specs7No nvarchar(10) NULL,
    Specs8 nvarchar(50) NULL,
    Specs8No nvarchar(10) NULL,
    Specs9 nvarchar(50) NULL,
    Specs9No nvarchar(10) NULL,
    Specs10 nvarchar(50) NULL,
    Specs10No nvarchar(10) NULL,
    IsYCL bit NOT NULL DEFAULT 0,
    IsUse bit NOT NULL DEFAULT 1,
    IsUpdateU8 bit NOT NULL DEFAULT 0,
    IsUpdateEAM bit NOT NULL DEFAULT 0,
    U8Code nvarchar(50) NULL,
    StID nvarchar(50) NULL,
    PoCode nvarchar(50) NULL,
    Position nvarchar(50) NULL,
    TaxRate nvarchar(50) NULL,
    ImpTaxRate nvarchar(50) NULL,
    ExpTaxRate nvarchar(50) NULL,
    Remark nvarchar(255) NULL,
    Pic1Path nvarchar(255) NULL,
    Pic2Path nvarchar(255) NULL,
    Pic3Path nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

CREATE TABLE tb_M_DelGoods (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GoID nvarchar(50) NULL,
    GoName nvarchar(255) NULL,
    PartDescNo nvarchar(255) NULL,
    UnitGroupCode nvarchar(50) NULL,
    UnitCode nvarchar(50) NULL,
    UnitName nvarchar(50) NULL,
    SubClassCode nvarchar(50) NULL,
    PartName nvarchar(100) NULL,
    PartSpecs nvarchar(255) NULL,
    PartNo nvarchar(50) NULL,
    PartSpecsNo nvarchar(60) NULL,
    Specs1 nvarchar(50) NULL,
    Specs1No nvarchar(10) NULL,
    Specs2 nvarchar(50) NULL,
    Specs2No nvarchar(10) NULL,
    Specs3 nvarchar(50) NULL,
    Specs3No nvarchar(10) NULL,
    Specs4 nvarchar(50) NULL,
    Specs4No nvarchar(10) NULL,
    Specs5 nvarchar(50) NULL,
    Specs5No nvarchar(10) NULL,
    Specs6 nvarchar(50) NULL,
    Specs6No nvarchar(10) NULL,
    Specs7 nvarchar(50) NULL,
    Specs7No nvarchar(10) NULL,
    Specs8 nvarchar(50) NULL,
    Specs8No nvarchar(10) NULL,
    Specs9 nvarchar(50) NULL,
    Specs9No nvarchar(10) NULL,
    Specs10 nvarchar(50) NULL,
    Specs10No nvarchar(10) NULL,
    IsYCL bit NOT NULL DEFAULT 0,
    IsUse bit NOT NULL DEFAULT 1,
    IsUpdateU8 bit NOT NULL DEFAULT 0,
    IsUpdateEAM bit NOT NULL DEFAULT 0,
    U8Code nvarchar(50) NULL,
    StID nvarchar(50) NULL,
    PoCode nvarchar(50) NULL,
    Position nvarchar(50) NULL,
    TaxRate nvarchar(50) NULL,
    ImpTaxRate nvarchar(50) NULL,
    ExpTaxRate nvarchar(50) NULL,
    Remark nvarchar(255) NULL,
    Pic1Path nvarchar(255) NULL,
    Pic2Path nvarchar(255) NULL,
    Pic3Path nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL,
    DelTime datetime NULL DEFAULT (GETDATE())
)
GO
-- ===================== Deliveries, lab results, settlement, stock =====================

CREATE TABLE tb_D_Provider (
    PrID nvarchar(50) NOT NULL PRIMARY KEY,
    PrName nvarchar(255) NULL,
    PrShortName nvarchar(100) NULL,
    Linkman nvarchar(50) NULL,
    Tel nvarchar(50) NULL,
    Address nvarchar(255) NULL,
    IsNotUse bit NOT NULL DEFAULT 0,
    Remark nvarchar(255) NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

CREATE TABLE tb_D_Contract (
    CoID nvarchar(50) NOT NULL PRIMARY KEY,
    CoName nvarchar(255) NULL,
    PrID nvarchar(50) NULL,
    PrName nvarchar(255) NULL,
    GoID nvarchar(50) NULL,
    GoName nvarchar(255) NULL,
    CMonth nvarchar(10) NULL,
    CoPrice decimal(18,4) NULL,
    CoQTY decimal(18,4) NULL,
    CoMoney decimal(18,4) NULL,
    CoQualitylevel nvarchar(500) NULL,
    CoSettleRem nvarchar(500) NULL,
    CoDOC nvarchar(255) NULL,
    CoPDF nvarchar(255) NULL,
    CoPR nvarchar(255) NULL,
    CoStatus nvarchar(50) NULL,
    Remark nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

-- One header row per settlement code (ORG + goods class + JS + yyyyMM + '-' + 4 digits).
CREATE TABLE tb_D_Settle (
    SeID nvarchar(50) NOT NULL PRIMARY KEY,
    SeMonth nvarchar(10) NULL,
    GoID nvarchar(50) NULL,
    GoName nvarchar(255) NULL,
    PrID nvarchar(50) NULL,
    PrName nvarchar(255) NULL,
    CoID nvarchar(50) NULL,
    InCarNums int NULL,
    InNetWeight decimal(18,4) NULL,
    StartDate datetime NULL,
    EndDate datetime NULL,
    SeDeductQTY decimal(18,4) NULL,
    SeQTY decimal(18,4) NULL,
    SePrice_WT decimal(18,4) NULL,
    SeMoney_WT decimal(18,4) NULL,
    SePrice_NT decimal(18,4) NULL,
    SeMoney_NT decimal(18,4) NULL,
    ReMoney_WT decimal(18,4) NULL,
    ReMoney_NT decimal(18,4) NULL,
    SeRemark nvarchar(255) NULL,
    SeType nvarchar(50) NULL,
    SeMan nvarchar(50) NULL,
    SeTime datetime NULL,
    SeOldID nvarchar(50) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL DEFAULT (GETDATE()),
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

-- Deliveries (weighbridge records); the columns are those of tb_D_StockInTableAdapter.
CREATE TABLE tb_D_StockIn (
    InID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CDate datetime NULL,
    CTime datetime NULL,
    GoID nvarchar(50) NULL,
    GoName nvarchar(255) NULL,
    PrID nvarchar(50) NULL,
    PrName nvarchar(255) NULL,
    GoSource nvarchar(50) NULL,
    StID nvarchar(50) NULL,
    InWeightID nvarchar(50) NULL,
    InCarNo nvarchar(50) NULL,
    InCarType nvarchar(50) NULL,
    InInTime datetime NULL,
    InOutTime datetime NULL,
    InWeightType nvarchar(50) NULL,
    InGrossWeight decimal(18,4) NULL,
    InTare decimal(18,4) NULL,
    InDeductQTY decimal(18,4) NULL,
    InDeductRate decimal(18,4) NULL,
    InNetWeight decimal(18,4) NULL,
    InGoUnit nvarchar(20) NULL,
    InGager nvarchar(50) NULL,
    InSupervisor nvarchar(50) NULL,
    InBAK1 nvarchar(255) NULL,
    InStaID nvarchar(50) NULL,
    InJJRemark nvarchar(255) NULL,
    IsChQuantity bit NOT NULL DEFAULT 0,
    ChTSampler nvarchar(50) NULL,
    ChMSampler nvarchar(50) NULL,
    LaID nvarchar(50) NULL,
    IsChLabInfo bit NOT NULL DEFAULT 0,
    ChRemark nvarchar(255) NULL,
    IsChQuality bit NOT NULL DEFAULT 0,
    IsPrePay bit NOT NULL DEFAULT 0,
    IsClose bit NOT NULL DEFAULT 0,
    CoID nvarchar(50) NULL,
    SeID nvarchar(50) NULL,
    SeMonth nvarchar(10) NULL,
    SeDeductQTY decimal(18,4) NULL,
    SeQTY decimal(18,4) NULL,
    SeGoUnit nvarchar(20) NULL,
    SePrice_WT decimal(18,4) NULL,
    SeMoney_WT decimal(18,4) NULL,
    SePrice_NT decimal(18,4) NULL,
    SeMoney_NT decimal(18,4) NULL,
    SeRemark nvarchar(255) NULL,
    SeMan nvarchar(50) NULL,
    SeTime datetime NULL,
    SeOldID nvarchar(50) NULL,
    ReMoney_NT decimal(18,4) NULL,
    ReRemark nvarchar(255) NULL,
    VO_01 decimal(18,4) NULL,
    VO_02 decimal(18,4) NULL,
    VO_03 decimal(18,4) NULL,
    VO_04 decimal(18,4) NULL,
    VO_05 decimal(18,4) NULL,
    VO_06 decimal(18,4) NULL,
    VO_07 decimal(18,4) NULL,
    VO_08 decimal(18,4) NULL,
    VO_09 decimal(18,4) NULL,
    VO_10 decimal(18,4) NULL,
    VO_11 decimal(18,4) NULL,
    VO_12 decimal(18,4) NULL,
    VO_13 decimal(18,4) NULL,
    VO_14 decimal(18,4) NULL,
    VO_15 decimal(18,4) NULL,
    VO_16 decimal(18,4) NULL,
    VO_17 decimal(18,4) NULL,
    VO_18 decimal(18,4) NULL,
    VO_19 decimal(18,4) NULL,
    VO_20 decimal(18,4) NULL,
    VO_21 nvarchar(50) NULL,
    VO_22 nvarchar(50) NULL,
    VO_23 nvarchar(50) NULL,
    VO_24 nvarchar(50) NULL,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem ntext NULL,
    ORG nvarchar(10) NULL
)
GO

-- Samples taken from a delivery; each names its lab report by LaID.
CREATE TABLE tb_D_StockInSample (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InID int NOT NULL,
    LaID nvarchar(50) NULL,
    SaTime datetime NULL,
    SaMan nvarchar(50) NULL,
    CONSTRAINT FK_tb_D_StockInSample_InID FOREIGN KEY (InID) REFERENCES tb_D_StockIn (InID)
)
GO

CREATE TABLE tb_D_LabReport (
    LaID nvarchar(50) NOT NULL PRIMARY KEY,
    GoID nvarchar(50) NULL,
    LaName nvarchar(100) NULL,
    LaTestor nvarchar(50) NULL,
    LaSendMan nvarchar(50) NULL,
    LaTestTime datetime NULL,
    LaInfo nvarchar(255) NULL,
    VO_01 decimal(18,4) NULL,
    VO_02 decimal(18,4) NULL,
    VO_03 decimal(18,4) NULL,
    VO_04 decimal(18,4) NULL,
    VO_05 decimal(18,4) NULL,
    VO_06 decimal(18,4) NULL,
    VO_07 decimal(18,4) NULL,
    VO_08 decimal(18,4) NULL,
    VO_09 decimal(18,4) NULL,
    VO_10 decimal(18,4) NULL,
    VO_11 decimal(18,4) NULL,
    VO_12 decimal(18,4) NULL,
    VO_21 nvarchar(50) NULL,
    VO_22 nvarchar(50) NULL,
    VO_23 nvarchar(50) NULL,
    VO_24 nvarchar(50) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

CREATE TABLE tb_D_StockOut (
    OuID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CDate datetime NULL,
    CMonth nvarchar(10) NULL,
    GoID nvarchar(50) NULL,
    GoName nvarchar(255) NULL,
    StID nvarchar(50) NULL,
    GoUnit nvarchar(20) NULL,
    OuQTY decimal(18,4) NULL,
    OuPrice decimal(18,4) NULL,
    OuMoney decimal(18,4) NULL,
    DeptName nvarchar(100) NULL,
    Remark nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

-- Current stock per goods and warehouse, with its alert limits.
CREATE TABLE tb_D_Stock (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GoID nvarchar(50) NOT NULL,
    StID nvarchar(50) NULL,
    GoUnit nvarchar(20) NULL,
    GoLeast decimal(18,4) NULL,
    GoMost decimal(18,4) NULL,
    GoQTY decimal(18,4) NULL,
    GoLastPrice decimal(18,4) NULL,
    GoPrice decimal(18,4) NULL,
    GoMoney decimal(18,4) NULL,
    Remark nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

-- Month stock reports (begin, in, out, end, budget, count) per goods and warehouse.
CREATE TABLE tb_D_MonthReport (
    CID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CMonth nvarchar(10) NULL,
    SMonth nvarchar(10) NULL,
    GoID nvarchar(50) NOT NULL,
    GoUnit nvarchar(20) NULL,
    StID nvarchar(50) NULL,
    QTY_Beg decimal(18,4) NULL,
    Price_Beg decimal(18,4) NULL,
    Money_Beg decimal(18,4) NULL,
    QTY_In decimal(18,4) NULL,
    Price_In decimal(18,4) NULL,
    Money_In decimal(18,4) NULL,
    QTY_Out decimal(18,4) NULL,
    Price_Out decimal(18,4) NULL,
    Money_Out decimal(18,4) NULL,
    QTY_End decimal(18,4) NULL,
    Price_End decimal(18,4) NULL,
    Money_End decimal(18,4) NULL,
    QTY_Budget decimal(18,4) NULL,
    Price_Budget decimal(18,4) NULL,
    Money_Budget decimal(18,4) NULL,
    QTY_Check decimal(18,4) NULL,
    QTY_ECDiff decimal(18,4) NULL,
    QTY_Used decimal(18,4) NULL,
    QTY_UsedAdj decimal(18,4) NULL,
    Remark nvarchar(255) NULL,
    IsCheck bit NOT NULL DEFAULT 0,
    Auditor nvarchar(50) NULL,
    AuditTime datetime NULL,
    Recorder nvarchar(50) NULL,
    RecordTime datetime NULL,
    Editer nvarchar(50) NULL,
    EditTime datetime NULL,
    EditRem nvarchar(1000) NULL,
    ORG nvarchar(10) NULL
)
GO

-- ===================== Views =====================

-- How often each user opened each screen (main form: the user's most used screens).
CREATE VIEW View_S_LoginHistory AS
SELECT L.UserName AS UserName, L.FormID AS FormID, M.FormCNName AS FormCNName, COUNT(*) AS ClickNums
FROM tb_S_Login L INNER JOIN tb_S_Menu M ON L.FormID = M.FormID
GROUP BY L.UserName, L.FormID, M.FormCNName
GO

-- Stock with goods names (P203).
CREATE VIEW View_P_Stock AS
SELECT S.ID AS ID, S.GoID AS GoID, G.GoName AS GoName, S.StID AS StID, S.GoUnit AS GoUnit,
       S.GoLeast AS GoLeast, S.GoMost AS GoMost, S.GoQTY AS GoQTY, S.GoLastPrice AS GoLastPrice,
       S.GoPrice AS GoPrice, S.GoMoney AS GoMoney, S.Remark AS Remark, S.IsCheck AS IsCheck,
       S.Auditor AS Auditor, S.AuditTime AS AuditTime, S.Recorder AS Recorder, S.RecordTime AS RecordTime,
       S.Editer AS Editer, S.EditTime AS EditTime, S.ORG AS ORG
FROM tb_D_Stock S LEFT JOIN tb_M_Goods G ON S.GoID = G.GoID
GO

-- Month reports with goods names (P202 and its report).
CREATE VIEW View_P_MonthReport AS
SELECT R.CID AS CID, R.CMonth AS CMonth, R.SMonth AS SMonth, R.GoID AS GoID, G.GoName AS GoName,
       R.GoUnit AS GoUnit, R.StID AS StID,
       R.QTY_Beg AS QTY_Beg, R.Price_Beg AS Price_Beg, R.Money_Beg AS Money_Beg,
       R.QTY_In AS QTY_In, R.Price_In AS Price_In, R.Money_In AS Money_In,
       R.QTY_Out AS QTY_Out, R.Price_Out AS Price_Out, R.Money_Out AS Money_Out,
       R.QTY_End AS QTY_End, R.Price_End AS Price_End, R.Money_End AS Money_End,
       R.QTY_Budget AS QTY_Budget, R.Price_Budget AS Price_Budget, R.Money_Budget AS Money_Budget,
       R.QTY_Check AS QTY_Check, R.QTY_ECDiff AS QTY_ECDiff, R.QTY_Used AS QTY_Used, R.QTY_UsedAdj AS QTY_UsedAdj,
       R.Remark AS Remark, R.IsCheck AS IsCheck, R.Auditor AS Auditor, R.AuditTime AS AuditTime,
       R.Recorder AS Recorder, R.RecordTime AS RecordTime, R.Editer AS Editer, R.EditTime AS EditTime,
       R.EditRem AS EditRem, R.ORG AS ORG
FROM tb_D_MonthReport R LEFT JOIN tb_M_Goods G ON R.GoID = G.GoID
GO

-- Settled deliveries for the settlement report (D301 print).
CREATE VIEW View_D_StockInForReport AS
SELECT S.InID AS InID, S.CDate AS CDate, S.GoID AS GoID, S.GoName AS GoName, S.PrID AS PrID, S.PrName AS PrName,
       S.StID AS StID, S.InWeightID AS InWeightID, S.InCarNo AS InCarNo, S.InNetWeight AS InNetWeight,
       S.VO_01 AS VO_01, S.VO_02 AS VO_02, S.VO_03 AS VO_03, S.VO_04 AS VO_04, S.VO_05 AS VO_05, S.VO_06 AS VO_06,
       S.IsChQuality AS IsChQuality, S.IsPrePay AS IsPrePay, S.IsClose AS IsClose,
       S.CoID AS CoID, S.SeID AS SeID, S.SeMonth AS SeMonth, S.SeDeductQTY AS SeDeductQTY, S.SeQTY AS SeQTY,
       S.SeGoUnit AS SeGoUnit, S.SePrice_WT AS SePrice_WT, S.SeMoney_WT AS SeMoney_WT,
       S.SePrice_NT AS SePrice_NT, S.SeMoney_NT AS SeMoney_NT, S.SeRemark AS SeRemark,
       S.SeMan AS SeMan, S.SeTime AS SeTime, S.ChRemark AS ChRemark, S.ORG AS ORG,
       E.SeType AS SeType, E.StartDate AS StartDate, E.EndDate AS EndDate
FROM tb_D_StockIn S INNER JOIN tb_D_Settle E ON S.SeID = E.SeID
GO

-- ===================== Seed rows =====================

-- Group admins and user admin (password admin, stored as EnDecrypt.EncryptUserPwd("admin")), organisation A1.
INSERT INTO tb_S_UserGroup (UserGroup, Remark, Recorder, ORG) VALUES (N'admins', N'系统管理员组', N'admin', N'A1');
GO

INSERT INTO tb_S_User (UserID, UserName, UserIndex, UserPwd, UserGroup, DeptName, UserLang, UserEmail, IsNotUse, Remark, Recorder, ORG) VALUES (N'admin', N'admin', N'admin', N'hdemTVxhzpfut32jugXzqQ==', N'admins', N'信息中心', N'CN', N'admin@localhost', 0, N'系统管理员', N'admin', N'A1');
GO

-- One menu row per screen; FormName is the full type name OpenForm creates.
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'物资编码管理', N'物资编码', N'M101', N'IMS.MM.frmMMCodeInsert', N'物资编码申请', N'Goods code request', N'M');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'物资编码管理', N'物资编码', N'M102', N'IMS.MM.frmMPCodeView', N'物资详细资料查询', N'Goods record', N'Q');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'物资编码管理', N'物资编码', N'M103', N'IMS.MM.frmMPGoodsCodeInsert', N'新增物资编码', N'New goods code', N'M');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'物资编码管理', N'物资编码', N'M104', N'IMS.MM.frmMPCodeUpdate', N'物资编码信息更新', N'Edit goods record', N'M');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'物资编码管理', N'物资编码', N'M105', N'IMS.MM.frmMPGoodsCodeUpdate', N'更新物资编码', N'Update goods code', N'M');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'物资编码管理', N'基础资料', N'M202', N'IMS.MM.frmMPGoodsClass', N'物资分类管理', N'Goods classes', N'M');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'结算管理', N'脱硫(硝)剂', N'D301', N'IMS.MD.frmDMSettle', N'脱硫(硝)剂_结算管理', N'Settlement', N'M');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'查询报表', N'库存查询', N'P202', N'IMS.MP.frmPQMonthReport', N'原材料_月度盘存报告查询', N'Month stock reports', N'Q');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'查询报表', N'库存查询', N'P203', N'IMS.MP.frmPQGoodsAlertList', N'库存预警明细表', N'Stock alert list', N'Q');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'系统管理', N'权限管理', N'S104', N'IMS.MS.frmSPGroupRight', N'用户组授权管理', N'Group rights', N'S');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'系统管理', N'系统维护', N'S301', N'IMS.MS.frmSPConnDB', N'数据库连接设置', N'Database connections', N'S');
INSERT INTO tb_S_Menu (ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType) VALUES (N'系统管理', N'系统维护', N'S303', N'IMS.MS.frmSPClearData', N'系统数据初始化', N'Data initialisation', N'S');
GO

-- Group admins holds every right on every screen.
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'物资编码管理', N'物资编码', N'M101', N'IMS.MM.frmMMCodeInsert', N'物资编码申请', N'Goods code request', N'M', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'物资编码管理', N'物资编码', N'M102', N'IMS.MM.frmMPCodeView', N'物资详细资料查询', N'Goods record', N'Q', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'物资编码管理', N'物资编码', N'M103', N'IMS.MM.frmMPGoodsCodeInsert', N'新增物资编码', N'New goods code', N'M', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'物资编码管理', N'物资编码', N'M104', N'IMS.MM.frmMPCodeUpdate', N'物资编码信息更新', N'Edit goods record', N'M', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'物资编码管理', N'物资编码', N'M105', N'IMS.MM.frmMPGoodsCodeUpdate', N'更新物资编码', N'Update goods code', N'M', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'物资编码管理', N'基础资料', N'M202', N'IMS.MM.frmMPGoodsClass', N'物资分类管理', N'Goods classes', N'M', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'结算管理', N'脱硫(硝)剂', N'D301', N'IMS.MD.frmDMSettle', N'脱硫(硝)剂_结算管理', N'Settlement', N'M', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'查询报表', N'库存查询', N'P202', N'IMS.MP.frmPQMonthReport', N'原材料_月度盘存报告查询', N'Month stock reports', N'Q', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'查询报表', N'库存查询', N'P203', N'IMS.MP.frmPQGoodsAlertList', N'库存预警明细表', N'Stock alert list', N'Q', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'系统管理', N'权限管理', N'S104', N'IMS.MS.frmSPGroupRight', N'用户组授权管理', N'Group rights', N'S', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'系统管理', N'系统维护', N'S301', N'IMS.MS.frmSPConnDB', N'数据库连接设置', N'Database connections', N'S', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
INSERT INTO tb_S_GroupRight (UserGroup, ClassName, SubClassName, FormID, FormName, FormCNName, FormENName, FormType, GRView, GRAdd, GRAmend, GRDel, GRCheck, GRCorrect, Recorder, ORG) VALUES (N'admins', N'系统管理', N'系统维护', N'S303', N'IMS.MS.frmSPClearData', N'系统数据初始化', N'Data initialisation', N'S', 1, 1, 1, 1, 1, 1, N'admin', N'A1');
GO

-- Settings the screens read (no registration data).
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'编码固定前缀', N'编码固定前缀', N'10', N'物资编码前两位');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'物资名称默认录入方式', N'物资名称默认录入方式', N'混合', N'手录 / 列表 / 混合');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'物资规格默认录入方式', N'物资规格默认录入方式', N'混合', N'手录 / 列表 / 混合');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Code', N'特殊符号列表', N'±;×;Φ;°;℃;≤;≥;²;³;μ', N'规格录入可用的特殊符号');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Code', N'物资分类编号位数', N'2', N'每级物资分类编号的位数');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Code', N'物资分类编号格式', N'00', N'每级物资分类编号的格式');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'System', N'FileServerPath', N'/tmp/ims-files/', N'图片与合同文件的存放目录');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'FromMail', N'ims@localhost', N'提醒邮件发件人');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'ToMail', N'reviewer@localhost', N'提醒邮件收件人');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'CcMail', N'', N'抄送');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'BccMail', N'', N'密送');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'SmtpIP', N'127.0.0.1', N'SMTP服务器');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'SmtpPort', N'2525', N'SMTP端口');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'SmtpEnableSSL', N'N', N'Y=使用SSL');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'SmtpUser', N'ims', N'SMTP用户');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Mail', N'SmtpPwd', N'', N'SMTP密码');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Unit', N'吨', N'吨', NULL);
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Unit', N'千克', N'千克', NULL);
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Unit', N'立方米', N'立方米', NULL);
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Unit', N'个', N'个', NULL);
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'吨', N'千克', N'0.001', N'千克换算为吨');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'千克', N'吨', N'1000', N'吨换算为千克');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Tax', N'10010600100101', N'1.13', N'税率系数(1+税率)');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'Tax', N'10010700100101', N'1.13', N'税率系数(1+税率)');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010600100101', N'lab01', N'CaCO3', N'石灰石粉');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010600100101', N'lab02', N'CaO', N'石灰石粉');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010600100101', N'lab03', N'MgO', N'石灰石粉');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010600100101', N'lab04', N'SiO2', N'石灰石粉');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010600100101', N'lab05', N'细度', N'石灰石粉');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010600100101', N'lab06', N'水分', N'石灰石粉');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010700100101', N'lab01', N'总氮', N'尿素');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010700100101', N'lab02', N'缩二脲', N'尿素');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010700100101', N'lab03', N'水分', N'尿素');
INSERT INTO tb_S_Setting (ItemClass, Item, ItemValue, Remark) VALUES (N'10010700100101', N'lab04', N'粒度', N'尿素');
GO

-- U8Ver selects the statements the U8 jobs send (T6, U11 or U12).
INSERT INTO tb_S_SysInfo (SysID, SysName, VersiontNo, U8Ver, Units, Linkman, Address, Tel, Copyright, RegCode, Memo) VALUES (N'IMS', N'IMS 物资管理系统', N'1.0', N'U12', N'', N'', N'', N'', N'', NULL, N'');
GO

-- Accounting months (calendar months).
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202501', '2025-01-01T00:00:00', '2025-01-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202502', '2025-02-01T00:00:00', '2025-02-28T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202503', '2025-03-01T00:00:00', '2025-03-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202504', '2025-04-01T00:00:00', '2025-04-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202505', '2025-05-01T00:00:00', '2025-05-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202506', '2025-06-01T00:00:00', '2025-06-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202507', '2025-07-01T00:00:00', '2025-07-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202508', '2025-08-01T00:00:00', '2025-08-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202509', '2025-09-01T00:00:00', '2025-09-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202510', '2025-10-01T00:00:00', '2025-10-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202511', '2025-11-01T00:00:00', '2025-11-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202512', '2025-12-01T00:00:00', '2025-12-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202601', '2026-01-01T00:00:00', '2026-01-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202602', '2026-02-01T00:00:00', '2026-02-28T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202603', '2026-03-01T00:00:00', '2026-03-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202604', '2026-04-01T00:00:00', '2026-04-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202605', '2026-05-01T00:00:00', '2026-05-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202606', '2026-06-01T00:00:00', '2026-06-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202607', '2026-07-01T00:00:00', '2026-07-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202608', '2026-08-01T00:00:00', '2026-08-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202609', '2026-09-01T00:00:00', '2026-09-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202610', '2026-10-01T00:00:00', '2026-10-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202611', '2026-11-01T00:00:00', '2026-11-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202612', '2026-12-01T00:00:00', '2026-12-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202701', '2027-01-01T00:00:00', '2027-01-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202702', '2027-02-01T00:00:00', '2027-02-28T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202703', '2027-03-01T00:00:00', '2027-03-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202704', '2027-04-01T00:00:00', '2027-04-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202705', '2027-05-01T00:00:00', '2027-05-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202706', '2027-06-01T00:00:00', '2027-06-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202707', '2027-07-01T00:00:00', '2027-07-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202708', '2027-08-01T00:00:00', '2027-08-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202709', '2027-09-01T00:00:00', '2027-09-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202710', '2027-10-01T00:00:00', '2027-10-31T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202711', '2027-11-01T00:00:00', '2027-11-30T23:59:59');
INSERT INTO tb_S_Month (CMonth, StartDate, EndDate) VALUES (N'202712', '2027-12-01T00:00:00', '2027-12-31T23:59:59');
GO

-- Goods classes: root 0 (ClassCode -1), classes (ClassCode 0), subclasses (ClassCode = class).
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'0', N'0 物资分类', N'-1', NULL, NULL);
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'01', N'01 原材料', N'0', NULL, NULL);
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'0101', N'0101 燃煤', N'01', N'01', N'02');
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'0106', N'0106 脱硫剂', N'01', N'01', N'02');
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'0107', N'0107 脱硝剂', N'01', N'01', N'02');
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'02', N'02 备品备件', N'0', NULL, NULL);
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'0201', N'0201 紧固件', N'02', N'02', N'01');
INSERT INTO tb_M_SubClass (SubClassCode, SubClassName, ClassCode, DefStID, DefUnitCode) VALUES (N'0202', N'0202 轴承', N'02', N'02', N'05');
GO

INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'01', N'个', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'02', N'吨', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'03', N'千克', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'04', N'米', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'05', N'套', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'06', N'件', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'07', N'箱', N'01', N'基本计量单位组');
INSERT INTO tb_M_Unit (UnitCode, UnitName, UnitGroupCode, UnitDesc) VALUES (N'08', N'立方米', N'01', N'基本计量单位组');
GO

INSERT INTO tb_M_ST (StID, STName, Remark) VALUES (N'01', N'原料仓库', N'');
INSERT INTO tb_M_ST (StID, STName, Remark) VALUES (N'02', N'备件仓库', N'');
INSERT INTO tb_M_ST (StID, STName, Remark) VALUES (N'03', N'化学品仓库', N'');
GO

-- Spec items of one part name (ItemID 1..3 in this order) and their list values.
INSERT INTO tb_M_ItemName (SubClassCode, PartName, ItemSortNo, ItemName, ItemType) VALUES (N'0201', N'螺栓', 1, N'规格', N'列表');
INSERT INTO tb_M_ItemName (SubClassCode, PartName, ItemSortNo, ItemName, ItemType) VALUES (N'0201', N'螺栓', 2, N'长度', N'混合');
INSERT INTO tb_M_ItemName (SubClassCode, PartName, ItemSortNo, ItemName, ItemType) VALUES (N'0201', N'螺栓', 3, N'材质', N'混合');
GO

INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (1, N'螺栓', N'规格', N'01', N'M8', 1);
INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (1, N'螺栓', N'规格', N'02', N'M10', 2);
INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (1, N'螺栓', N'规格', N'03', N'M12', 3);
INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (3, N'螺栓', N'材质', N'01', N'碳钢', 1);
INSERT INTO tb_M_ItemValue (ItemID, PartName, ItemName, ItemValueCode, ItemValue, ItemSortNo) VALUES (3, N'螺栓', N'材质', N'02', N'不锈钢', 2);
GO

-- The 15 code rules, row i (FieldSortNo i+1) drives txtNo{i}: prefix, class, part name, specs 01-10,
-- specs text, description. Code = prefix + class + part no. (3) + spec 01 no. (3) + spec 02 no. (2).
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'编码固定前缀', 1, 1, 2, 2, N'', N' ', 0, 0, 0, 0, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'物资分类', 2, 1, 2, 4, N'', N' ', 0, 0, 0, 0, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'物资名称', 3, 1, 1, 3, N'', N' ', 0, 0, 0, 0, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格01', 4, 1, 1, 3, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格02', 5, 1, 1, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格03', 6, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格04', 7, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格05', 8, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格06', 9, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格07', 10, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格08', 11, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格09', 12, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格10', 13, 0, 0, 2, N'', N' ', 1, 0, 1, 1, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'规格型号', 14, 0, 0, 3, N'', N' ', 0, 0, 0, 0, 0);
INSERT INTO tb_M_CodeRule (FieldName, FieldSortNo, FieldIsCode, FieldCodeType, FieldCodeBits, CodePostfix, DescPostfix, ShowDesc, ShowDescWithFieldName, ShowRemark, ShowRemarkWithFieldName, FieldSeqType) VALUES (N'物资描述', 15, 0, 0, 3, N'', N' ', 0, 0, 0, 0, 0);
GO

-- Columns of the goods grids (TableName tb_M_Goods), in display order.
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'ID', N'int', N'序号', 40, 0, 1);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'GoID', N'nvarchar', N'物资编码', 110, 1, 2);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'GoName', N'nvarchar', N'物资描述', 200, 1, 3);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'SubClassCode', N'nvarchar', N'分类', 60, 1, 4);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'PartName', N'nvarchar', N'物资名称', 100, 1, 5);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'PartSpecs', N'nvarchar', N'规格型号', 120, 1, 6);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'UnitName', N'nvarchar', N'计量单位', 60, 1, 7);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'StID', N'nvarchar', N'仓库代码', 60, 1, 8);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'PoCode', N'nvarchar', N'货位代码', 60, 0, 9);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'U8Code', N'nvarchar', N'物资代码', 80, 1, 10);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'TaxRate', N'nvarchar', N'税率', 50, 1, 11);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'IsUse', N'bit', N'是否在用', 60, 1, 12);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'IsYCL', N'bit', N'是否原材料', 70, 1, 13);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'IsUpdateU8', N'bit', N'已生成U8', 70, 1, 14);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'IsUpdateEAM', N'bit', N'已生成EAM', 70, 1, 15);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'Remark', N'nvarchar', N'备注', 150, 1, 16);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'Recorder', N'nvarchar', N'录入人', 60, 1, 17);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'RecordTime', N'datetime', N'录入时间', 120, 1, 18);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'Editer', N'nvarchar', N'修改人', 60, 0, 19);
INSERT INTO tb_M_DgvList (TableName, FieldName, FieldType, FieldDesc, Width, Visible, Place) VALUES (N'tb_M_Goods', N'EditTime', N'datetime', N'修改时间', 120, 0, 20);
GO

