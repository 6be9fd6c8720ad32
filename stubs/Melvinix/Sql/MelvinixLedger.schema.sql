-- Stand-in for the suite's ledger tables (not the maker's schema): what the ledger stand-ins in
-- stubs/Melvinix/Ledger write and read. SQLite dialect; run for every branch database.

-- Customer payments; frmIBTcs.Actions.cs deletes by CustomerNumber, [Payment Type], InvoiceNumber.
CREATE TABLE Payment (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceNumber TEXT, PaymentDate DATETIME, CustomerNumber TEXT, CustomerName TEXT,
    Reference TEXT, ChequeNumber TEXT, UserName TEXT,
    Amount REAL, Cash REAL, Cheque REAL, CreditCard REAL, DebitCard REAL, EFT REAL, Voucher REAL,
    PaymentNumber TEXT, Change REAL, [Payment Type] TEXT, InvoiceTotal REAL,
    TillName TEXT, CashDrawer TEXT, CardNumber TEXT, Rounding REAL, Notes TEXT, BranchCode TEXT);

-- Customer journal; frmIBTcs.Actions.cs deletes by client, JournalDesc, RefInv.
CREATE TABLE Journal (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    client TEXT, JournalDate DATETIME, JournalDesc TEXT, JournalNumber TEXT, Amount REAL,
    RefInv TEXT, Notes TEXT, DocTotal REAL, UserName TEXT, Reconciled BIT NOT NULL DEFAULT 0);

-- Supplier consignment stock movements.
CREATE TABLE Consignments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DocNumber TEXT, DocType TEXT, DocDate DATETIME, PartNumber TEXT, Qty REAL, UnitCost REAL,
    Cost REAL, SerialNumber TEXT, SupplierNumber TEXT, Warehouse TEXT, Value REAL, Notes TEXT,
    InterBranch BIT NOT NULL DEFAULT 0, FromBranch TEXT, ToBranch TEXT, AliasItemCode TEXT);

-- Stock on consignment at customers.
CREATE TABLE CustConsignments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DocNumber TEXT, DocType TEXT, DocDate DATETIME, PartNumber TEXT, Qty REAL, UnitCost REAL,
    Total REAL, SerialNumber TEXT, CustomerNumber TEXT, Warehouse TEXT, Value REAL, Notes TEXT,
    AliasItemCode TEXT);

-- Movements of serial numbers.
CREATE TABLE SerialTransactions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TransDate DATETIME, Warehouse TEXT, SerialNumber TEXT, TransType TEXT, PartNumber TEXT,
    UserName TEXT, DocumentNumber TEXT);

CREATE TABLE AuditTrail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LogDate DATETIME, UserName TEXT, FunctionType TEXT, ActionType TEXT, DocumentNumber TEXT,
    ObjectType TEXT, FieldName TEXT, OldValue TEXT, NewValue TEXT, Module TEXT);

-- Purchase orders; IBTNumber is the inter-branch transfer an order was made from.
CREATE TABLE PurchaseOrderHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PONumber TEXT NOT NULL, PODate DATETIME, SupplierNumber TEXT, SupplierName TEXT,
    IBTNumber TEXT, Warehouse TEXT, UserName TEXT, Total REAL,
    Received BIT NOT NULL DEFAULT 0, Cancelled BIT NOT NULL DEFAULT 0);

CREATE TABLE PurchaseOrderLine (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PONumber TEXT NOT NULL, PartNumber TEXT, Description TEXT, Warehouse TEXT, Qty REAL,
    UnitCost REAL, Total REAL, QtyReceived REAL NOT NULL DEFAULT 0);
