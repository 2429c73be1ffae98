-- Stand-in for SQL Server: the U8 ERP database (UFDATA) with only the tables and columns the IMS program uses
-- (OperationMM.DispU8Info reads; the coding screens push items: Inventory, bas_part, Inventory_Sub, Inventory_extradefine),
-- and a few rows to read. Run by the SQL Server stand-in (stubs/SqlServer) to create <data>/UFDATA.db.

CREATE TABLE ComputationUnit (
    cComunitCode nvarchar(35) NOT NULL PRIMARY KEY,
    cComUnitName nvarchar(20) NOT NULL,
    cGroupCode nvarchar(35) NULL
)
GO
CREATE TABLE Inventory (
    cInvCode nvarchar(60) NOT NULL PRIMARY KEY,
    cInvAddCode nvarchar(255) NULL,
    cInvName nvarchar(255) NOT NULL,
    cInvStd nvarchar(255) NULL,
    cInvCCode nvarchar(12) NULL,
    cGroupCode nvarchar(35) NULL,
    cComUnitCode nvarchar(35) NULL,
    cShopUnit nvarchar(35) NULL,
    cDefWareHouse nvarchar(10) NULL,
    iTaxRate float NULL,
    iImpTaxRate float NULL,
    dSDate datetime NULL,
    dEDate datetime NULL,
    bSale bit NOT NULL DEFAULT (0),
    bPurchase bit NOT NULL DEFAULT (0),
    bSelf bit NOT NULL DEFAULT (0),
    bComsume bit NOT NULL DEFAULT (0),
    bProducing bit NOT NULL DEFAULT (0),
    bService bit NOT NULL DEFAULT (0),
    bAccessary bit NOT NULL DEFAULT (0),
    bInTotalCost bit NOT NULL DEFAULT (1),
    bExpSale bit NOT NULL DEFAULT (0),
    iInvAdvance float NULL,
    fOutExcess float NULL,
    fInExcess float NULL,
    iSafeNum float NULL
)
GO
CREATE TABLE CurrentStock (
    AutoID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cWhCode nvarchar(10) NOT NULL,
    cInvCode nvarchar(60) NOT NULL,
    iQuantity decimal(26,6) NULL
)
GO
CREATE TABLE bas_part (
    PartId int NOT NULL PRIMARY KEY,
    InvCode nvarchar(60) NOT NULL
)
GO
CREATE TABLE Inventory_Sub (
    cInvSubCode nvarchar(60) NOT NULL PRIMARY KEY,
    iSurenessType int NULL,
    bIsAttachFile bit NOT NULL DEFAULT (0),
    iExpiratDateCalcu smallint NULL,
    iDrawType smallint NULL
)
GO
CREATE TABLE Inventory_extradefine (
    cInvCode nvarchar(60) NOT NULL PRIMARY KEY
)
GO
INSERT INTO ComputationUnit (cComunitCode, cComUnitName, cGroupCode) VALUES (N'01', N'个', N'01')
INSERT INTO ComputationUnit (cComunitCode, cComUnitName, cGroupCode) VALUES (N'02', N'千克', N'01')
INSERT INTO ComputationUnit (cComunitCode, cComUnitName, cGroupCode) VALUES (N'03', N'吨', N'01')
INSERT INTO ComputationUnit (cComunitCode, cComUnitName, cGroupCode) VALUES (N'04', N'米', N'01')
INSERT INTO ComputationUnit (cComunitCode, cComUnitName, cGroupCode) VALUES (N'05', N'套', N'01')
GO
INSERT INTO Inventory (cInvCode, cInvAddCode, cInvName, cInvStd, cInvCCode, cGroupCode, cComUnitCode, cDefWareHouse, iTaxRate, dSDate, bPurchase, bSelf, bComsume, iSafeNum)
VALUES (N'U8000001', N'A-001', N'轴承', N'6205', N'01', N'01', N'01', N'01', 17, '2020-01-01', 1, 1, 1, 20)
INSERT INTO Inventory (cInvCode, cInvAddCode, cInvName, cInvStd, cInvCCode, cGroupCode, cComUnitCode, cDefWareHouse, iTaxRate, dSDate, dEDate, bPurchase, bSelf, bComsume, iSafeNum)
VALUES (N'U8000002', N'A-002', N'焦炭', N'一级', N'01', N'01', N'03', N'02', 13, '2020-01-01', '2023-12-31', 1, 1, 1, 5.5)
INSERT INTO CurrentStock (cWhCode, cInvCode, iQuantity) VALUES (N'01', N'U8000001', 120)
INSERT INTO CurrentStock (cWhCode, cInvCode, iQuantity) VALUES (N'02', N'U8000002', 35.25)
INSERT INTO bas_part (PartId, InvCode) VALUES (1, N'U8000001')
INSERT INTO bas_part (PartId, InvCode) VALUES (2, N'U8000002')
INSERT INTO Inventory_Sub (cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType) VALUES (N'U8000001', 1, 0, 0, 0)
INSERT INTO Inventory_Sub (cInvSubCode, iSurenessType, bIsAttachFile, iExpiratDateCalcu, iDrawType) VALUES (N'U8000002', 1, 0, 0, 0)
INSERT INTO Inventory_extradefine (cInvCode) VALUES (N'U8000001')
INSERT INTO Inventory_extradefine (cInvCode) VALUES (N'U8000002')
GO
