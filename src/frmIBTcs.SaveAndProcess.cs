/*
 * Builds, saves and then processes an inter-branch transfer (IBT) and handles the form's grid
 * buttons. Saving copies the bound header, lines and serial numbers into a new
 * TransfersDataContext inside one TransactionScope, then switches the form from Save to Process.
 * Processing opens a connection from the configuration file and runs ProcessIBTLines,
 * ProcessSerialNumbers and UpdateHeaderAndFinancials in that order inside a second scope: stock is
 * deducted, serials are moved, and payment and journal entries are posted. Only after that scope
 * completes do the stock-in-transit rows and firearm dispatch follow. The methods share the form's
 * IBTH, TDB, binding sources and SelectedRow, and processing relies on the TDB that a save or load
 * has set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Data.Linq;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using MelvinixDataLib;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using NorvoNor.Classes;
using MelvinixPrinting.Classes;
using MelvinixCore;
using System.Transactions;
using System.Configuration;
using DevExpress.Data;
using System.Data.Common;

namespace NorvoNor
{
    public partial class frmIBTcs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Asks for confirmation, then refuses to save while SerialNumberRequired() reports a line
        /// still waiting for a scanned serial. Otherwise it stores the transfer. Any exception from
        /// validation, the inserts or the request update ends in an error message box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to save this transfer?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                if (SerialNumberRequired())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("A serialnumber is required before you can save this IBT! Scan the required serial item then remove the highlited line.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        // Validate and EndEdit push pending grid edits into the bound objects, so
                        // the values copied below are the ones on screen.
                        Validate();
                        bsTransfersIBTHeader.EndEdit();
                        // The header, its lines and serials, the pool number and the request link
                        // are saved together: a failing step leaves none of them stored.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // Each save creates a fresh context and keeps it in TDB. SaveOnly,
                            // MoveToStockInTransit and the Refresh in btnProcess_Click later use
                            // the same instance.
                            TDB = new TransfersDataContext();
                            IBTH = (TransfersIBTHeader)bsTransfersIBTHeader.Current;
                            // The bound header object itself is inserted, with IsSaved set first
                            // so the stored row is marked saved. Unlike the lines and serials, it
                            // is not copied.
                            IBTH.IsSaved = true;
                            TDB.TransfersIBTHeaders.InsertOnSubmit(IBTH);
                            TDB.SubmitChanges();

                            bsTransfersIBTLines.EndEdit();
                            // Lines are copied into new entities rather than the bound objects being
                            // inserted, and CreditQty always starts at zero. Each line is submitted
                            // separately, inside the scope above.
                            List<TransfersIBTLine> Lines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
                            foreach (TransfersIBTLine Line in Lines) {
                                TransfersIBTLine ITL = new TransfersIBTLine();
                                ITL.ConsOHAvailable = Line.ConsOHAvailable;
                                ITL.ConsTransQty = Line.ConsTransQty;
                                ITL.Description = Line.Description;
                                ITL.IBTNumber = Line.IBTNumber;
                                ITL.MarkUpPerc = Line.MarkUpPerc;
                                ITL.MarkUpTotal = Line.MarkUpTotal;
                                ITL.OHAvailable = Line.OHAvailable;
                                ITL.OHTransQty = Line.OHTransQty;
                                ITL.PartNumber = Line.PartNumber;
                                ITL.SerailNumber = Line.SerailNumber;
                                ITL.SerialItem = Line.SerialItem;
                                ITL.TAX = Line.TAX;
                                ITL.Total = Line.Total;
                                ITL.UnitCost = Line.UnitCost;
                                ITL.Warehouse = Line.Warehouse;
                                ITL.IsAlias = Line.IsAlias;
                                ITL.Colour = Line.Colour;
                                ITL.Size = Line.Size;
                                ITL.AliasItemcode = Line.AliasItemcode;
                                ITL.CreditQty = 0;

                                TDB.TransfersIBTLines.InsertOnSubmit(ITL);
                                TDB.SubmitChanges();
                            }

                            // Serial copies always start with Dispatched false. Like the lines,
                            // each one is submitted on its own inside the same scope.
                            bsTransfersIBTSerialNumber.EndEdit();
                            List<TransfersIBTSerialNumber> Serials = bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>().ToList();
                            foreach (TransfersIBTSerialNumber Serial in Serials) {
                                TransfersIBTSerialNumber ITS = new TransfersIBTSerialNumber();
                                ITS.Dispatched = false;
                                ITS.IBTNumber = Serial.IBTNumber;
                                ITS.IsFirearm = Serial.IsFirearm;
                                ITS.PartNumber = Serial.PartNumber;
                                ITS.SerialNumber = Serial.SerialNumber;
                                ITS.Warehouse = Serial.Warehouse;
                                ITS.FARegID = Serial.FARegID;

                                TDB.TransfersIBTSerialNumbers.InsertOnSubmit(ITS);
                                TDB.SubmitChanges();
                            }
                            // The pool number in PoolField is marked used as an SIBTNumber while
                            // the scope is still open. This happens after all lines and serials
                            // have been submitted.
                            NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.SIBTNumber);
                            // These flags move the form into its saved state: Save is hidden,
                            // Process is shown, and IsNew is cleared. Processing is then only
                            // reachable through btnProcess.
                            bSaved = true;
                            btnSave.Visible = false;
                            btnProcess.Visible = true;
                            IsNew = false;

                            // Only a transfer created from a transfer request updates that
                            // request. It gets the new IBTNumber, the database server's current
                            // date as IBTDate, and IBTCreated set to 1.
                            if (IsFromTRequest)
                            {
                                // ExecuteCommand turns the {0} and {1} placeholders into query
                                // parameters, filled from IBTH.IBTNumber and
                                // TransferRequestNumber.
                                TDB.ExecuteCommand("UPDATE TransferRequestHeader SET IBTNumber = {0}, IBTDate = GETDATE() , IBTCreated = 1 WHERE TRNumber = {1}", IBTH.IBTNumber, TransferRequestNumber);
                            }
                            // Complete is the last step inside the scope. An exception thrown
                            // before it means the scope is disposed uncompleted, and its enlisted
                            // work is rolled back.
                            scope.Complete();
                        }
                        // The transfer is reloaded through ExistingIBT(IWTNumber) only after the
                        // scope has been disposed.
                        ExistingIBT(IWTNumber);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error Saving IBT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Stores edits to a transfer already held in TDB. Lines and serials whose ID is not found
        /// in the database are queued for insert, and a single SubmitChanges sends all queued work.
        /// Rows that already exist are not queued again. Unlike btnSave_Click there is no
        /// TransactionScope, and the bound objects are inserted directly rather than as copies.
        /// Errors are shown in a box titled "Error Saving Invoice".
        /// </summary>
        private void SaveOnly()
        {
            try
            {
                Validate();
                bsTransfersIBTHeader.EndEdit();
                bsTransfersIBTLines.EndEdit();

                bsTransfersIBTLines.EndEdit();
                List<TransfersIBTLine> Lines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
                foreach (TransfersIBTLine Line in Lines) {
                    IBTLine = Line;

                    // A description longer than 49 characters is cut to its first 48. For example,
                    // a 60-character text keeps characters 0 to 47, while a 49-character one is
                    // left as it is.
                    if (IBTLine.Description.Length > 49) {
                        IBTLine.Description = IBTLine.Description.Substring(0, 48);
                    }

                    // A line counts as existing when a row with its ID is found and that row's
                    // PartNumber is not null. A stored row with a null PartNumber is therefore
                    // treated as missing.
                    bool Exist = TDB.TransfersIBTLines.Where(x => x.ID == IBTLine.ID).Select(IL => IL.PartNumber).FirstOrDefault() != null;
                    if (!Exist) {
                        TDB.TransfersIBTLines.InsertOnSubmit(IBTLine);
                    }
                }

                bsTransfersIBTSerialNumber.EndEdit();
                List<TransfersIBTSerialNumber> Serials = bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>().ToList();
                foreach (TransfersIBTSerialNumber Line in Serials) {
                    IBTSerialLine = Line;

                    // The same existence test is applied to serials, using the stored
                    // SerialNumber. The lambda reads Line, which is the same object as
                    // IBTSerialLine.
                    bool Exist = TDB.TransfersIBTSerialNumbers.Where(x => x.ID == Line.ID).Select(IL => IL.SerialNumber).FirstOrDefault() != null;
                    if (!Exist) {
                        TDB.TransfersIBTSerialNumbers.InsertOnSubmit(IBTSerialLine);
                    }
                }
                TDB.SubmitChanges();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error Saving Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deducts stock for each transfer line and writes its consignment records, all on the
        /// caller's connection. Every failed update throws InvalidOperationException, so the method
        /// only ever returns true, and a failure surfaces as an exception to btnProcess_Click's
        /// scope.
        /// </summary>
        private bool ProcessIBTLines(List<TransfersIBTLine> lines, string transferNumber, string fromBranch, string toBranch, bool allowInterBranch, TransfersIBTHeader ibtHeader, DbConnection conn)
        {
            foreach (TransfersIBTLine itemLine in lines)
            {
                string partNum = itemLine.PartNumber;
                double ohTransQty = itemLine.OHTransQty;
                double consTransQty = itemLine.ConsTransQty;
                string warehouse = itemLine.Warehouse;

                // Non-stock items are skipped entirely: no stock deduction and no consignment or
                // customer consignment record.
                bool isNonStock = InventoryDL.GetInventoryNonStock(itemLine.PartNumber, conn);
                if (isNonStock)
                    continue;

                // Deduct from OH stock
                if (ohTransQty > 0)
                {
                    // For alias lines, the alias item's OH is reduced first. Because of the &&,
                    // the alias update runs only when IsAlias is set.
                    if (itemLine.IsAlias && !Inventories.UpdateAliasOHOut(itemLine.AliasItemcode, ohTransQty, warehouse, conn))
                        throw new InvalidOperationException($"Alias OH update failed for {partNum}");

                    // The warehouse quantity must change before the global quantity below is
                    // recalculated from the warehouse figures, so this order matters.
                    if (!InventoryDL.UpdateInventoryWarehouseQtyOH(partNum, ohTransQty, warehouse, "-", "IBT", conn))
                        throw new InvalidOperationException($"OH warehouse update failed for {partNum}");

                    if (!InventoryDL.UpdateInventoryQtyFromWarehouse(partNum, "IBT", conn))
                        throw new InvalidOperationException($"Global OH update failed for {partNum}");
                }

                // Deduct from Consignment stock
                if (consTransQty > 0)
                {
                    if (itemLine.IsAlias && !Inventories.UpdateAliasConsOHOUT(itemLine.AliasItemcode, consTransQty, warehouse, conn))
                        throw new InvalidOperationException($"Alias Consignment update failed for {partNum}");

                    if (!InventoryDL.UpdateInventoryWarehouseQtyOHCons(partNum, consTransQty, warehouse, "-", "IBT", conn))
                        throw new InvalidOperationException($"Consignment warehouse update failed for {partNum}");

                    if (!InventoryDL.UpdateInventoryQtyFromWarehouseCons(partNum, "IBT", conn))
                        throw new InvalidOperationException($"Global Consignment update failed for {partNum}");

                    // The consignment supplier is looked up per part number for each line. It is
                    // not taken from the header.
                    string consignSupplierNum = Consignment.GetItemSupplierNumber(partNum, conn);

                    // When AllowInterBranch is set, the document type is InterBranch; otherwise it
                    // is IBTInvoice. The same flag and both branch codes are also passed through
                    // to InsertConsignments.
                    var docType = allowInterBranch
                        ? Consignment.DocType.InterBranch
                        : Consignment.DocType.IBTInvoice;

                    // The line value is ConsTransQty times UnitCost, passed in two positions. For
                    // example, 2 units at 15.50 give 31.00 in both.
                    Consignment.InsertConsignments(transferNumber, docType, partNum, consTransQty, itemLine.UnitCost,
                                         consTransQty * itemLine.UnitCost, "NONE", consignSupplierNum, warehouse,
                                         consTransQty * itemLine.UnitCost, "", allowInterBranch, fromBranch, toBranch,
                                         itemLine.AliasItemcode, conn);
                }

                // Consignment customer handling
                if (ibtHeader.IsConsignment)
                {
                    CustConsignments.InsertCustConsignments(ibtHeader.IBTNumber, CustConsignments.DocType.IBTCONSInvoice, partNum,
                                         ohTransQty, itemLine.UnitCost, itemLine.Total, "NONE", ibtHeader.CustomerNumber, warehouse,
                                         itemLine.Total, "", itemLine.AliasItemcode, conn);
                }
            }

            return true;
        }

        /// <summary>
        /// Moves each scanned serial to this transfer as an IBTInvoice object, then records an
        /// IBTIssue serial transaction under the current user. Firearms are matched by FARegID and
        /// other serials by part number and serial number. A failed update throws, so true is the
        /// only value returned.
        /// </summary>
        private bool ProcessSerialNumbers(List<TransfersIBTSerialNumber> serials, string transferNumber, out bool isFirearmsInvolved, DbConnection conn)
        {
            // The out flag is set before the loop, so an empty list yields false. It becomes true
            // as soon as any serial is a firearm, and it stays true.
            isFirearmsInvolved = false;

            foreach (TransfersIBTSerialNumber serialLine in serials)
            {
                string partNum = serialLine.PartNumber;
                string warehouse = serialLine.Warehouse;
                string serialNum = serialLine.SerialNumber;
                int faRegID = serialLine.FARegID;

                try
                {
                    if (serialLine.IsFirearm)
                    {
                        // Firearm update using FARegID
                        if (!InventoryDL.UpdateInvSerialNumObjectTypeFA(
                                transferNumber,
                                InventoryDL.ObjectType.IBTInvoice,
                                faRegID,
                                conn))
                        {
                            throw new InvalidOperationException($"Firearm serial update failed for FARegID {faRegID}");
                        }

                        isFirearmsInvolved = true;
                    }
                    else
                    {
                        // Standard serial update using SerialNumber
                        if (!InventoryDL.UpdateInvSerialNumObjectType(
                                transferNumber,
                                InventoryDL.ObjectType.IBTInvoice,
                                partNum,
                                serialNum,
                                conn))
                        {
                            throw new InvalidOperationException($"Serial update failed for {serialNum} ({partNum})");
                        }
                    }

                    // Record transaction
                    InvoiceDL.SerialTransactionInsert(
                        warehouse,
                        serialNum,
                        InvoiceDL.TransType.IBTIssue,
                        partNum,
                        PubClass.PUserName,
                        transferNumber,
                        conn
                    );
                }
                catch (Exception)
                {
                    // Rethrow to roll back the full transaction
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Draws a customer payment number from the pool on the given connection, posts a customer
        /// payment and a journal entry, marks the number used, and writes an audit record.
        /// Exceptions are rethrown unchanged, so the caller's scope decides whether the work is
        /// rolled back.
        /// </summary>
        private bool UpdateHeaderAndFinancials(TransfersIBTHeader ibtHeader, string transferNumber, string branchCode, DbConnection externalConn)
        {
            try
            {
                // The pool call returns a comma-separated string: element 0 is the payment number
                // and element 1 is the pool index. For example, "A,17" gives custPaymentNumber "A"
                // and payPoolNum 17. A result without a second part, or a non-numeric index,
                // throws.
                string[] poolInfo = NumberPool.GetNextItemNumber(
                    NumberPool.NumberType.CustomerPaymentsNumber,
                    externalConn
                ).Split(',');

                string custPaymentNumber = poolInfo[0];
                int payPoolNum = Convert.ToInt32(poolInfo[1]);

                // On a consignment transfer, the payment and journal carry zero amounts with the
                // labels "IBT Cons" and "IBTInvoice Cons". Otherwise the header's Inclusive value
                // is posted as the amount under "IBT" and "IBTInvoice".
                if (ibtHeader.IsConsignment)
                {
                    FinancialDLLinq.InsertCustPayment(
                        transferNumber, DateTime.Now.Date,
                        ibtHeader.CustomerNumber, ibtHeader.CustomerName, "", "",
                        PubClass.PUserName, 0, 0, 0, 0, 0, 0, 0,
                        custPaymentNumber, 0, "IBT Cons", 0,
                        PubClass.TillName, PubClass.CashDrawer, "", 0, "", branchCode,
                        externalConn
                    );

                    FinancialDLLinq.InsertCustJournal(
                        ibtHeader.CustomerNumber, DateTime.Now.Date,
                        "IBTInvoice Cons", transferNumber,
                        0, transferNumber, "",
                        ibtHeader.Inclusive, PubClass.PUserName, false,
                        externalConn
                    );
                }
                else
                {
                    FinancialDLLinq.InsertCustPayment(
                        transferNumber, DateTime.Now.Date,
                        ibtHeader.CustomerNumber, ibtHeader.CustomerName, "", "",
                        PubClass.PUserName, ibtHeader.Inclusive, 0, 0, 0, 0, 0, 0,
                        custPaymentNumber, 0, "IBT", ibtHeader.Inclusive,
                        PubClass.TillName, PubClass.CashDrawer, "", 0, "", branchCode,
                        externalConn
                    );

                    FinancialDLLinq.InsertCustJournal(
                        ibtHeader.CustomerNumber, DateTime.Now.Date,
                        "IBTInvoice", transferNumber,
                        ibtHeader.Inclusive, transferNumber, "",
                        ibtHeader.Inclusive, PubClass.PUserName, false,
                        externalConn
                    );
                }

                // The payment number is marked used only after both postings succeed, on the same
                // connection.
                NumberPool.SetAsUsedPoolNumber(payPoolNum, NumberPool.NumberType.CustomerPaymentsNumber, externalConn);

                Logging.Log(DateTime.Now, PubClass.PUserName, AuditTrail.FunctionType.W, AuditTrail.ActionType.IBTPro,
                    transferNumber, AuditTrail.ObjectType.IBT, "", "", "", "IBT", externalConn
                );

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// After confirmation, deducts stock, moves serials and posts financials in one
        /// transaction, then marks the IBT processed. Afterwards, a transfer from a request gets
        /// stock-in-transit rows and an unprompted firearm dispatch form, while other transfers ask
        /// before dispatching firearms.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Process this transfer?", "Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != System.Windows.Forms.DialogResult.Yes) return;

            // BranchCode is taken from the default warehouse only when branches are enabled.
            // Otherwise it keeps whatever value it already held.
            if (InventoryDLLINQ.IsBranchesEnabled())
            {
                BranchCode = InventoryDLLINQ.GetWarehouseBranchCode(PubClass.PMyDefaultWH);
            }

            Validate();
            bsTransfersIBTLines.EndEdit();
            bsTransfersIBTSerialNumber.EndEdit();
            bsTransfersIBTHeader.EndEdit();

            List<TransfersIBTLine> currentLines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
            List<TransfersIBTSerialNumber> currentSerials = bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>().ToList();

            // Processed is set on the bound header in memory before the transaction. It is not
            // part of the connection's work inside the scope.
            IBTH = (TransfersIBTHeader)bsTransfersIBTHeader.Current;
            IBTH.Processed = true;
            bool isFirearmsInvolved = false;
            try
            {
                // The connection is opened inside the scope, so a provider that supports
                // System.Transactions enlists it in the ambient transaction. The provider name and
                // connection string come from the same configuration entry.
                using (TransactionScope scope = new TransactionScope())
                using (var conn = DbProviderFactories.GetFactory(ConfigurationManager
                    .ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ProviderName).CreateConnection())
                {
                    conn.ConnectionString = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
                    conn.Open();

                    bool linesOk = ProcessIBTLines(currentLines, IBTH.IBTNumber, BCode, ToBCode, AllowInterBranch, IBTH, conn);
                    bool serialsOk = ProcessSerialNumbers(currentSerials, IBTH.IBTNumber, out isFirearmsInvolved, conn);
                    bool headerOk = UpdateHeaderAndFinancials(IBTH, IBTH.IBTNumber, BranchCode, conn);

                    // The helpers throw on failure, so this check is a second guard that would
                    // only act if one returned false.
                    if (!(linesOk && serialsOk && headerOk))
                        throw new InvalidOperationException("IBT processing failed");

                    // The IBT is marked processed in the database only after lines, serials and
                    // financials have all run on this connection.
                    Classes.IBTIWT.UpdateIBTProcessed(IBTH.IBTNumber, conn);
                    scope.Complete();
                }
                // Refresh with KeepCurrentValues reloads the database values as originals but
                // keeps in-memory edits such as Processed on IBTH.
                TDB.Refresh(RefreshMode.KeepCurrentValues, IBTH);

                if (IsFromTRequest)
                {
                    // This runs after the scope has completed and uses TDB, so the
                    // stock-in-transit inserts are not part of the processing transaction.
                    MoveToStockInTransit();

                    if (isFirearmsInvolved)
                    {
                        ShowFirearmDispatchForm(IBTH);
                    }
                }
                else
                {
                    if (isFirearmsInvolved)
                    {
                        DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Dispatch this/these Firearms?", "Inter-Branch Transfer", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            ShowFirearmDispatchForm(IBTH);
                        }
                    }
                }

                ExistingIBT(IBTH.IBTNumber);
            }
            catch (Exception ex)
            {
                // The message includes the whole exception text, stack trace included, because ex
                // is concatenated as a string.
                DevExpress.XtraEditors.XtraMessageBox.Show("An unexpected error occurred while processing the IBT. - " + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the firearm dispatch form modally for the header's IBT number, date and customer,
        /// with IsFromTransfer set.
        /// </summary>
        private void ShowFirearmDispatchForm(TransfersIBTHeader header)
        {
            MelvinixFAC.frmDispatchInvoiceFirearms frmDispatch = new MelvinixFAC.frmDispatchInvoiceFirearms
            {
                InvoiceNumber = header.IBTNumber,
                InvoiceDate = header.IBTDate,
                CustomerNumber = header.CustomerNumber,
                IsFromTransfer = true
            };

            frmDispatch.ShowDialog();
        }

        /// <summary>
        /// Writes one TransferStockInTransit row per transfer line, each submitted on its own
        /// through TDB. It reads IBTH and both binding sources, so it expects the transfer already
        /// to be loaded on the form.
        /// </summary>
        private void MoveToStockInTransit()
        {
            List<TransfersIBTLine> ITLines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
            // The request header and lines are matched on the order number and the requesting
            // branch. A transfer line with no matching request line (one imported from a GRV, say)
            // goes in transit with a requested quantity of 0, to the warehouse of the request's
            // first line.
            TransferRequestHeader RequestHeader = TDB.TransferRequestHeaders.Where(x => x.TRNumber == IBTH.OrderNumber && x.FromBranchCode == IBTH.RequestBranchCode).FirstOrDefault();
            List<TransferRequestLine> RequestLines = TDB.TransferRequestLines.Where(x => x.TRNumber == IBTH.OrderNumber && x.BranchCode == IBTH.RequestBranchCode).ToList();

            foreach (TransfersIBTLine item in ITLines) {
                TransferRequestLine RequestLine = RequestLines.Where(x => x.PartNumber == item.PartNumber).FirstOrDefault() ?? new TransferRequestLine { Warehouse = RequestLines.First().Warehouse };

                TransferStockInTransit ItemLine = new TransferStockInTransit();
                ItemLine.IBTNumber = IBTH.IBTNumber;
                ItemLine.TRNumber = IBTH.OrderNumber;
                // The requesting branch comes from the request header's FromBranchCode, and the
                // supplying branch from its BranchName. A missing request header means these reads
                // fail.
                ItemLine.RequestingBranch = RequestHeader.FromBranchCode;
                ItemLine.RequestingWareHouse = RequestLine.Warehouse;
                ItemLine.RequestingCustNo = IBTH.CustomerNumber;
                ItemLine.SupplyingBranch = RequestHeader.BranchName;
                ItemLine.SupplyingWarehouse = item.Warehouse;
                ItemLine.SupplyingSuppNo = RequestHeader.SupplierNumber;
                ItemLine.ItemCode = item.PartNumber;
                ItemLine.Description = item.Description;
                // Supplied quantity is the OH and consignment transfer quantities added together.
                // For example, 3 OH plus 2 consignment gives 5.
                ItemLine.RequestedQty = RequestLine.QTyRequest;
                ItemLine.SupplyingQty = item.OHTransQty + item.ConsTransQty;
                ItemLine.SupplyingOHQty = item.OHAvailable;
                ItemLine.SupplyingConsQty = item.ConsOHAvailable;
                ItemLine.SupplyingCost = item.UnitCost;
                ItemLine.IsSerialItem = item.SerialItem;
                ItemLine.SerialNumber = item.SerailNumber;
                ItemLine.SerialItemDispatched = false;
                ItemLine.Processed = false;

                // The serial row is matched on part number and on the serial compared trimmed and
                // upper-cased, so " ab12 " matches "AB12". Finding it moves the serial binding
                // source's Position, which changes the current row of the serial grid.
                TransfersIBTSerialNumber SNLine = bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>().ToList().Find(f => f.PartNumber == item.PartNumber && f.SerialNumber.ToUpper().Trim() == item.SerailNumber.ToUpper().Trim());
                int listIndex = bsTransfersIBTSerialNumber.IndexOf(SNLine);
                if (listIndex > -1) {
                    bsTransfersIBTSerialNumber.Position = listIndex;
                    TransfersIBTSerialNumber SerialLine = (TransfersIBTSerialNumber)bsTransfersIBTSerialNumber.Current;

                    ItemLine.FARegID = SerialLine.FARegID;
                    ItemLine.SerialNumber = SerialLine.SerialNumber;
                }
                else {
                    // Without a matching serial row, FARegID is 0 and the line's own SerailNumber
                    // stays as the serial.
                    ItemLine.FARegID = 0;
                }

                TDB.TransferStockInTransits.InsertOnSubmit(ItemLine);
                TDB.SubmitChanges();
            }
        }

        /// <summary>
        /// Works only with the firearm control module licensed. The prompt text depends on
        /// FirearmsToDispatch, but a Yes to either prompt opens the same dispatch form for the
        /// current IBT.
        /// </summary>
        private void btnDispatchAll_Click(object sender, EventArgs e)
        {
            if (PubClass.FirearmControlM)
            {
                string mssg = FirearmsToDispatch? "Continue to Dispatch this/these Firearms?" : "View Dispatched Firearms?";
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(mssg, "Inter-Branch Transfer", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    MelvinixFAC.frmDispatchInvoiceFirearms SF = new MelvinixFAC.frmDispatchInvoiceFirearms();
                    SF.InvoiceNumber = IBTH.IBTNumber;
                    SF.IsFromTransfer =true;
                    // The form wants a DateTime, so IBTH.IBTDate is passed through
                    // Convert.ToDateTime.
                    SF.InvoiceDate = Convert.ToDateTime(IBTH.IBTDate);
                    SF.CustomerNumber = IBTH.CustomerNumber;
                    SF.ShowDialog();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Firearm Control Module not Licensed. Please contact Melvinix Software Solutions for a license.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler and the two click handlers below keep SelectedRow equal to the serial
        /// grid's focused or clicked row handle. The button editors read it.
        /// </summary>
        private void gvSerialItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvSerialItems_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }
        private void gvSerialItems_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void bbtnPartNumberSer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The part number is read from the serial grid at SelectedRow and its inventory record
            // is opened. A row without a value throws on ToString.
            object ItemNumPass = gvSerialItems.GetRowCellValue(SelectedRow, "PartNumber");
            clsFormView.ViewInventory(ItemNumPass.ToString());
        }

        /// <summary>
        /// Opens the firearm register read-only for the FARegID on the selected serial row. This
        /// needs the firearm control module license.
        /// </summary>
        private void bbtnSerialNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (PubClass.FirearmControlM)
            {
                string SO = IWTNumber;
                object TR = gvSerialItems.GetRowCellValue(SelectedRow, "SerialNumber");
                object TR2 = gvSerialItems.GetRowCellValue(SelectedRow, "FARegID");

                MelvinixFAC.frmFirearmRegisterN FR = new MelvinixFAC.frmFirearmRegisterN();
                FR.ViewRegisterOnly = true;
                FR.FARegID = Convert.ToInt32(TR2.ToString());
                FR.IsFromInvoice = false;
                FR.InvoiceNumber = string.Empty;
                FR.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Firearm Control Module not Licensed. Please contact Melvinix Software Solutions for a license.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbtnPartNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Reads the lines grid using SelectedRow, which the row events of both grids set.
            object ItemNumPass = gvSILines.GetRowCellValue(SelectedRow, "PartNumber");
            clsFormView.ViewInventory(ItemNumPass.ToString());
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Preview and print call the same PrintIBT, with the last argument true for preview
            // and false for print.
            IBT.PrintIBT(IWTNumber, IBTH.CustomerNumber, true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            IBT.PrintIBT(IWTNumber, IBTH.CustomerNumber, false);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            IBT.EMailIBT(IBTH.CustomerNumber, IWTNumber);
        }

        /// <summary>
        /// Appends one transfer line per line of the GRV chosen in leGRVNumbers to the lines
        /// binding source. Nothing is stored until the transfer is saved.
        /// </summary>
        private void btnImportGRV_Click(object sender, EventArgs e)
        {
            string GRVNumber = Convert.ToString(leGRVNumbers.EditValue);

            GRVHeader SupplierGRV = DB.GRVHeaders.Where(x => x.GRVNumber == GRVNumber).FirstOrDefault();
            List<GRVLine> GRVLines = DB.GRVLines.Where(x => x.GRVNumber == GRVNumber).ToList();

            foreach (GRVLine Line in GRVLines)
            {
                bsTransfersIBTLines.AddNew();
                TransfersIBTLine ILine = (TransfersIBTLine)bsTransfersIBTLines.Current;
                ILine.IBTNumber = IWTNumber;
                ILine.PartNumber = Line.PartNumber;
                ILine.Description = Line.Description;
                // Unit cost is the discounted line total divided by quantity, rounded to 2 places.
                // For example, 100 over 3 gives 33.33, so MarkUpTotal and Total below become
                // 99.99.
                ILine.UnitCost = Math.Round(Convert.ToDouble(Line.DiscountedTotal) / Line.Qty.Value, 2);
                // The quantity goes to the consignment fields when the GRV is marked consignment
                // and to the OH fields when it is marked not consignment. The other pair is set to
                // 0.
                ILine.ConsOHAvailable = SupplierGRV.IsConsignment == true ? Line.Qty.Value : 0;
                ILine.ConsTransQty = SupplierGRV.IsConsignment == true ? Line.Qty.Value : 0;
                ILine.MarkUpPerc = 0.00;
                ILine.MarkUpTotal = ILine.UnitCost * Line.Qty.Value;
                ILine.SerialItem = false;
                ILine.OHAvailable = SupplierGRV.IsConsignment == false ? Line.Qty.Value : 0;
                ILine.OHTransQty = SupplierGRV.IsConsignment == false ? Line.Qty.Value : 0;
                ILine.SerailNumber = "";
                ILine.Warehouse = Line.Warehouse;
                ILine.Total = ILine.UnitCost * Line.Qty.Value;
                ILine.TAX = Line.TAX;
                ILine.IsAlias = Line.IsAlias;
                ILine.Colour = Line.Colour;
                ILine.Size = Line.Size;
                ILine.AliasItemcode = Line.AliasItemcode;
                ILine.CreditQty = 0;
            }
        }
    }
}
