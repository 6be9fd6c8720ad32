-- The program's own tables (SQLite dialect; the SQL Server stand-in runs this when it creates a database).

-- IBT headers (TransfersIBTHeader.cs).
CREATE TABLE TransfersIBTHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IBTNumber NVARCHAR(50) NOT NULL,
    IBTDate DATETIME NOT NULL,
    OrderNumber NVARCHAR(50) NOT NULL,
    CustomerNumber NVARCHAR(50) NOT NULL,
    CustomerName NVARCHAR(4000) NOT NULL,
    Address1 NVARCHAR(4000),
    Address2 NVARCHAR(4000),
    Address3 NVARCHAR(4000),
    Address4 NVARCHAR(4000),
    AddressCode NVARCHAR(50),
    Exclusive FLOAT NOT NULL,
    MarkupPerc FLOAT NOT NULL,
    Markup FLOAT NOT NULL,
    VAT FLOAT NOT NULL,
    Inclusive FLOAT NOT NULL,
    TransactionClosed BIT NOT NULL,
    Processed BIT NOT NULL,
    Notes NVARCHAR(4000) NOT NULL,
    UserName NVARCHAR(50) NOT NULL,
    Vatable BIT NOT NULL,
    VATNumber NVARCHAR(50) NOT NULL,
    TransactionCancelled BIT NOT NULL,
    CancelReason NVARCHAR(50) NOT NULL,
    IsFromTRequest BIT NOT NULL,
    RequestBranchCode NVARCHAR(50) NOT NULL,
    BranchGRV BIT NOT NULL,
    BranchGRVNumber NVARCHAR(50) NOT NULL,
    IsSaved BIT NOT NULL,
    IsConsignment BIT NOT NULL);

-- IBT item lines, matched to their header on IBTNumber (TransfersIBTLine.cs).
CREATE TABLE TransfersIBTLine (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IBTNumber NVARCHAR(50) NOT NULL,
    PartNumber NVARCHAR(50) NOT NULL,
    Description NVARCHAR(50) NOT NULL,
    OHAvailable FLOAT NOT NULL,
    OHTransQty FLOAT NOT NULL,
    ConsOHAvailable FLOAT NOT NULL,
    ConsTransQty FLOAT NOT NULL,
    UnitCost FLOAT NOT NULL,
    MarkUpPerc FLOAT NOT NULL,
    MarkUpTotal FLOAT NOT NULL,
    SerailNumber NVARCHAR(50) NOT NULL,
    SerialItem BIT NOT NULL,
    TAX FLOAT NOT NULL,
    Total FLOAT NOT NULL,
    Warehouse NVARCHAR(50) NOT NULL,
    IsAlias BIT NOT NULL,
    Colour NVARCHAR(50),
    Size NVARCHAR(50),
    AliasItemcode NVARCHAR(50),
    CreditQty FLOAT NOT NULL);

-- Serial numbers sent on IBTs (TransfersIBTSerialNumber.cs).
CREATE TABLE TransfersIBTSerialNumber (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IBTNumber NVARCHAR(50) NOT NULL,
    PartNumber NVARCHAR(50) NOT NULL,
    SerialNumber NVARCHAR(50) NOT NULL,
    Warehouse NVARCHAR(50) NOT NULL,
    Dispatched BIT NOT NULL,
    IsFirearm BIT NOT NULL,
    FARegID INT NOT NULL);

-- Stock on its way to the branch that requested it (TransferStockInTransit.cs).
CREATE TABLE TransferStockInTransit (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TRNumber NVARCHAR(50) NOT NULL,
    RequestingBranch NVARCHAR(50) NOT NULL,
    RequestingWareHouse NVARCHAR(50) NOT NULL,
    RequestingCustNo NVARCHAR(50) NOT NULL,
    IBTNumber NVARCHAR(50) NOT NULL,
    SupplyingBranch NVARCHAR(50) NOT NULL,
    SupplyingWarehouse NVARCHAR(50) NOT NULL,
    SupplyingSuppNo NVARCHAR(50) NOT NULL,
    ItemCode NVARCHAR(50) NOT NULL,
    Description NVARCHAR(4000) NOT NULL,
    RequestedQty FLOAT NOT NULL,
    SupplyingQty FLOAT NOT NULL,
    SupplyingOHQty FLOAT NOT NULL,
    SupplyingConsQty FLOAT NOT NULL,
    SupplyingCost FLOAT NOT NULL,
    IsSerialItem BIT NOT NULL,
    SerialNumber NVARCHAR(50) NOT NULL,
    SerialItemDispatched BIT NOT NULL,
    Processed BIT NOT NULL,
    FARegID INT NOT NULL);

-- Stock lists (StockListInfo.cs).
CREATE TABLE StockListInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StockList NVARCHAR(50) NOT NULL,
    Description NVARCHAR(4000) NOT NULL,
    Imported BIT NOT NULL,
    ListDate DATETIME NOT NULL);
