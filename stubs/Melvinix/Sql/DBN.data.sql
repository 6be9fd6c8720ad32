-- Demo data of the stand-in (not the maker's data): the branch DBN (Durban), database DBN.db, one
-- of the other branches of JHB's demo data. Dates are relative to the day the database is made.

INSERT INTO Parameters (BranchCode, CompanyName, Address1, Address2, Address3, Telephone, Email, VATNumber)
VALUES ('DBN', 'Demo Outdoor (Pty) Ltd', '3 Marine Parade', 'Durban', '', '031 555 0100', 'dbn@demo-outdoor.example', '4100100100');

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
 ('sipho', 'Sipho Dlamini', 'DBN01', 'TILL1', 'DRAWER1', 'sipho@demo-outdoor.example', 1, 1);

INSERT INTO Customers (CustomerNumber, CustomerName, Initial, RefNo, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email, Vatable, VatNumber, AllowConsignment) VALUES
 ('CASH', 'Cash Sales', '', '', '', '', '', '', '', '', '', 1, '', 0),
 ('BRJHB', 'Demo Outdoor Johannesburg', 'J', 'JHB', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', '011 555 0100', 'jhb@demo-outdoor.example', 1, '4100100100', 1),
 ('BRCPT', 'Demo Outdoor Cape Town', 'C', 'CPT', '9 Strand Street', 'Cape Town', '', '', '8001', '021 555 0100', 'cpt@demo-outdoor.example', 1, '4100100100', 0);

INSERT INTO Suppliers (SupplierNumber, SupplierName, Reference, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email) VALUES
 ('OUTSUP', 'Outdoor Supply Co', 'OUTSUP', '1 Factory Road', 'Germiston', '', '', '1401', '011 555 0400', 'sales@outdoor-supply.example'),
 ('CONSUP', 'Boots on Consignment Ltd', 'CONSUP', '20 Leather Lane', 'Pietermaritzburg', '', '', '3201', '033 555 0500', 'stock@boots-consign.example'),
 ('SUPJHB', 'Demo Outdoor Johannesburg', 'JHB', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', '011 555 0100', 'jhb@demo-outdoor.example'),
 ('SUPCPT', 'Demo Outdoor Cape Town', 'CPT', '9 Strand Street', 'Cape Town', '', '', '8001', '021 555 0100', 'cpt@demo-outdoor.example');

INSERT INTO Inventory (ItemCode, Description, ItemGroup, SerialItem, NonStock, AliasItem, LRCost, SDCost, SellPrice, TaxPercentage, QtyOnHand, QtyConsOnHand, SupplierNumber) VALUES
 ('BAG100', 'Hiking backpack 40L', 'BAGS', 0, 0, 0, 450, 440, 799, 15, 9, 0, 'OUTSUP'),
 ('RAD200', 'Two-way radio X1', 'RADIOS', 1, 0, 0, 1200, 1150, 1999, 15, 3, 0, 'OUTSUP'),
 ('BOOT300', 'Trail boots', 'FOOTWEAR', 0, 0, 0, 600, 600, 1099, 15, 2, 3, 'CONSUP'),
 ('SHIRT400', 'Field shirt', 'CLOTHING', 0, 0, 1, 250, 240, 449, 15, 6, 0, 'OUTSUP'),
 ('DEL500', 'Delivery fee', 'SERVICES', 0, 1, 0, 150, 150, 250, 15, 0, 0, ''),
 ('TENT600', 'Dome tent, 3 person', 'CAMPING', 0, 0, 0, 900, 880, 1599, 15, 1, 0, 'OUTSUP');

INSERT INTO InventoryWarehouse (ItemCode, Warehouse, QtyOnHand, QtyConsOnHand) VALUES
 ('BAG100', 'DBN01', 9, 0),
 ('RAD200', 'DBN01', 3, 0),
 ('BOOT300', 'DBN01', 2, 3),
 ('SHIRT400', 'DBN01', 6, 0),
 ('DEL500', 'DBN01', 0, 0),
 ('TENT600', 'DBN01', 1, 0);

INSERT INTO InventorySerialNumbers (ItemCode, SerialNumber, Warehouse, DocumentNumber, ObjectType, FARegID) VALUES
 ('RAD200', 'RX1-0101', 'DBN01', 'DBNGRV00000', 'GRV', 0),
 ('RAD200', 'RX1-0102', 'DBN01', 'DBNGRV00000', 'GRV', 0),
 ('RAD200', 'RX1-0103', 'DBN01', 'DBNIBT00002', 'IBTInvoice', 0),
 ('RAD200', 'RX1-0005', 'DBN01', 'DBNGRV00002', 'GRV', 0);

INSERT INTO InventoryAliases (Alias, ItemCode, Warehouse, Colour, Size, QtyOnHand, QtyConsOnHand, QtyIssued, QtyConsIssued) VALUES
 ('SHIRT400-BLU-M', 'SHIRT400', 'DBN01', 'Blue', 'M', 3, 0, 0, 0),
 ('SHIRT400-KHA-M', 'SHIRT400', 'DBN01', 'Khaki', 'M', 3, 0, 0, 0);

INSERT INTO NumberFields (FieldName, Prefix, NextNumber) VALUES
 ('InterBranchTransferLocal', 'DBNIBT', 3),
 ('TransferOutLocal', 'DBNTO', 1),
 ('TransferRequest', 'DBNTR', 3),
 ('InterWarehouseTransferLocal', 'DBNIWT', 1),
 ('GRV', 'DBNGRV', 4),
 ('PurchaseOrder', 'DBNPO', 5),
 ('CustomerPayments', 'DBNPAY', 1),
 ('PrefixOne', 'DBNREF', NULL),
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

-- GRVs of the stock that JHB sent on its IBTs JHBIBT00001 and JHBIBT00004, received on the
-- purchase orders DBNPO00001 and DBNPO00002 made from them (below).
INSERT INTO GRVHeader (GRVNumber, GRVDate, SupplierNumber, SupplierName, OrderNumber, TRNumber, IsConsignment, UserName, Exclusive, VAT, Inclusive, Notes) VALUES
 ('DBNGRV00001', datetime('now', 'localtime', '-38 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'DBNPO00001', '', 0, 'sipho', 2250, 337.5, 2587.5, 'IBT JHBIBT00001'),
 ('DBNGRV00002', datetime('now', 'localtime', '-4 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'DBNPO00002', '', 0, 'sipho', 2100, 315, 2415, 'IBT JHBIBT00004');

INSERT INTO GRVLines (GRVNumber, PartNumber, Description, Warehouse, Qty, UnitCost, DiscountedTotal, TAX, IsAlias, Colour, Size, AliasItemcode, SerialNumber) VALUES
 ('DBNGRV00001', 'BAG100', 'Hiking backpack 40L', 'DBN01', 5, 450, 2250, 15, 0, 'NA', 'NA', 'NA', ''),
 ('DBNGRV00002', 'RAD200', 'Two-way radio X1', 'DBN01', 1, 1200, 1200, 15, 0, 'NA', 'NA', 'NA', 'RX1-0005'),
 ('DBNGRV00002', 'BAG100', 'Hiking backpack 40L', 'DBN01', 2, 450, 900, 15, 0, 'NA', 'NA', 'NA', '');

-- Purchase orders made from JHB's IBTs: JHBIBT00001 and JHBIBT00004 received
-- (GRVs above), JHBIBT00005 ordered but not received yet.
INSERT INTO PurchaseOrderHeader (PONumber, PODate, SupplierNumber, SupplierName, IBTNumber, Warehouse, UserName, Total, Received, Cancelled) VALUES
 ('DBNPO00001', datetime('now', 'localtime', '-39 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'JHBIBT00001', 'DBN01', 'sipho', 2250, 1, 0),
 ('DBNPO00002', datetime('now', 'localtime', '-5 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'JHBIBT00004', 'DBN01', 'sipho', 2100, 1, 0),
 ('DBNPO00003', datetime('now', 'localtime', '-3 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'JHBIBT00005', 'DBN01', 'sipho', 1250, 0, 0);

INSERT INTO PurchaseOrderLine (PONumber, PartNumber, Description, Warehouse, Qty, UnitCost, Total, QtyReceived) VALUES
 ('DBNPO00001', 'BAG100', 'Hiking backpack 40L', 'DBN01', 5, 450, 2250, 5),
 ('DBNPO00002', 'RAD200', 'Two-way radio X1', 'DBN01', 1, 1200, 1200, 1),
 ('DBNPO00002', 'BAG100', 'Hiking backpack 40L', 'DBN01', 2, 450, 900, 2),
 ('DBNPO00003', 'SHIRT400', 'Field shirt', 'DBN01', 5, 250, 1250, 0);

-- The consignment stock of JHB's IBT JHBIBT00010, ordered and received here.
INSERT INTO PurchaseOrderHeader (PONumber, PODate, SupplierNumber, SupplierName, IBTNumber, Warehouse, UserName, Total, Received, Cancelled) VALUES
 ('DBNPO00004', datetime('now', 'localtime', '-11 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'JHBIBT00010', 'DBN01', 'sipho', 1200, 1, 0);

INSERT INTO PurchaseOrderLine (PONumber, PartNumber, Description, Warehouse, Qty, UnitCost, Total, QtyReceived) VALUES
 ('DBNPO00004', 'BOOT300', 'Trail boots', 'DBN01', 2, 600, 1200, 2);

INSERT INTO GRVHeader (GRVNumber, GRVDate, SupplierNumber, SupplierName, OrderNumber, TRNumber, IsConsignment, UserName, Exclusive, VAT, Inclusive, Notes) VALUES
 ('DBNGRV00003', datetime('now', 'localtime', '-10 days'), 'SUPJHB', 'Demo Outdoor Johannesburg', 'DBNPO00004', '', 1, 'sipho', 1200, 180, 1380, 'IBT JHBIBT00010');

INSERT INTO GRVLines (GRVNumber, PartNumber, Description, Warehouse, Qty, UnitCost, DiscountedTotal, TAX, IsAlias, Colour, Size, AliasItemcode, SerialNumber) VALUES
 ('DBNGRV00003', 'BOOT300', 'Trail boots', 'DBN01', 2, 600, 1200, 15, 0, 'NA', 'NA', 'NA', '');

-- Durban's IBTs, both raised from JHB's stock requests: DBNIBT00001 for JHBTR00004 (received in
-- JHB), DBNIBT00002 for JHBTR00003 (on the way; its stock in transit below).
INSERT INTO TransfersIBTHeader (IBTNumber, IBTDate, OrderNumber, CustomerNumber, CustomerName, Address1, Address2, Address3, Address4, AddressCode, Exclusive, MarkupPerc, Markup, VAT, Inclusive, TransactionClosed, Processed, Notes, UserName, Vatable, VATNumber, TransactionCancelled, CancelReason, IsFromTRequest, RequestBranchCode, BranchGRV, BranchGRVNumber, IsSaved, IsConsignment) VALUES
 ('DBNIBT00001', datetime('now', 'localtime', '-13 days'), 'JHBTR00004', 'BRJHB', 'Demo Outdoor Johannesburg,J', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', 1350, 0, 0, 202.5, 1552.5, 1, 1, '', 'sipho', 1, '4100100100', 0, '', 1, 'JHB', 1, 'JHBGRV00003', 1, 0),
 ('DBNIBT00002', datetime('now', 'localtime', '-3 days'), 'JHBTR00003', 'BRJHB', 'Demo Outdoor Johannesburg,J', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', 1950, 0, 0, 292.5, 2242.5, 1, 1, '', 'sipho', 1, '4100100100', 0, '', 1, 'JHB', 0, 'NA', 1, 0);

INSERT INTO TransfersIBTLine (IBTNumber, PartNumber, Description, OHAvailable, OHTransQty, ConsOHAvailable, ConsTransQty, UnitCost, MarkUpPerc, MarkUpTotal, SerailNumber, SerialItem, TAX, Total, Warehouse, IsAlias, Colour, Size, AliasItemcode, CreditQty) VALUES
 ('DBNIBT00001', 'BAG100', 'Hiking backpack 40L', 12, 3, 0, 0, 450, 0, 1350, '', 0, 15, 1350, 'DBN01', 0, 'NA', 'NA', 'NA', 0),
 ('DBNIBT00002', 'RAD200', 'Two-way radio X1', 4, 1, 0, 0, 1200, 0, 1200, 'RX1-0103', 1, 15, 1200, 'DBN01', 0, 'NA', 'NA', 'NA', 0),
 ('DBNIBT00002', 'SHIRT400', 'Field shirt', 9, 3, 0, 0, 250, 0, 750, '', 0, 15, 750, 'DBN01', 0, 'NA', 'NA', 'NA', 0);

INSERT INTO TransfersIBTSerialNumber (IBTNumber, PartNumber, SerialNumber, Warehouse, Dispatched, IsFirearm, FARegID) VALUES
 ('DBNIBT00002', 'RAD200', 'RX1-0103', 'DBN01', 1, 0, 0);

INSERT INTO TransferStockInTransit (TRNumber, RequestingBranch, RequestingWareHouse, RequestingCustNo, IBTNumber, SupplyingBranch, SupplyingWarehouse, SupplyingSuppNo, ItemCode, Description, RequestedQty, SupplyingQty, SupplyingOHQty, SupplyingConsQty, SupplyingCost, IsSerialItem, SerialNumber, SerialItemDispatched, Processed, FARegID) VALUES
 ('JHBTR00004', 'JHB', 'JHB01', 'BRJHB', 'DBNIBT00001', 'DBN', 'DBN01', 'SUPDBN', 'BAG100', 'Hiking backpack 40L', 3, 3, 12, 0, 450, 0, '', 0, 1, 0),
 ('JHBTR00003', 'JHB', 'JHB01', 'BRJHB', 'DBNIBT00002', 'DBN', 'DBN01', 'SUPDBN', 'RAD200', 'Two-way radio X1', 1, 1, 4, 0, 1200, 1, 'RX1-0103', 0, 0, 0),
 ('JHBTR00003', 'JHB', 'JHB01', 'BRJHB', 'DBNIBT00002', 'DBN', 'DBN01', 'SUPDBN', 'SHIRT400', 'Field shirt', 3, 3, 9, 0, 250, 0, '', 0, 0, 0);

-- The stock requests between JHB and Durban (the same rows as in JHB.db).
INSERT INTO TransferRequestHeader (TRNumber, FromBranchCode, SupplierNumber, SupplierName, Address1, Address2, Address3, Address4, AddressCode, BranchName, IsInternalBranch, CreateUser, TransferRequestDate, Exclusive, Notes, RequestSent, Closed, Completed, IBTDate, IBTCreated, IBTCount, Cancelled, CancelReason, UseAddr2, IBTNumber, StockTransfered) VALUES
 ('JHBTR00003', 'JHB', 'SUPDBN', 'Demo Outdoor Durban', '3 Marine Parade', 'Durban', '', '', '4001', 'DBN', 1, 'JANE', datetime('now', 'localtime', '-5 days'), 1950, '', 1, 1, 0, datetime('now', 'localtime', '-3 days'), 1, 1, 0, '', 0, 'DBNIBT00002', 0),
 ('JHBTR00004', 'JHB', 'SUPDBN', 'Demo Outdoor Durban', '3 Marine Parade', 'Durban', '', '', '4001', 'DBN', 1, 'JANE', datetime('now', 'localtime', '-15 days'), 1350, '', 1, 1, 1, datetime('now', 'localtime', '-13 days'), 1, 1, 0, '', 0, 'DBNIBT00001', 1),
 ('DBNTR00001', 'DBN', 'SUPJHB', 'Demo Outdoor Johannesburg', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', 'JHB', 1, 'SIPHO', datetime('now', 'localtime', '-4 days'), 900, '', 1, 1, 0, datetime('now', 'localtime', '-2 days'), 1, 1, 0, '', 0, 'JHBIBT00011', 0),
 ('DBNTR00002', 'DBN', 'SUPJHB', 'Demo Outdoor Johannesburg', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', 'JHB', 1, 'SIPHO', datetime('now', 'localtime', '-1 days'), 3000, 'Two radios for the Durban shop', 1, 1, 0, datetime('now', 'localtime', '-1 days'), 0, 0, 0, '', 0, '', 0);

INSERT INTO TransferRequestLine (TRNumber, BranchCode, PartNumber, Description, QTyRequest, UnitCost, Total, QtyIBTransfered, SerialItem, Warehouse, TAX, IsAlias, Colour, Size, AliasItemcode) VALUES
 ('JHBTR00003', 'JHB', 'RAD200', 'Two-way radio X1', 1, 1200, 1200, 0, 1, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00003', 'JHB', 'SHIRT400', 'Field shirt', 3, 250, 750, 0, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00004', 'JHB', 'BAG100', 'Hiking backpack 40L', 3, 450, 1350, 3, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('DBNTR00001', 'DBN', 'BAG100', 'Hiking backpack 40L', 2, 450, 900, 0, 0, 'DBN01', 15, 0, 'NA', 'NA', 'NA'),
 ('DBNTR00002', 'DBN', 'RAD200', 'Two-way radio X1', 2, 1200, 2400, 0, 1, 'DBN01', 15, 0, 'NA', 'NA', 'NA'),
 ('DBNTR00002', 'DBN', 'BOOT300', 'Trail boots', 1, 600, 600, 0, 0, 'DBN01', 15, 0, 'NA', 'NA', 'NA');
