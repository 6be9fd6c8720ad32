/*
 * Event handlers for the inter-branch transfer form: cancelling an IBT, creating a purchase order
 * from it, closing and saving it, printing its picking list, converting it to consignment and
 * opening a task about it. Cancelling a processed IBT adds each line's transferred quantities back
 * to its warehouse. It returns firearm stock serial by serial, flags the header through raw SQL
 * and posts a negating customer journal. Handlers that write through SQL then refresh the shared
 * IBTH entity from the TDB context and reload the form with ExistingIBT, so the bindings show the
 * database values rather than stale cached ones.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixDataLib;
using MelvinixInterBranch;
using MelvinixPrinting.Classes;
using MelvinixTasks;
using melvinix;


namespace NorvoNor
{
    public partial class frmIBTcs
    {
        private void btnCancelIBT_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Do you want to cancel this IBT?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // Any non-empty text, whitespace included, counts as a cancel reason; without one
                // nothing at all is changed.
                if (meCancelNote.Text != "")
                {
                    try
                    {
                        // Only a processed IBT has moved stock and posted a journal, so only that
                        // branch reverses them. An unprocessed IBT is only flagged cancelled when
                        // it is closed. Otherwise nothing is changed, and the user is told so.
                        if (IBTH.Processed)
                        {
                            // Lines come from the binding source, so the rows reversed are those
                            // loaded in the grid.
                            List<TransfersIBTLine> Lines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();

                            var IsFirearm = false;

                            foreach (var l in Lines)
                            {
                                var sItemcode = l.PartNumber;
                                var dOHTrans = l.OHTransQty;
                                var dConsTrans = l.ConsTransQty;
                                var dMarkuptotal = l.MarkUpTotal;
                                var sWarehouse = l.Warehouse;
                                IsFirearm = false;

                                // Lines whose item group matches the firearms group ordinally skip
                                // the per-line reversal below; their stock comes back per serial
                                // number in the serial loop instead.
                                if (string.Compare(FirearmsDL.GetFirearmsInventoryGroup(), InventoryDL.GetInventoryItemGroup(l.PartNumber), StringComparison.Ordinal) == 0)
                                    IsFirearm = true;

                                if (!IsFirearm)
                                {
                                    // Quantities are added back to the source warehouse with "+",
                                    // and any alias is adjusted by the negated amount. For
                                    // example, an OHTransQty of 5 raises the warehouse QOH by 5,
                                    // passes -5 to the alias update and then recomputes the item
                                    // total from its warehouses.
                                    if (dOHTrans > 0)
                                    {
                                        //Update Alias, QOH OUT
                                        if (l.IsAlias)
                                            Inventories.UpdateAliasOHOut(l.AliasItemcode, dOHTrans * -1, sWarehouse);
                                        InventoryDL.UpdateInventoryWarehouseQtyOH(sItemcode, dOHTrans, sWarehouse, "+", "IBT");
                                        InventoryDL.UpdateInventoryQtyFromWarehouse(sItemcode, "IBT");

                                    }
                                    // Consignment stock is tracked separately from on-hand stock,
                                    // so its reversal goes through the Cons variants of the same
                                    // calls.
                                    if (dConsTrans > 0)
                                    {
                                        if (l.IsAlias)
                                            Inventories.UpdateAliasConsOHOUT(l.AliasItemcode, dConsTrans * -1, sWarehouse);
                                        InventoryDL.UpdateInventoryWarehouseQtyOHCons(sItemcode, dConsTrans, sWarehouse, "+", "IBT");
                                        InventoryDL.UpdateInventoryQtyFromWarehouseCons(sItemcode, "IBT");
                                    }
                                    // The sell quantity drops by everything this line moved, OH
                                    // and Cons together, e.g. 5 + 2 lowers it by 7.
                                    InventoryDL.UpdateInventoryWarehouseQtySell(sItemcode, dConsTrans + dOHTrans, sWarehouse, "-");
                                    //Update warehouse markup totals
                                    InventoryDL.UpdateInventoryWarehouseAmountSell(sItemcode, dMarkuptotal, sWarehouse);
                                }

                                // For a consignment IBT, each line, firearms included, also gets
                                // an IBTIssue consignment record with its OH quantity and totals.
                                if (IBTH.IsConsignment)
                                {
                                    CustConsignments.InsertCustConsignments(IBTH.IBTNumber, CustConsignments.DocType.IBTIssue, l.PartNumber, l.OHTransQty, l.UnitCost, l.Total, "NONE",
                                        IBTH.CustomerNumber, l.Warehouse, l.Total, "", l.AliasItemcode);
                                }
                            }

                            //Serial numbers
                            List<TransfersIBTSerialNumber> SNS = bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>().ToList();
                            bool SerialDispatched = false;
                            foreach (TransfersIBTSerialNumber SN in SNS)
                            {
                                var sitemcode = SN.PartNumber;
                                var SerialWarehouse = SN.Warehouse;
                                var sSerialNumber = SN.SerialNumber;
                                var SerialFAReg = SN.FARegID;
                                SerialDispatched = SN.Dispatched;

                                // A serial that is already dispatched ends the loop at this point,
                                // and the serials after it are not processed.
                                if (!SerialDispatched)
                                {
                                    if (SN.IsFirearm && !SerialDispatched)
                                    {
                                        // Firearm serials are looked up by their registration ID
                                        // rather than by part and serial number.
                                        InventoryDL.UpdateInvSerialNumObjectTypeFA(IWTNumber, InventoryDL.ObjectType.IBTOut, SerialFAReg);

                                        // Serials carry no quantity of their own, so each takes its
                                        // share of the transfer quantities of the lines with the
                                        // same part number. With no match, the share is 0 and both
                                        // stock updates below are skipped.
                                        int nSerials = SNS.Count(s => s.PartNumber == sitemcode);
                                        var dSerialOHQty = Lines.Where(line => line.PartNumber == sitemcode).Sum(line => line.OHTransQty) / nSerials;
                                        var dSerialConsQty = Lines.Where(line => line.PartNumber == sitemcode).Sum(line => line.ConsTransQty) / nSerials;

                                        if (dSerialOHQty > 0)
                                        {
                                            InventoryDL.UpdateInventoryWarehouseQtyOH(sitemcode, dSerialOHQty, SerialWarehouse, "+", "IBT");
                                            InventoryDL.UpdateInventoryQtyFromWarehouse(sitemcode, "IBT");
                                        }
                                        if (dSerialConsQty > 0)
                                        {
                                            InventoryDL.UpdateInventoryWarehouseQtyOHCons(sitemcode, dSerialConsQty, SerialWarehouse, "+", "IBT");
                                            InventoryDL.UpdateInventoryQtyFromWarehouseCons(sitemcode, "IBT");
                                        }

                                        // Each firearm serial lowers the sell quantity by exactly
                                        // 1, whatever share of the line quantity it returned
                                        // above.
                                        InventoryDL.UpdateInventoryWarehouseQtySell(sitemcode, 1, SerialWarehouse, "-");
                                    }
                                    else
                                    {
                                        // Non-firearm serials only change their object type; their
                                        // stock was already returned in the line loop.
                                        InventoryDL.UpdateInvSerialNumObjectType(IWTNumber, InventoryDL.ObjectType.IBTOut, sitemcode, sSerialNumber);
                                    }

                                    //Serial transaction
                                    InvoiceDL.SerialTransactionInsert(SerialWarehouse, sSerialNumber, InvoiceDL.TransType.IBT, sitemcode, melvinix.PubClass.PUserName, IWTNumber);
                                }
                                else
                                {
                                    XtraMessageBox.Show("Firearms already dispatched. Please create a new Purchase Order.", "IBT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                }
                            }

                            // The header is flagged through SQL rather than through IBTH, which is
                            // why the entity is refreshed after the try block.
                            TDB.ExecuteCommand("Update TransfersIBTHeader set TransactionCancelled = 1 WHERE IBTNumber = {0}", IBTH.IBTNumber.Trim());

                            // The consignment journal posts 0 in the fifth argument, while the
                            // normal one posts the negated inclusive total in both amount
                            // positions. For example, an Inclusive of 1150 posts -1150 twice.
                            if (IBTH.IsConsignment)
                            {
                                FinancialDLLinq.InsertCustJournal(IBTH.CustomerNumber, DateTime.Now.Date, "IBTInvoice Cons-Cancel", IWTNumber, 0, IWTNumber, "", IBTH.Inclusive * -1, PubClass.PUserName, false);
                            }
                            else
                            {
                                FinancialDLLinq.InsertCustJournal(IBTH.CustomerNumber, DateTime.Now.Date, "IBTInvoice-Cancel", IWTNumber, IBTH.Inclusive * -1, IWTNumber, "", IBTH.Inclusive * -1, PubClass.PUserName, false);
                            }

                            Logging.Log(DateTime.Now, PubClass.PUserName, AuditTrail.FunctionType.IBT, AuditTrail.ActionType.InterBranchCancelled, IBTH.IBTNumber.Trim(), AuditTrail.ObjectType.InterBranch, "", "", "", "IBT");


                        }
                        else if (!IBTH.Processed && IBTH.TransactionClosed)
                        {
                            //Not processed
                            TDB.ExecuteCommand("Update TransfersIBTHeader set TransactionCancelled = 1 WHERE IBTNumber = {0}", IBTH.IBTNumber.Trim());
                        }
                        else
                        {
                            XtraMessageBox.Show("Only a closed IBT can be cancelled. Update it first.", "IBT Cancel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Returning here skips the refresh and reload below as well, since
                            // they sit after the try block.
                            return;
                        }
                        // The reason is kept with the cancelled IBT.
                        TDB.ExecuteCommand("UPDATE TransfersIBTHeader SET CancelReason = {0} WHERE IBTNumber = {1}", meCancelNote.Text, IBTH.IBTNumber.Trim());

                        XtraMessageBox.Show("IBT Cancelled", "IBT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (Exception ex)
                    {
                        // The full exception text is shown, and the refresh and reload below still
                        // run afterwards.
                        XtraMessageBox.Show(ex.ToString(), "IBT Cancel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // OverwriteCurrentValues replaces the cached header with the database row, so
                    // the cancelled flag and reason set by SQL become visible.
                    TDB.Refresh(RefreshMode.OverwriteCurrentValues, IBTH);
                    ExistingIBT(IBTH.IBTNumber.Trim());
                }
                else
                {
                    XtraMessageBox.Show("Please enter a reason in the Cancel Notes area.", "IBT Cancel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        private void gvSILines_ShownEditor(object sender, EventArgs e)
        {
            // BeginInvoke defers SelectAll until the current event has finished, so it acts on the
            // editor once it is fully shown.
            BeginInvoke(new Action(() =>
            {
                gvSILines.ActiveEditor.SelectAll();
            }));
        }

        private void frmIBTcs_Shown(object sender, EventArgs e)
        {
            // The scan line gets focus once the form is shown, so scanning can start straight
            // away.
            ISL.txtScanLine.Focus();
        }

        private void btnCreateIBOrder_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Continue to create a Purchase Order at the requesting Branch?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                frmIBTToPO frm = new frmIBTToPO();
                frm.IBTNumber = IBTH.IBTNumber;
                frm.ShowDialog();
                // The header is changed only if the dialog reports that a purchase order was
                // created. Validate and EndEdit push pending grid edits into IBTH before
                // SubmitChanges writes it.
                if (frm.PODone)
                {
                    IBTH.OrderNumber = frm.PONumber;
                    Validate();
                    bsTransfersIBTHeader.EndEdit();
                    TDB.SubmitChanges();
                    ExistingIBT(IBTH.IBTNumber);
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Closing the transaction is what later allows an unprocessed IBT to be cancelled.
            IBTH.TransactionClosed = true;
            SaveOnly();
            ExistingIBT(IWTNumber);
        }

        private void btnPrintPickingList_Click(object sender, EventArgs e)
        {
            // The IBT is saved and reloaded first, so the picking list prints what is on screen.
            SaveOnly();
            ExistingIBT(IWTNumber);
            MelvinixPrinting.Classes.IBT.PrintIBTPickingList(IWTNumber, IBTH.CustomerNumber, true);
        }

        private void btnConvertToCons_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Continue to convert this IBT to Consignment?", "Convert IBT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                List<TransfersIBTLine> Lines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
                foreach (var l in Lines)
                {
                    // Each line is recorded as an IBTCons consignment entry with its OH quantity
                    // and totals.
                    CustConsignments.InsertCustConsignments(IBTH.IBTNumber, CustConsignments.DocType.IBTCons, l.PartNumber, l.OHTransQty, l.UnitCost, l.Total, "NONE",
                    IBTH.CustomerNumber, l.Warehouse, l.Total, "", l.AliasItemcode);
                }

                // These deletes go through the DB context, not TDB. They remove the IBT's invoice
                // journal and IBT payment for this customer before the zero-value consignment
                // entries replace them.
                DB.ExecuteCommand("DELETE FROM Journal WHERE client  = {0} AND JournalDesc = 'IBTInvoice' AND RefInv = {1}", IBTH.CustomerNumber, IBTH.IBTNumber);
                DB.ExecuteCommand("DELETE FROM Payment WHERE CustomerNumber  = {0} AND  [Payment Type] = 'IBT' AND InvoiceNumber = {1}", IBTH.CustomerNumber, IBTH.IBTNumber);

                NumberPool.CheckPool(NumberPool.PrefixField.PrefixOne, NumberPool.NumberField.Numberfield3, NumberPool.NumberType.IBTPICKREF);
                // The pool returns the next number as text that is split at the comma. The first
                // part becomes the payment reference, and the second is parsed to an int so that
                // number can be marked used once the payment exists.
                string strrecno = NumberPool.GetNextItemNumber(NumberPool.NumberType.IBTPICKREF);
                string[] Parts = strrecno.Split(',');
                strrecno = Parts[0];
                int intrecno = Convert.ToInt32(Parts[1]);

                FinancialDLLinq.InsertCustPayment(IWTNumber, DateTime.Now.Date, IBTH.CustomerNumber, IBTH.CustomerName, "", "", PubClass.PUserName, 0, 0, 0, 0, 0, 0, 0, strrecno, 0, "IBT Cons", 0, PubClass.TillName, PubClass.CashDrawer, "", 0, "", BranchCode);
                FinancialDLLinq.InsertCustJournal(IBTH.CustomerNumber, DateTime.Now.Date, "IBTInvoice Cons", IWTNumber, 0, IWTNumber, "", 0, PubClass.PUserName, false);

                // The number is marked used only after the payment insert, so a failure before
                // this point leaves it unused in the pool.
                NumberPool.SetAsUsedPoolNumber(intrecno, NumberPool.NumberType.IBTPICKREF);

                Logging.Log(DateTime.Now, PubClass.PUserName, AuditTrail.FunctionType.IBT, AuditTrail.ActionType.InterBranchConvertToCons, IWTNumber, AuditTrail.ObjectType.InterBranch, "", "", "", "IBT");

                // IsConsignment is written through DB, so the TDB copy of IBTH is refreshed and
                // the binding reset before reloading.
                DB.ExecuteCommand("UPDATE TransfersIBTHeader SET IsConsignment = 1 WHERE IBTNumber = {0}", IBTH.IBTNumber);
                TDB.Refresh(RefreshMode.OverwriteCurrentValues, IBTH);
                bsTransfersIBTHeader.ResetCurrentItem();
                ExistingIBT(IBTH.IBTNumber);
            }
        }

        private void btnNewTask_Click(object sender, EventArgs e)
        {
            string sRecipient = "";
            string sTaskFor = IBTH.UserName.ToUpper().Trim();
            string sCreatedBy = PubClass.PUserName.ToUpper().Trim();

            // Names are compared upper-cased and trimmed, so an owner stored as "user1 " matches a
            // current user "USER1", and then no additional recipient is set.
            if (sCreatedBy != sTaskFor)
            {
                sRecipient = sTaskFor;
            }

            var f = new frmTask();
            f.iAction = 1;
            f.iTransactionType = "IBT";
            f.iTransactionNumber = IBTH.IBTNumber;
            f.AdditionalRecipient = sRecipient;
            f.iName = IBTH.CustomerName;
            f.IsfromMainTask = false;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.BringToFront();
            // Show is non-modal, so the task form stays open alongside this one.
            f.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose and only
            // when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
