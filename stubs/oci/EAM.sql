-- Stand-in for Oracle's client library: the EAM database (Infor EAM tables) with only the
-- tables and columns the IMS program uses. Run once to create <data>/EAM.db, by the Oracle
-- stand-in (stubs/oci) and by the SQL Server stand-in (stubs/SqlServer) alike.

CREATE TABLE R5PARTS (
    PAR_CODE nvarchar(50) NOT NULL PRIMARY KEY,
    PAR_DESC nvarchar(255),
    PAR_CLASS nvarchar(30),
    PAR_UOM nvarchar(30),
    PAR_CATEGORY nvarchar(30),
    PAR_PREFSUP nvarchar(30),
    PAR_ORG nvarchar(15),
    PAR_CLASS_ORG nvarchar(15),
    PAR_TRACKTYPE nvarchar(4),
    PAR_TRACKRTYPE nvarchar(4),
    PAR_BUYER nvarchar(30),
    PAR_NOTUSED nvarchar(1),
    PAR_BYASSET nvarchar(1),
    PAR_BYLOT nvarchar(1),
    PAR_REPAIRABLE nvarchar(1),
    PAR_INSPECT nvarchar(1),
    PAR_INSMETHOD nvarchar(30)
);

CREATE TABLE R5BINSTOCK (
    BIS_PART nvarchar(50) NOT NULL,
    BIS_STORE nvarchar(30) NOT NULL,
    BIS_QTY decimal(24,6),
    PRIMARY KEY (BIS_PART, BIS_STORE)
);
