-- Demo data of the stand-in (not the maker's data): this branch, JHB (Johannesburg), database
-- JHB.db. The other branches are DBN.db (Durban) and CPT.db (Cape Town). Dates are relative to the
-- day the database is made, so "sent 3 or more days ago" holds whenever it is made.

INSERT INTO Parameters (BranchCode, CompanyName, Address1, Address2, Address3, Telephone, Email, VATNumber)
VALUES ('JHB', 'Demo Outdoor (Pty) Ltd', '12 Main Road', 'Rosebank', 'Johannesburg', '011 555 0100', 'jhb@demo-outdoor.example', '4100100100');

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

-- jane: this branch's user, all rights (App.config). tom: no rights, works from the store room.
INSERT INTO Users (UserName, FullName, DefaultWarehouse, TillName, CashDrawer, Email, SystemMaintenance, CancelTransferRequest) VALUES
 ('jane', 'Jane Mokoena', 'JHB01', 'TILL1', 'DRAWER1', 'jane@demo-outdoor.example', 1, 1),
 ('tom', 'Tom Naidoo', 'JHB02', 'TILL2', 'DRAWER2', 'tom@demo-outdoor.example', 0, 0);

INSERT INTO Customers (CustomerNumber, CustomerName, Initial, RefNo, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email, Vatable, VatNumber, AllowConsignment) VALUES
 ('CASH', 'Cash Sales', '', '', '', '', '', '', '', '', '', 1, '', 0),
 ('ACME01', 'Acme Adventure Tours', 'A', 'ACME', '5 Hill Street', 'Randburg', 'Johannesburg', '', '2194', '011 555 0200', 'orders@acme-tours.example', 1, '4200200200', 0),
 ('TRAIL01', 'Trailhead Outfitters', 'T', 'TRAIL', '88 Long Street', 'Pretoria', '', '', '0002', '012 555 0300', 'buying@trailhead.example', 1, '4300300300', 1),
 ('BRDBN', 'Demo Outdoor Durban', 'D', 'DBN', '3 Marine Parade', 'Durban', '', '', '4001', '031 555 0100', 'dbn@demo-outdoor.example', 1, '4100100100', 1),
 ('BRCPT', 'Demo Outdoor Cape Town', 'C', 'CPT', '9 Strand Street', 'Cape Town', '', '', '8001', '021 555 0100', 'cpt@demo-outdoor.example', 1, '4100100100', 0);

INSERT INTO Suppliers (SupplierNumber, SupplierName, Reference, Address1, Address2, Address3, Address4, AddressCode, Telephone, Email) VALUES
 ('OUTSUP', 'Outdoor Supply Co', 'OUTSUP', '1 Factory Road', 'Germiston', '', '', '1401', '011 555 0400', 'sales@outdoor-supply.example'),
 ('CONSUP', 'Boots on Consignment Ltd', 'CONSUP', '20 Leather Lane', 'Pietermaritzburg', '', '', '3201', '033 555 0500', 'stock@boots-consign.example'),
 ('SUPDBN', 'Demo Outdoor Durban', 'DBN', '3 Marine Parade', 'Durban', '', '', '4001', '031 555 0100', 'dbn@demo-outdoor.example'),
 ('SUPCPT', 'Demo Outdoor Cape Town', 'CPT', '9 Strand Street', 'Cape Town', '', '', '8001', '021 555 0100', 'cpt@demo-outdoor.example');

-- Items: plain (BAG100; TENT600 only in the store room), serial (RAD200), with consignment stock
-- (BOOT300, supplier CONSUP), alias item (SHIRT400), non-stock (DEL500).
INSERT INTO Inventory (ItemCode, Description, ItemGroup, SerialItem, NonStock, AliasItem, LRCost, SDCost, SellPrice, TaxPercentage, QtyOnHand, QtyConsOnHand, SupplierNumber) VALUES
 ('BAG100', 'Hiking backpack 40L', 'BAGS', 0, 0, 0, 450, 440, 799, 15, 17, 0, 'OUTSUP'),
 ('RAD200', 'Two-way radio X1', 'RADIOS', 1, 0, 0, 1200, 1150, 1999, 15, 4, 0, 'OUTSUP'),
 ('BOOT300', 'Trail boots', 'FOOTWEAR', 0, 0, 0, 600, 600, 1099, 15, 4, 8, 'CONSUP'),
 ('SHIRT400', 'Field shirt', 'CLOTHING', 0, 0, 1, 250, 240, 449, 15, 10, 0, 'OUTSUP'),
 ('DEL500', 'Delivery fee', 'SERVICES', 0, 1, 0, 150, 150, 250, 15, 0, 0, ''),
 ('TENT600', 'Dome tent, 3 person', 'CAMPING', 0, 0, 0, 900, 880, 1599, 15, 2, 0, 'OUTSUP');

INSERT INTO InventoryWarehouse (ItemCode, Warehouse, QtyOnHand, QtyConsOnHand) VALUES
 ('BAG100', 'JHB01', 12, 0), ('BAG100', 'JHB02', 5, 0),
 ('RAD200', 'JHB01', 3, 0), ('RAD200', 'JHB02', 1, 0),
 ('BOOT300', 'JHB01', 4, 6), ('BOOT300', 'JHB02', 0, 2),
 ('SHIRT400', 'JHB01', 10, 0),
 ('DEL500', 'JHB01', 0, 0),
 ('TENT600', 'JHB02', 2, 0);

INSERT INTO InventorySerialNumbers (ItemCode, SerialNumber, Warehouse, DocumentNumber, ObjectType, FARegID) VALUES
 ('RAD200', 'RX1-0001', 'JHB01', 'JHBGRV00001', 'GRV', 0),
 ('RAD200', 'RX1-0002', 'JHB01', 'JHBGRV00001', 'GRV', 0),
 ('RAD200', 'RX1-0003', 'JHB01', 'JHBGRV00001', 'GRV', 0),
 ('RAD200', 'RX1-0004', 'JHB02', 'JHBGRV00001', 'GRV', 0),
 ('RAD200', 'RX1-0005', 'JHB01', 'JHBIBT00004', 'IBTInvoice', 0);

INSERT INTO InventoryAliases (Alias, ItemCode, Warehouse, Colour, Size, QtyOnHand, QtyConsOnHand, QtyIssued, QtyConsIssued) VALUES
 ('SHIRT400-BLU-M', 'SHIRT400', 'JHB01', 'Blue', 'M', 4, 0, 0, 0),
 ('SHIRT400-BLU-L', 'SHIRT400', 'JHB01', 'Blue', 'L', 3, 0, 0, 0),
 ('SHIRT400-KHA-M', 'SHIRT400', 'JHB01', 'Khaki', 'M', 3, 0, 0, 0);

-- Number pools: the counters start after the numbers of the demo documents below.
INSERT INTO NumberFields (FieldName, Prefix, NextNumber) VALUES
 ('InterBranchTransferLocal', 'JHBIBT', 12),
 ('TransferOutLocal', 'JHBTO', 1),
 ('TransferRequest', 'JHBTR', 6),
 ('InterWarehouseTransferLocal', 'JHBIWT', 4),
 ('GRV', 'JHBGRV', 4),
 ('PurchaseOrder', 'JHBPO', 2),
 ('CustomerPayments', 'JHBPAY', 1),
 ('PrefixOne', 'JHBREF', NULL),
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

-- GRVs: stock from a supplier (JHBGRV00001), consignment stock (JHBGRV00002), and the stock that
-- Durban sent for the stock request JHBTR00004 (JHBGRV00003).
INSERT INTO GRVHeader (GRVNumber, GRVDate, SupplierNumber, SupplierName, OrderNumber, TRNumber, IsConsignment, UserName, Exclusive, VAT, Inclusive, Notes) VALUES
 ('JHBGRV00001', datetime('now', 'localtime', '-30 days'), 'OUTSUP', 'Outdoor Supply Co', 'JHBPO00001', '', 0, 'jane', 8400, 1260, 9660, ''),
 ('JHBGRV00002', datetime('now', 'localtime', '-20 days'), 'CONSUP', 'Boots on Consignment Ltd', '', '', 1, 'jane', 4800, 720, 5520, 'Boots on consignment'),
 ('JHBGRV00003', datetime('now', 'localtime', '-12 days'), 'SUPDBN', 'Demo Outdoor Durban', 'DBNIBT00001', 'JHBTR00004', 0, 'jane', 1350, 202.5, 1552.5, 'Stock request JHBTR00004');

INSERT INTO GRVLines (GRVNumber, PartNumber, Description, Warehouse, Qty, UnitCost, DiscountedTotal, TAX, IsAlias, Colour, Size, AliasItemcode, SerialNumber) VALUES
 ('JHBGRV00001', 'BAG100', 'Hiking backpack 40L', 'JHB01', 4, 450, 1800, 15, 0, 'NA', 'NA', 'NA', ''),
 ('JHBGRV00001', 'TENT600', 'Dome tent, 3 person', 'JHB02', 2, 900, 1800, 15, 0, 'NA', 'NA', 'NA', ''),
 ('JHBGRV00001', 'RAD200', 'Two-way radio X1', 'JHB01', 4, 1200, 4800, 15, 0, 'NA', 'NA', 'NA', ''),
 ('JHBGRV00002', 'BOOT300', 'Trail boots', 'JHB01', 8, 600, 4800, 15, 0, 'NA', 'NA', 'NA', ''),
 ('JHBGRV00003', 'BAG100', 'Hiking backpack 40L', 'JHB01', 3, 450, 1350, 15, 0, 'NA', 'NA', 'NA', '');

-- IBTs (the program's tables), one or more in every state: received by the branch (00001, 00002,
-- 00010 on consignment), sent 3 or more days ago and not received (00003 to CPT, nothing there;
-- 00004 to DBN, whose order and GRV on it are in DBN.db; 00005 to DBN, ordered there, no GRV),
-- sent yesterday (00006), closed but not processed (00007), saved and open (00008), cancelled
-- (00009), and raised from Durban's stock request DBNTR00001 (00011).
INSERT INTO TransfersIBTHeader (IBTNumber, IBTDate, OrderNumber, CustomerNumber, CustomerName, Address1, Address2, Address3, Address4, AddressCode, Exclusive, MarkupPerc, Markup, VAT, Inclusive, TransactionClosed, Processed, Notes, UserName, Vatable, VATNumber, TransactionCancelled, CancelReason, IsFromTRequest, RequestBranchCode, BranchGRV, BranchGRVNumber, IsSaved, IsConsignment) VALUES
 ('JHBIBT00001', datetime('now', 'localtime', '-40 days'), 'DBNPO00001', 'BRDBN', 'Demo Outdoor Durban,D', '3 Marine Parade', 'Durban', '', '', '4001', 2250, 0, 0, 337.5, 2587.5, 1, 1, '', 'jane', 1, '4100100100', 0, '', 0, 'NA', 1, 'DBNGRV00001', 1, 0),
 ('JHBIBT00002', datetime('now', 'localtime', '-20 days'), 'CPTPO00001', 'BRCPT', 'Demo Outdoor Cape Town,C', '9 Strand Street', 'Cape Town', '', '', '8001', 1200, 0, 0, 180, 1380, 1, 1, '', 'jane', 1, '4100100100', 0, '', 0, 'NA', 1, 'CPTGRV00001', 1, 0),
 ('JHBIBT00003', datetime('now', 'localtime', '-10 days'), '', 'BRCPT', 'Demo Outdoor Cape Town,C', '9 Strand Street', 'Cape Town', '', '', '8001', 1400, 0, 0, 210, 1610, 1, 1, '', 'jane', 1, '4100100100', 0, '', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00004', datetime('now', 'localtime', '-6 days'), '', 'BRDBN', 'Demo Outdoor Durban,D', '3 Marine Parade', 'Durban', '', '', '4001', 2100, 0, 0, 315, 2415, 1, 1, '', 'jane', 1, '4100100100', 0, '', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00005', datetime('now', 'localtime', '-4 days'), '', 'BRDBN', 'Demo Outdoor Durban,D', '3 Marine Parade', 'Durban', '', '', '4001', 1250, 0, 0, 187.5, 1437.5, 1, 1, '', 'jane', 1, '4100100100', 0, '', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00006', datetime('now', 'localtime', '-1 days'), '', 'BRCPT', 'Demo Outdoor Cape Town,C', '9 Strand Street', 'Cape Town', '', '', '8001', 450, 0, 0, 67.5, 517.5, 1, 1, '', 'jane', 1, '4100100100', 0, '', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00007', datetime('now', 'localtime', '-3 days'), '', 'TRAIL01', 'Trailhead Outfitters,T', '88 Long Street', 'Pretoria', '', '', '0002', 1200, 0, 0, 180, 1380, 1, 0, '', 'tom', 1, '4300300300', 0, '', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00008', datetime('now', 'localtime'), '', 'ACME01', 'Acme Adventure Tours,A', '5 Hill Street', 'Randburg', 'Johannesburg', '', '2194', 2100, 0, 0, 315, 2415, 0, 0, 'Collect at the store room', 'jane', 1, '4200200200', 0, '', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00009', datetime('now', 'localtime', '-8 days'), '', 'BRCPT', 'Demo Outdoor Cape Town,C', '9 Strand Street', 'Cape Town', '', '', '8001', 1350, 0, 0, 202.5, 1552.5, 1, 0, '', 'jane', 1, '4100100100', 1, 'Branch no longer needs it', 0, 'NA', 0, 'NA', 1, 0),
 ('JHBIBT00010', datetime('now', 'localtime', '-12 days'), 'DBNPO00004', 'BRDBN', 'Demo Outdoor Durban,D', '3 Marine Parade', 'Durban', '', '', '4001', 1200, 0, 0, 180, 1380, 1, 1, 'On consignment', 'jane', 1, '4100100100', 0, '', 0, 'NA', 1, 'DBNGRV00003', 1, 1),
 ('JHBIBT00011', datetime('now', 'localtime', '-2 days'), 'DBNTR00001', 'BRDBN', 'Demo Outdoor Durban,D', '3 Marine Parade', 'Durban', '', '', '4001', 900, 0, 0, 135, 1035, 1, 1, '', 'jane', 1, '4100100100', 0, '', 1, 'DBN', 0, 'NA', 1, 0);

INSERT INTO TransfersIBTLine (IBTNumber, PartNumber, Description, OHAvailable, OHTransQty, ConsOHAvailable, ConsTransQty, UnitCost, MarkUpPerc, MarkUpTotal, SerailNumber, SerialItem, TAX, Total, Warehouse, IsAlias, Colour, Size, AliasItemcode, CreditQty) VALUES
 ('JHBIBT00001', 'BAG100', 'Hiking backpack 40L', 17, 5, 0, 0, 450, 0, 2250, '', 0, 15, 2250, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00002', 'BOOT300', 'Trail boots', 6, 2, 6, 0, 600, 0, 1200, '', 0, 15, 1200, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00003', 'BAG100', 'Hiking backpack 40L', 14, 2, 0, 0, 450, 0, 900, '', 0, 15, 900, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00003', 'SHIRT400', 'Field shirt', 6, 2, 0, 0, 250, 0, 500, '', 0, 15, 500, 'JHB01', 1, 'Blue', 'M', 'SHIRT400-BLU-M', 0),
 ('JHBIBT00004', 'RAD200', 'Two-way radio X1', 4, 1, 0, 0, 1200, 0, 1200, 'RX1-0005', 1, 15, 1200, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00004', 'BAG100', 'Hiking backpack 40L', 12, 2, 0, 0, 450, 0, 900, '', 0, 15, 900, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00005', 'SHIRT400', 'Field shirt', 15, 5, 0, 0, 250, 0, 1250, '', 0, 15, 1250, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00006', 'BAG100', 'Hiking backpack 40L', 13, 1, 0, 0, 450, 0, 450, '', 0, 15, 450, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00007', 'BOOT300', 'Trail boots', 4, 0, 6, 2, 600, 0, 1200, '', 0, 15, 1200, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00008', 'TENT600', 'Dome tent, 3 person', 2, 1, 0, 0, 900, 0, 900, '', 0, 15, 900, 'JHB02', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00008', 'RAD200', 'Two-way radio X1', 3, 1, 0, 0, 1200, 0, 1200, 'RX1-0001', 1, 15, 1200, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00009', 'BAG100', 'Hiking backpack 40L', 15, 3, 0, 0, 450, 0, 1350, '', 0, 15, 1350, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00010', 'BOOT300', 'Trail boots', 4, 0, 8, 2, 600, 0, 1200, '', 0, 15, 1200, 'JHB01', 0, 'NA', 'NA', 'NA', 0),
 ('JHBIBT00011', 'BAG100', 'Hiking backpack 40L', 14, 2, 0, 0, 450, 0, 900, '', 0, 15, 900, 'JHB01', 0, 'NA', 'NA', 'NA', 0);

INSERT INTO TransfersIBTSerialNumber (IBTNumber, PartNumber, SerialNumber, Warehouse, Dispatched, IsFirearm, FARegID) VALUES
 ('JHBIBT00004', 'RAD200', 'RX1-0005', 'JHB01', 1, 0, 0),
 ('JHBIBT00008', 'RAD200', 'RX1-0001', 'JHB01', 0, 0, 0);

-- The stock in transit of JHBIBT00011, sent for Durban's request DBNTR00001 (Durban receives it).
INSERT INTO TransferStockInTransit (TRNumber, RequestingBranch, RequestingWareHouse, RequestingCustNo, IBTNumber, SupplyingBranch, SupplyingWarehouse, SupplyingSuppNo, ItemCode, Description, RequestedQty, SupplyingQty, SupplyingOHQty, SupplyingConsQty, SupplyingCost, IsSerialItem, SerialNumber, SerialItemDispatched, Processed, FARegID) VALUES
 ('DBNTR00001', 'DBN', 'DBN01', 'BRDBN', 'JHBIBT00011', 'JHB', 'JHB01', 'SUPJHB', 'BAG100', 'Hiking backpack 40L', 2, 2, 14, 0, 450, 0, '', 0, 0, 0);

-- Stock requests in every state. This branch's: saved (JHBTR00001), sent (00002), its IBT made
-- at Durban and on the way (00003; that IBT and its stock in transit are in DBN.db), received
-- (00004, GRV JHBGRV00003), cancelled (00005). Durban's to this branch: its IBT made here
-- (DBNTR00001, IBT JHBIBT00011), and sent, waiting for its IBT here (DBNTR00002).
INSERT INTO TransferRequestHeader (TRNumber, FromBranchCode, SupplierNumber, SupplierName, Address1, Address2, Address3, Address4, AddressCode, BranchName, IsInternalBranch, CreateUser, TransferRequestDate, Exclusive, Notes, RequestSent, Closed, Completed, IBTDate, IBTCreated, IBTCount, Cancelled, CancelReason, UseAddr2, IBTNumber, StockTransfered) VALUES
 ('JHBTR00001', 'JHB', 'SUPDBN', 'Demo Outdoor Durban', '3 Marine Parade', 'Durban', '', '', '4001', 'DBN', 1, 'JANE', datetime('now', 'localtime', '-9 days'), 1800, '', 0, 1, 0, datetime('now', 'localtime', '-9 days'), 0, 0, 0, '', 0, '', 0),
 ('JHBTR00002', 'JHB', 'SUPCPT', 'Demo Outdoor Cape Town', '9 Strand Street', 'Cape Town', '', '', '8001', 'CPT', 1, 'JANE', datetime('now', 'localtime', '-7 days'), 1200, '', 1, 1, 0, datetime('now', 'localtime', '-7 days'), 0, 0, 0, '', 0, '', 0),
 ('JHBTR00003', 'JHB', 'SUPDBN', 'Demo Outdoor Durban', '3 Marine Parade', 'Durban', '', '', '4001', 'DBN', 1, 'JANE', datetime('now', 'localtime', '-5 days'), 1950, '', 1, 1, 0, datetime('now', 'localtime', '-3 days'), 1, 1, 0, '', 0, 'DBNIBT00002', 0),
 ('JHBTR00004', 'JHB', 'SUPDBN', 'Demo Outdoor Durban', '3 Marine Parade', 'Durban', '', '', '4001', 'DBN', 1, 'JANE', datetime('now', 'localtime', '-15 days'), 1350, '', 1, 1, 1, datetime('now', 'localtime', '-13 days'), 1, 1, 0, '', 0, 'DBNIBT00001', 1),
 ('JHBTR00005', 'JHB', 'SUPCPT', 'Demo Outdoor Cape Town', '9 Strand Street', 'Cape Town', '', '', '8001', 'CPT', 1, 'TOM', datetime('now', 'localtime', '-6 days'), 900, '', 1, 1, 0, datetime('now', 'localtime', '-6 days'), 0, 0, 1, 'Ordered from the supplier', 0, '', 0),
 ('DBNTR00001', 'DBN', 'SUPJHB', 'Demo Outdoor Johannesburg', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', 'JHB', 1, 'SIPHO', datetime('now', 'localtime', '-4 days'), 900, '', 1, 1, 0, datetime('now', 'localtime', '-2 days'), 1, 1, 0, '', 0, 'JHBIBT00011', 0),
 ('DBNTR00002', 'DBN', 'SUPJHB', 'Demo Outdoor Johannesburg', '12 Main Road', 'Rosebank', 'Johannesburg', '', '2196', 'JHB', 1, 'SIPHO', datetime('now', 'localtime', '-1 days'), 3000, 'Two radios for the Durban shop', 1, 1, 0, datetime('now', 'localtime', '-1 days'), 0, 0, 0, '', 0, '', 0);

INSERT INTO TransferRequestLine (TRNumber, BranchCode, PartNumber, Description, QTyRequest, UnitCost, Total, QtyIBTransfered, SerialItem, Warehouse, TAX, IsAlias, Colour, Size, AliasItemcode) VALUES
 ('JHBTR00001', 'JHB', 'TENT600', 'Dome tent, 3 person', 1, 900, 900, 0, 0, 'JHB02', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00001', 'JHB', 'BAG100', 'Hiking backpack 40L', 2, 450, 900, 0, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00002', 'JHB', 'BOOT300', 'Trail boots', 2, 600, 1200, 0, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00003', 'JHB', 'RAD200', 'Two-way radio X1', 1, 1200, 1200, 0, 1, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00003', 'JHB', 'SHIRT400', 'Field shirt', 3, 250, 750, 0, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00004', 'JHB', 'BAG100', 'Hiking backpack 40L', 3, 450, 1350, 3, 0, 'JHB01', 15, 0, 'NA', 'NA', 'NA'),
 ('JHBTR00005', 'JHB', 'TENT600', 'Dome tent, 3 person', 1, 900, 900, 0, 0, 'JHB02', 15, 0, 'NA', 'NA', 'NA'),
 ('DBNTR00001', 'DBN', 'BAG100', 'Hiking backpack 40L', 2, 450, 900, 0, 0, 'DBN01', 15, 0, 'NA', 'NA', 'NA'),
 ('DBNTR00002', 'DBN', 'RAD200', 'Two-way radio X1', 2, 1200, 2400, 0, 1, 'DBN01', 15, 0, 'NA', 'NA', 'NA'),
 ('DBNTR00002', 'DBN', 'BOOT300', 'Trail boots', 1, 600, 600, 0, 0, 'DBN01', 15, 0, 'NA', 'NA', 'NA');

-- IWTs: processed (00001, and 00003 moving GRV JHBGRV00001's tents), open (00002).
INSERT INTO TransfersIWTHeader (IWTNumber, IWTDate, WarehouseFrom, WarehouseTo, UserName, Total, TransactionClosed, Processed, StockList, GRVNumber, Notes) VALUES
 ('JHBIWT00001', datetime('now', 'localtime', '-15 days'), 'JHB01', 'JHB02', 'jane', 2250, 1, 1, 'SL00001', '', 'Winter range to the store room'),
 ('JHBIWT00002', datetime('now', 'localtime', '-2 days'), 'JHB02', 'JHB01', 'tom', 900, 0, 0, '', '', 'Tent for the shop window'),
 ('JHBIWT00003', datetime('now', 'localtime', '-28 days'), 'JHB01', 'JHB02', 'jane', 1800, 1, 1, '', 'JHBGRV00001', '');

-- Stock lists: one imported, two not yet.
INSERT INTO StockListInfo (StockList, Description, Imported, ListDate) VALUES
 ('SL00001', 'Winter range', 1, datetime('now', 'localtime', '-30 days')),
 ('SL00002', 'Summer camping', 0, datetime('now', 'localtime', '-5 days')),
 ('SL00003', 'Radio restock', 0, datetime('now', 'localtime', '-1 days'));
