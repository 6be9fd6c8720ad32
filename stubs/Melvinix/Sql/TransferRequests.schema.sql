-- Stand-in for the suite's tables of stock requests and IWT headers (not the maker's schema).
-- SQLite dialect.

-- Stock requests (TransferRequestHeader.cs).
CREATE TABLE TransferRequestHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TRNumber NVARCHAR(50) NOT NULL,
    FromBranchCode NVARCHAR(50) NOT NULL,
    SupplierNumber NVARCHAR(50) NOT NULL,
    SupplierName NVARCHAR(4000) NOT NULL,
    Address1 NVARCHAR(4000),
    Address2 NVARCHAR(4000),
    Address3 NVARCHAR(4000),
    Address4 NVARCHAR(4000),
    AddressCode NVARCHAR(50),
    BranchName NVARCHAR(50) NOT NULL,
    IsInternalBranch BIT NOT NULL,
    CreateUser NVARCHAR(50) NOT NULL,
    TransferRequestDate DATETIME NOT NULL,
    Exclusive FLOAT NOT NULL,
    Notes NVARCHAR(4000) NOT NULL,
    RequestSent BIT NOT NULL,
    Closed BIT NOT NULL,
    Completed BIT NOT NULL,
    IBTDate DATETIME NOT NULL,
    IBTCreated BIT NOT NULL,
    IBTCount INT NOT NULL,
    Cancelled BIT NOT NULL,
    CancelReason NVARCHAR(4000) NOT NULL,
    UseAddr2 BIT NOT NULL,
    IBTNumber NVARCHAR(50) NOT NULL,
    StockTransfered BIT NOT NULL);

-- Stock request lines, matched to their header on TRNumber and BranchCode (TransferRequestLine.cs).
CREATE TABLE TransferRequestLine (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TRNumber NVARCHAR(50) NOT NULL,
    BranchCode NVARCHAR(50) NOT NULL,
    PartNumber NVARCHAR(50) NOT NULL,
    Description NVARCHAR(4000) NOT NULL,
    QTyRequest FLOAT NOT NULL,
    UnitCost FLOAT NOT NULL,
    Total FLOAT NOT NULL,
    QtyIBTransfered FLOAT NOT NULL,
    SerialItem BIT NOT NULL,
    Warehouse NVARCHAR(50) NOT NULL,
    TAX FLOAT NOT NULL,
    IsAlias BIT NOT NULL,
    Colour NVARCHAR(50) NOT NULL,
    Size NVARCHAR(50) NOT NULL,
    AliasItemcode NVARCHAR(50) NOT NULL);

-- Inter-warehouse transfers (TransfersIWTHeader.cs).
CREATE TABLE TransfersIWTHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IWTNumber NVARCHAR(50) NOT NULL,
    IWTDate DATETIME,
    WarehouseFrom NVARCHAR(50),
    WarehouseTo NVARCHAR(50),
    UserName NVARCHAR(50),
    Total FLOAT,
    TransactionClosed BIT NOT NULL,
    Processed BIT NOT NULL,
    StockList NVARCHAR(50),
    GRVNumber NVARCHAR(50),
    Notes NVARCHAR(4000));
