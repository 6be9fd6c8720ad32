-- Demo data of the stand-in (not the maker's data): the branch CPT (Cape Town), database CPT.db, one
-- of the other branches of JHB's demo data. Dates are relative to the day the database is made.

INSERT INTO Parameters (BranchCode, CompanyName, Address1, Address2, Address3, Telephone, Email, VATNumber)
VALUES ('CPT', 'Demo Outdoor (Pty) Ltd', '9 Strand Street', 'Cape Town', '', '021 555 0100', 'cpt@demo-outdoor.example', '4100100100');

INSERT INTO InventoryParameters (AllowInterBranch, BranchesEnabled, FirearmsGroup) VALUES (1, 1, 'FIREARMS');

INSERT INTO Branches (BranchCode, BranchName, ConnectionString, SupplierNumber, Email, UseAddr2) VALUES
 ('JHB', 'Johannesburg', 'Data Source=JHB.db', 'SUPJHB', 'jhb@demo-outdoor.example', 0),
 ('DBN', 'Durban', 'Data Source=DBN.db', 'SUPDBN', 'dbn@demo-outdoor.example', 0),
 ('CPT', 'Cape Town', 'Data Source=CPT.db', 'SUPCPT', 'cpt@demo-outdoor.example', 1);

INSERT INTO Warehouses (Warehouse, Description, BranchCode) VALUES
 ('JHB01', 'Johannesburg shop', 'JHB'),
 ('JHB02', 'Johannesburg store room', 'JHB'),
 ('DBN01', 'Durban shop', 'DBN'),
 ('CPT01', 'Cape Town shop', 'CPT');

INSERT INTO Users (UserName, FullName, DefaultWarehouse, TillName, CashDrawer, Email, SystemMaintenance, CancelTransferRequest) VALUES
 ('anna', 'Anna van Wyk', 'CPT01', 'TILL1', 'DRAWER1', 'anna@demo-outdoor.example', 1, 1);

INSERT INTO Customers (CustomerNumber, CustomerName, Initial, RefNo, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email, Vatable, VatNumber, AllowConsignment) VALUES
 ('CASH', 'Cash Sales', '', '', '', '', '', '', '', '', '', 1, '', 0),
 ('BRJHB', 'Demo Outdoor Johannesburg', 'J', 'JHB', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', '011 555 0100', 'jhb@demo-outdoor.example', 1, '4100100100', 1),
 ('BRDBN', 'Demo Outdoor Durban', 'D', 'DBN', '3 Marine Parade', 'Durban', '', '', '4001', '031 555 0100', 'dbn@demo-outdoor.example', 1, '4100100100', 1);

INSERT INTO Suppliers (SupplierNumber, SupplierName, Reference, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email) VALUES
 ('OUTSUP', 'Outdoor Supply Co', 'OUTSUP', '1 Factory Road', 'Germiston', '', '', '1401', '011 555 0400', 'sales@outdoor-supply.example'),
 ('CONSUP', 'Boots on Consignment Ltd', 'CONSUP', '20 Leather Lane', 'Pietermaritzburg', '', '', '3201', '033 555 0500', 'stock@boots-consign.example'),
 ('SUPJHB', 'Demo Outdoor Johannesburg', 'JHB', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', '011 555 0100', 'jhb@demo-outdoor.example'),
 ('SUPDBN', 'Demo Outdoor Durban', 'DBN', '3 Marine Parade', 'Durban', '', '', '4001', '031 555 0100', 'dbn@demo-outdoor.example');

INSERT INTO Inventory (ItemCode, Description, ItemGroup, SerialItem, NonStock, AliasItem, LRCost, SDCost, SellPrice, TaxPercentage, QtyOnHand, QtyConsOnHand, SupplierNumber) VALUES
 ('BAG100', 'Hiking backpack 40L', 'BAGS', 0, 0, 0, 450, 440, 799, 15, 4, 0, 'OUTSUP'),
 ('RAD200', 'Two-way radio X1', 'RADIOS', 1, 0, 0, 1200, 1150, 1999, 15, 1, 0, 'OUTSUP'),
 ('BOOT300', 'Trail boots', 'FOOTWEAR', 0, 0, 0, 600, 600, 1099, 15, 1, 0, 'CONSUP'),
 ('SHIRT400', 'Field shirt', 'CLOTHING', 0, 0, 1, 250, 240, 449, 15, 2, 0, 'OUTSUP'),
 ('DEL500', 'Delivery fee', 'SERVICES', 0, 1, 0, 150, 150, 250, 15, 0, 0, ''),
 ('TENT600', 'Dome tent, 3 person', 'CAMPING', 0, 0, 0, 900, 880, 1599, 15, 0, 0, 'OUTSUP');

INSERT INTO InventoryWarehouse (ItemCode, Warehouse, QtyOnHand, QtyConsOnHand) VALUES
 ('BAG100', 'CPT01', 4, 0),
 ('RAD200', 'CPT01', 1, 0),
 ('BOOT300', 'CPT01', 1, 0),
 ('SHIRT400', 'CPT01', 2, 0),
 ('DEL500', 'CPT01', 0, 0);

INSERT INTO InventorySerialNumbers (ItemCode, SerialNumber, Warehouse, DocumentNumber, ObjectType, FARegID) VALUES
 ('RAD200', 'RX1-0201', 'CPT01', 'CPTGRV00000', 'GRV', 0);

INSERT INTO InventoryAliases (Alias, ItemCode, Warehouse, Colour, Size, QtyOnHand, QtyConsOnHand, QtyIssued, QtyConsIssued) VALUES
 ('SHIRT400-BLU-L', 'SHIRT400', 'CPT01', 'Blue', 'L', 2, 0, 0, 0);

INSERT INTO NumberFields (FieldName, Prefix, NextNumber) VALUES
 ('InterBranchTransferLocal', 'CPTIBT', 1),
 ('TransferOutLocal', 'CPTTO', 1),
 ('TransferRequest', 'CPTTR', 2),
 ('InterWarehouseTransferLocal', 'CPTIWT', 1),
 ('GRV', 'CPTGRV', 2),
 ('PurchaseOrder', 'CPTPO', 2),
 ('CustomerPayments', 'CPTPAY', 1),
 ('PrefixOne', 'CPTREF', NULL),
 ('Numberfield3', NULL, 1);

INSERT INTO NumberPoolTypes (NumberType, PrefixField, NumberField) VALUES
 (1, 'InterBranchTransferLocal', 'InterBranchTransferLocal'),
 (2, 'TransferOutLocal', 'TransferOutLocal'),
 (3, 'CustomerPayments', 'CustomerPayments'),
 (4, 'PrefixOne', 'Numberfield3'),
 (5, 'TransferRequest', 'TransferRequest'),
 (6, 'InterWarehouseTransferLocal', 'InterWarehouseTransferLocal'),
 (7, 'GRV', 'GRV'),
 (8, 'PurchaseOrder', 'PurchaseOrder');

-- JHB's IBT JHBIBT00002, ordered and received here.
INSERT INTO PurchaseOrderHeader (PONumber, PODate, SupplierNumber, SupplierName, IBTNumber, Warehouse, UserName, Total, Received, Cancelled) VALUES
 ('CPTPO00001', datetime('now', 'localtime', '-19 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'JHBIBT00002', 'CPT01', 'anna', 1200, 1, 0);

INSERT INTO PurchaseOrderLine (PONumber, PartNumber, Description, Warehouse, Qty, UnitCost, Total, QtyReceived) VALUES
 ('CPTPO00001', 'BOOT300', 'Trail boots', 'CPT01', 2, 600, 1200, 2);

INSERT INTO GRVHeader (GRVNumber, GRVDate, SupplierNumber, SupplierName, OrderNumber, TRNumber, IsConsignment, UserName, Exclusive, VAT, Inclusive, Notes) VALUES
 ('CPTGRV00001', datetime('now', 'localtime', '-17 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'CPTPO00001', '', 0, 'anna', 1200, 180, 1380, 'IBT JHBIBT00002');

INSERT INTO GRVLines (GRVNumber, PartNumber, Description, Warehouse, Qty, UnitCost, DiscountedTotal, TAX, IsAlias, Colour, Size, AliasItemcode, SerialNumber) VALUES
 ('CPTGRV00001', 'BOOT300', 'Trail boots', 'CPT01', 2, 600, 1200, 15, 0, 'NA', 'NA', 'NA', '');

-- The stock requests between JHB and Cape Town (the same rows as in JHB.db).
INSERT INTO TransferRequestHeader (TRNumber, FromBranchCode, SupplierNumber, SupplierName, Address1, Address2, Address3, Address4, AddressCode, BranchName, IsInternalBranch, CreateUser, TransferRequestDate, Exclusive, Notes, RequestSent, Closed, Completed, IBTDate, IBTCreated, IBTCount, Cancelled, CancelReason, UseAddr2, IBTNumber, StockTransfered) VALUES
 ('JHBTR00002', 'JHB', 'SUPCPT', 'Demo Outdoor Cape Town', '9 Strand Street', 'Cape Town', '', '', '8001', 'CPT', 1, 'JANE', datetime('now', 'localtime', '-7 days'), 1200, '', 1, 1, 0, datetime('now', 'localtime', '-7 days'), 0, 0, 0, '', 0, '', 0),
 ('JHBTR00005', 'JHB', 'SUPCPT', 'Demo Outdoor Cape Town', '9 Strand Street', 'Cape Town', '', '', '8001', 'CPT', 1, 'TOM', datetime('now', 'localtime', '-6 days'), 900, '', 1, 1, 0, datetime('now', 'localtime', '-6 days'), 0, 0, 1, 'Ordered from the supplier', 0, '', 0);

INSERT INTO TransferRequestLine (TRNumber, BranchCode, PartNumber, Description, QTyRequest, UnitCost, Total, QtyIBTransfered, SerialItem, Warehouse, TAX, IsAlias, Colour, Size, AliasItemcode) VALUES
 ('JHBTR00002', 'JHB', 'BOOT300', 'Trail boots', 2, 600, 1200, 0, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00005', 'JHB', 'TENT600', 'Dome tent, 3 person', 1, 900, 900, 0, 0, 'JHB02', 15, 0, 'NA', 'NA', 'NA');
