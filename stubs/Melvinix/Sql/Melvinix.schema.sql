-- Stand-in for the suite's own tables (not the maker's schema): parameters, users, branches,
-- warehouses, customers, suppliers, inventory, number pools and GRVs. SQLite dialect; run for
-- every branch database (each branch is its own database file).

-- This branch's parameters: one row.
CREATE TABLE Parameters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchCode NVARCHAR(10) NOT NULL,
    CompanyName NVARCHAR(100) NOT NULL,
    Address1 NVARCHAR(100), Address2 NVARCHAR(100), Address3 NVARCHAR(100),
    Telephone NVARCHAR(50), Email NVARCHAR(100), VATNumber NVARCHAR(50));

-- Inventory parameters: one row. FirearmsGroup is the inventory group of firearms.
CREATE TABLE InventoryParameters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AllowInterBranch BIT NOT NULL DEFAULT 0,
    BranchesEnabled BIT NOT NULL DEFAULT 0,
    FirearmsGroup NVARCHAR(50));

-- All branches of the company (the same rows in every branch's database). SupplierNumber is the
-- supplier account under which the other branches buy from this branch (the same at every branch).
CREATE TABLE Branches (
    BranchCode NVARCHAR(10) PRIMARY KEY,
    BranchName NVARCHAR(100) NOT NULL,
    ConnectionString NVARCHAR(200) NOT NULL,
    SupplierNumber NVARCHAR(50) NOT NULL,
    Email NVARCHAR(100),
    UseAddr2 BIT NOT NULL DEFAULT 0);

-- Warehouses (a branch's divisions).
CREATE TABLE Warehouses (
    Warehouse NVARCHAR(10) PRIMARY KEY,
    Description NVARCHAR(100),
    BranchCode NVARCHAR(10) NOT NULL);

-- Users, their default warehouse, till and rights.
CREATE TABLE Users (
    UserName NVARCHAR(50) PRIMARY KEY,
    FullName NVARCHAR(100),
    DefaultWarehouse NVARCHAR(10) NOT NULL,
    TillName NVARCHAR(50), CashDrawer NVARCHAR(50),
    Email NVARCHAR(100),
    SystemMaintenance BIT NOT NULL DEFAULT 0,
    CancelTransferRequest BIT NOT NULL DEFAULT 0);

-- Customer accounts; a branch as a customer has RefNo = its branch code.
CREATE TABLE Customers (
    CustID INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerNumber NVARCHAR(50) NOT NULL UNIQUE,
    CustomerName NVARCHAR(100), Initial NVARCHAR(10), RefNo NVARCHAR(50),
    Address1 NVARCHAR(100), Address2 NVARCHAR(100), Address3 NVARCHAR(100), Address4 NVARCHAR(100),
    AddressCode NVARCHAR(10), Telephone NVARCHAR(50), Email NVARCHAR(100),
    Vatable BIT, VatNumber NVARCHAR(50), AllowConsignment BIT);

-- Supplier accounts; a branch as a supplier has Reference = its branch code.
CREATE TABLE Suppliers (
    SupID INTEGER PRIMARY KEY AUTOINCREMENT,
    SupplierNumber NVARCHAR(50) NOT NULL UNIQUE,
    SupplierName NVARCHAR(100), Reference NVARCHAR(50),
    Address1 NVARCHAR(100), Address2 NVARCHAR(100), Address3 NVARCHAR(100), Address4 NVARCHAR(100),
    AddressCode NVARCHAR(10), Telephone NVARCHAR(50), Email NVARCHAR(100));

-- Inventory items. QtyOnHand / QtyConsOnHand: the totals over the item's warehouses.
-- SupplierNumber: the item's (consignment) supplier. AliasItem: the item has aliases (variants).
CREATE TABLE Inventory (
    ItemCode NVARCHAR(50) PRIMARY KEY,
    Description NVARCHAR(200) NOT NULL,
    ItemGroup NVARCHAR(50),
    SerialItem BIT NOT NULL DEFAULT 0,
    NonStock BIT NOT NULL DEFAULT 0,
    AliasItem BIT NOT NULL DEFAULT 0,
    LRCost FLOAT NOT NULL DEFAULT 0,
    SDCost FLOAT NOT NULL DEFAULT 0,
    SellPrice FLOAT NOT NULL DEFAULT 0,
    TaxPercentage FLOAT NOT NULL DEFAULT 0,
    QtyOnHand FLOAT NOT NULL DEFAULT 0,
    QtyConsOnHand FLOAT NOT NULL DEFAULT 0,
    SupplierNumber NVARCHAR(50));

-- Stock of an item in a warehouse: on hand, on consignment, and what was sold there.
CREATE TABLE InventoryWarehouse (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemCode NVARCHAR(50) NOT NULL,
    Warehouse NVARCHAR(10) NOT NULL,
    QtyOnHand FLOAT NOT NULL DEFAULT 0,
    QtyConsOnHand FLOAT NOT NULL DEFAULT 0,
    QtySold FLOAT NOT NULL DEFAULT 0,
    AmountSold FLOAT NOT NULL DEFAULT 0,
    UNIQUE (ItemCode, Warehouse));

-- Serial numbers of serial items. DocumentNumber / ObjectType: the document the serial is on now
-- and its type ('GRV': received, in stock; 'IBTInvoice': sent out on an IBT, ...).
-- FARegID: the firearm register entry of a firearm (0: none).
CREATE TABLE InventorySerialNumbers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemCode NVARCHAR(50) NOT NULL,
    SerialNumber NVARCHAR(50) NOT NULL,
    Warehouse NVARCHAR(10) NOT NULL,
    DocumentNumber NVARCHAR(50),
    ObjectType NVARCHAR(50),
    FARegID INT NOT NULL DEFAULT 0,
    UNIQUE (ItemCode, SerialNumber));

-- Aliases (variants: colour, size) of an alias item, with their stock per warehouse. The current
-- quantity is on hand less issued (QtyOnHand - QtyIssued, QtyConsOnHand - QtyConsIssued).
CREATE TABLE InventoryAliases (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Alias NVARCHAR(50) NOT NULL,
    ItemCode NVARCHAR(50) NOT NULL,
    Warehouse NVARCHAR(10) NOT NULL,
    Colour NVARCHAR(50), Size NVARCHAR(50),
    QtyOnHand FLOAT NOT NULL DEFAULT 0,
    QtyConsOnHand FLOAT NOT NULL DEFAULT 0,
    QtyIssued FLOAT NOT NULL DEFAULT 0,
    QtyConsIssued FLOAT NOT NULL DEFAULT 0,
    UNIQUE (Alias, Warehouse));

-- Number pools (NumberPool.cs). NumberFields: the prefix and counter fields that new numbers are
-- made from (FieldName: a NumberPool.PrefixField or NumberField name). NumberPoolTypes: the fields
-- of each pool type. NumberPool: the numbers; Status 0 free, 1 handed out, 2 used.
CREATE TABLE NumberFields (
    FieldName NVARCHAR(50) PRIMARY KEY,
    Prefix NVARCHAR(20),
    NextNumber INT);

CREATE TABLE NumberPoolTypes (
    NumberType INT PRIMARY KEY,
    PrefixField NVARCHAR(50) NOT NULL,
    NumberField NVARCHAR(50) NOT NULL);

CREATE TABLE NumberPool (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NumberType INT NOT NULL,
    Number NVARCHAR(50) NOT NULL,
    Status INT NOT NULL DEFAULT 0);

-- Goods received vouchers. OrderNumber: the purchase order received (an IBT's, for stock from a
-- branch); TRNumber: the stock request received, when the GRV is for one.
CREATE TABLE GRVHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GRVNumber NVARCHAR(50) NOT NULL UNIQUE,
    GRVDate DATETIME NOT NULL,
    SupplierNumber NVARCHAR(50) NOT NULL,
    SupplierName NVARCHAR(100),
    OrderNumber NVARCHAR(50),
    TRNumber NVARCHAR(50),
    IsConsignment BIT,
    UserName NVARCHAR(50),
    Exclusive FLOAT NOT NULL DEFAULT 0,
    VAT FLOAT NOT NULL DEFAULT 0,
    Inclusive FLOAT NOT NULL DEFAULT 0,
    Notes NVARCHAR(500));

CREATE TABLE GRVLines (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    GRVNumber NVARCHAR(50) NOT NULL,
    PartNumber NVARCHAR(50) NOT NULL,
    Description NVARCHAR(200),
    Warehouse NVARCHAR(10),
    Qty FLOAT,
    UnitCost FLOAT NOT NULL DEFAULT 0,
    DiscountedTotal FLOAT,
    TAX FLOAT NOT NULL DEFAULT 0,
    IsAlias BIT NOT NULL DEFAULT 0,
    Colour NVARCHAR(50), Size NVARCHAR(50), AliasItemcode NVARCHAR(50),
    SerialNumber NVARCHAR(50));
