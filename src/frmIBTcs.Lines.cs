/*
 * Handles the line side of an inter-branch transfer form: picking a customer onto the header,
 * turning scanned items into transfer lines with matching serial-number records, recalculating
 * line and header totals as values change, and deleting lines. Scanned items come from the scan
 * control (ISL) through its text box's enabled change and go to AddNewLine. AddNewLine either
 * merges the item into a matching line, fills a waiting serial placeholder, adds a new line, or
 * hands alias items to a selection dialog in AddAliasLines. The three binding sources for header,
 * lines and serial numbers are the shared state; many steps set Position or call AddNew and then
 * read Current, so those calls must stay in that order. Header totals are rebuilt from every
 * line's MarkUpTotal and TAX in the ItemChanged handler, and deletions reach the database through
 * TDB only once the header is saved.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using static MelvinixCore.Inventories;
using MelvinixDataLib;
using static MelvinixDataLib.InventoryDLLINQ;
using MelvinixPrinting;
using melvinix;

namespace NorvoNor
{
    public partial class frmIBTcs : XtraForm
    {
        /// <summary>
        /// Has two roles. While the transfer is unsaved or new, it opens customer maintenance in
        /// select mode and copies the chosen customer onto the current header. Once saved and not
        /// new, it only opens the profile of the header's customer.
        /// </summary>
        private void btnSearchCust_Click(Object sender, EventArgs e)
        {
            if (!bSaved || IsNew)
            {
                var fma = new frmMaintain();
                fma.IsCustomer = true;
                fma.SelectRequired = true;
                fma.Text = "Maintain Customers";
                // The chosen customer comes back through PubClass.CUSTId after the dialog closes;
                // it is cleared first, so a list closed without a pick matches no customer and
                // changes nothing.
                PubClass.CUSTId = 0;
                // ShowDialog blocks until the list closes, so CUSTId is read only after the user
                // has finished.
                fma.ShowDialog();

                int CustID = PubClass.CUSTId;
                // FirstOrDefault gives null when no customer has that id, as with the cleared 0,
                // and the return then leaves the header and buttons untouched.
                Cust = DB.Customers.Where(x => x.CustID == CustID).FirstOrDefault();
                if (Cust == null) return;

                // The header is taken from the binding source's current item, so the customer
                // fields land in the record the form is bound to.
                IBTH = (TransfersIBTHeader) bsTransfersIBTHeader.Current;
                IBTH.CustomerNumber = Cust.CustomerNumber;
                IBTH.Address1 = Cust.Address1;
                IBTH.Address2 = Cust.Address2;
                IBTH.Address3 = Cust.Address3;
                IBTH.Address4 = Cust.Address4;
                IBTH.AddressCode = Cust.AddressCode;
                // The name is stored as surname, comma, initial; for example "Smith" and "J"
                // become "Smith,J".
                IBTH.CustomerName = Cust.CustomerName + "," + Cust.Initial;
                // These casts need Vatable and AllowConsignment to hold a value; a null there
                // throws on the cast.
                IBTH.Vatable = (bool) Cust.Vatable;
                IBTH.VATNumber = Cust.VatNumber;
                IBTH.IsConsignment = (bool) Cust.AllowConsignment;

                // Saving, scanning, the GRV list and GRV import become usable only after a
                // customer is set.
                btnSave.Enabled = true;
                ISL.Visible = true;
                leGRVNumbers.Enabled = true;
                btnImportGRV.Enabled = true;

                // Inter-branch transfer starts again from the inventory parameters for each customer
                // picked, and a customer with no branch code turns it off.
                AllowInterBranch = DB.InventoryParameters.Select(x => x.AllowInterBranch).FirstOrDefault();
                if (AllowInterBranch)
                {
                    //Get Customer Branch Code
                    ToBCode = Customers.GetCustBranchCode(IBTH.CustomerNumber);

                    if (ToBCode == null || ToBCode == "")
                    {
                        AllowInterBranch = false;
                    }
                }
            }
            else
            {
                // The profile opens without blocking the form, and it reads IBTH directly, so a
                // header must already be set.
                var vp = new frmViewProfile();
                vp.IsCustomer = true;
                vp.CustNumber = IBTH.CustomerNumber;
                vp.BringToFront();
                vp.Show();
            }
        }

        /// <summary>
        /// Acts only when the scan box turns disabled: the finished scan is read from ISL, added,
        /// and the box is enabled again for the next scan. Re-enabling raises this event again, and
        /// the guard skips that second call.
        /// </summary>
        private void txtScanLine_EnabledChanged(Object sender, EventArgs e)
        {
            if (!ISL.txtScanLine.Enabled)
            {
                ISCLine = ISL.ISCLine;
                AddNewLine(ISCLine);
                ISL.txtScanLine.Enabled = true;
            }
        }

        /// <summary>
        /// Routes one scanned item by mode. From a transfer request, a serial scan fills a
        /// placeholder line. Otherwise, not-tally non-alias items always add a new line, plain or
        /// alias-only items merge into a matching line or add one, and other alias items go to
        /// AddAliasLines. Every serial item that is accepted also adds a serial record.
        /// </summary>
        private void AddNewLine(ItemScannedLine Line)
        {
            bool SerialItem = Line.IsSerialItem;

            //Check if IBT from Transfer Request!
            if (IsFromTRequest)
            { //editing from transfer request
                // A placeholder is a line for the same part whose SerailNumber is the literal
                // "REQUIRED"; Find takes the first such line in list order.
                TransfersIBTLine Srch = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList().Find(f => f.PartNumber == Line.ItemCode && f.SerailNumber == "REQUIRED");
                int Index = bsTransfersIBTLines.IndexOf(Srch);
                // Only a serial item with a waiting placeholder is handled. A non-serial scan, or
                // one with no placeholder left, changes nothing and shows no message.
                if (Index > -1 & SerialItem)
                {
                    // Moving Position makes the found line Current, so the cast below reads that
                    // line and not the last one added.
                    bsTransfersIBTLines.Position = Index;
                    TransfersIBTLine SILNew = (TransfersIBTLine) bsTransfersIBTLines.Current;

                    //Check for serial item already added
                    if (IsSerialItemInList(Line.Serialnumber))
                    {
                        XtraMessageBox.Show("Serial Item already in the list!", "Serial Item" ,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The line gets the serial only once it is known to be new, so a repeated
                        // serial leaves the placeholder in place.
                        SILNew.SerailNumber = Line.Serialnumber;
                        // AddNew appends a serial record and makes it Current, so its fields are
                        // filled straight after.
                        bsTransfersIBTSerialNumber.AddNew();
                        TransfersIBTSerialNumber NTN = (TransfersIBTSerialNumber) bsTransfersIBTSerialNumber.Current;

                        //Check if Firearm or Ammo
                        if (string.Compare(FirearmsDL.GetFirearmsInventoryGroup(),
                                InventoryDL.GetInventoryItemGroup(Line.ItemCode), StringComparison.Ordinal) == 0)
                        {
                            NTN.IsFirearm = true;
                            NTN.FARegID = Convert.ToInt32(Line.FARegID);
                        }
                        else
                        {
                            NTN.IsFirearm = false;
                            NTN.FARegID = 0;
                        }

                        // Each serial record starts undispatched and is tied to the transfer
                        // number, part, serial and warehouse of the scan.
                        NTN.Dispatched = false;
                        NTN.IBTNumber = IWTNumber;
                        NTN.PartNumber = Line.ItemCode;
                        NTN.SerialNumber = Line.Serialnumber;
                        NTN.Warehouse = Line.ItemWarehouse;
                    }
                }
            }
            else
            { //Regular IBT
                //Check add line logic for not tally items
                if (Line.NotTally && !Line.IsAlias)
                {
                    // A repeated serial is rejected before anything is added, so no line is left
                    // without its serial record.
                    if (Line.IsSerialItem)
                    {
                        if (IsSerialItemInList(Line.Serialnumber))
                        {
                            XtraMessageBox.Show("Serial Item already in the list!", "Serial Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    bsTransfersIBTLines.AddNew();

                    TransfersIBTLine SILNew = (TransfersIBTLine) bsTransfersIBTLines.Current;
                    SILNew.IBTNumber = IWTNumber;
                    SILNew.PartNumber = Line.ItemCode;
                    SILNew.Description = Line.Description;
                    // A new line starts at quantity 1 with zero mark-up, so UnitCost, Total and
                    // MarkUpTotal all equal LRCost; an LRCost of 25 puts 25 in each.
                    SILNew.UnitCost = Line.LRCost;
                    SILNew.ConsOHAvailable = Line.ConsOHQty;
                    SILNew.ConsTransQty = 0;
                    SILNew.MarkUpPerc = 0;
                    SILNew.MarkUpTotal = Line.LRCost;
                    SILNew.SerialItem = Line.IsSerialItem;
                    SILNew.OHAvailable = Line.OnHandQty;
                    SILNew.OHTransQty = 1;
                    SILNew.SerailNumber = Line.Serialnumber;
                    SILNew.Warehouse = Line.ItemWarehouse;
                    SILNew.Total = Line.LRCost;
                    SILNew.TAX = Line.TaxPercentage;
                    SILNew.IsAlias = Line.IsAlias;
                    // "NA" in colour, size and alias code marks a line that is not tied to an
                    // alias.
                    SILNew.Colour = "NA";
                    SILNew.Size = "NA";
                    SILNew.AliasItemcode = "NA";
                    SILNew.CreditQty = 0;

                    if (Line.IsSerialItem)
                    {
                        bsTransfersIBTSerialNumber.AddNew();
                        TransfersIBTSerialNumber NTN = (TransfersIBTSerialNumber) bsTransfersIBTSerialNumber.Current;

                        //Check if Firearm or Ammo
                        if (string.Compare(FirearmsDL.GetFirearmsInventoryGroup(),
                                InventoryDL.GetInventoryItemGroup(Line.ItemCode), StringComparison.Ordinal) == 0)
                        {
                            NTN.IsFirearm = true;
                            NTN.FARegID = Convert.ToInt32(Line.FARegID);
                        }
                        else
                        {
                            NTN.IsFirearm = false;
                            NTN.FARegID = 0;
                        }

                        NTN.Dispatched = false;
                        NTN.IBTNumber = IWTNumber;
                        NTN.PartNumber = Line.ItemCode;
                        NTN.SerialNumber = Line.Serialnumber;
                        NTN.Warehouse = Line.ItemWarehouse;
                    }
                }
                else if (!Line.IsAlias || Line.IsAliasOnly)
                {
                    if (Line.IsSerialItem)
                    {
                        if (IsSerialItemInList(Line.Serialnumber))
                        {
                            XtraMessageBox.Show("Serial Item already in the list!", "Serial Item", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    // Alias-only scans match an existing line by AliasItemcode, and other scans
                    // match by PartNumber; in both cases Find takes the first match.
                    TransfersIBTLine Srch;
                    if (Line.IsAliasOnly)
                    {
                        Srch = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList().Find(f => f.AliasItemcode == Line.AliasItemCode); 
                    }
                    else
                    {
                        Srch = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList().Find(f => f.PartNumber == Line.ItemCode); 
                    }

                    int Index = bsTransfersIBTLines.IndexOf(Srch);
                    // When a line is found, the scan adds one on-hand unit to it. A serial scan
                    // that merges keeps the line's first SerailNumber and records the new serial
                    // only in its own serial record.
                    if (Index > -1)
                    {
                        //Update Line Qtys
                        bsTransfersIBTLines.Position = Index;
                        TransfersIBTLine SILNew = (TransfersIBTLine) bsTransfersIBTLines.Current;
                        SILNew.OHTransQty += 1;
                        // The total is rebuilt from the scanned line's cost times the new on-hand
                        // and consignment quantities, keeping the line's mark-up.
                        SILNew.Total = Line.LRCost * (SILNew.OHTransQty + SILNew.ConsTransQty);
                        // For example, an LRCost of 10 with OHTransQty now 3 and ConsTransQty 0
                        // gives a Total of 30, and a MarkUpPerc of 0 leaves MarkUpTotal at 30.
                        SILNew.MarkUpTotal = SILNew.Total * (SILNew.MarkUpPerc / 100 + 1);

                        if (Line.IsSerialItem)
                        {
                            bsTransfersIBTSerialNumber.AddNew();
                            TransfersIBTSerialNumber NTN = (TransfersIBTSerialNumber) bsTransfersIBTSerialNumber.Current;

                            //Check if Firearm or Ammo
                            if (string.Compare(FirearmsDL.GetFirearmsInventoryGroup(),
                                    InventoryDL.GetInventoryItemGroup(Line.ItemCode), StringComparison.Ordinal) == 0)
                            {
                                NTN.IsFirearm = true;
                                NTN.FARegID = Convert.ToInt32(Line.FARegID);
                            }
                            else
                            {
                                NTN.IsFirearm = false;
                                NTN.FARegID = 0;
                            }

                            NTN.Dispatched = false;
                            NTN.IBTNumber = IWTNumber;
                            NTN.PartNumber = Line.ItemCode;
                            NTN.SerialNumber = Line.Serialnumber;
                            NTN.Warehouse = Line.ItemWarehouse;
                        }
                    }
                    else if (Index == -1)
                    {
                        if (Line.IsSerialItem)
                        {
                            if (IsSerialItemInList(Line.Serialnumber))
                            {
                                XtraMessageBox.Show("Serial Item already in the list!", "Serial Item", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }

                        // With no match, a new line is built as in the not-tally branch above,
                        // with quantity 1 and zero mark-up.
                        bsTransfersIBTLines.AddNew();
                        TransfersIBTLine SILNew = (TransfersIBTLine) bsTransfersIBTLines.Current;
                        SILNew.IBTNumber = IWTNumber;
                        SILNew.PartNumber = Line.ItemCode;
                        SILNew.Description = Line.Description;
                        SILNew.UnitCost = Line.LRCost;
                        SILNew.ConsOHAvailable = Line.ConsOHQty;
                        SILNew.ConsTransQty = 0;
                        SILNew.MarkUpPerc = 0;
                        SILNew.MarkUpTotal = Line.LRCost;
                        SILNew.SerialItem = Line.IsSerialItem;
                        SILNew.OHAvailable = Line.OnHandQty;
                        SILNew.OHTransQty = 1;
                        SILNew.SerailNumber = Line.Serialnumber;
                        SILNew.Warehouse = Line.ItemWarehouse;
                        SILNew.Total = Line.LRCost;
                        SILNew.TAX = Line.TaxPercentage;
                        SILNew.IsAlias = Line.IsAlias;
                        SILNew.CreditQty = 0;

                        // For alias-only items, the on-hand, consignment on-hand, colour and size
                        // come from the alias record. They overwrite the on-hand figures set from
                        // the scan above, so this block must stay after those assignments.
                        if (Line.IsAliasOnly)
                        {
                            InventoryAliasList InvAl = Inventories.GetAlias(Line.AliasItemCode);
                            SILNew.OHAvailable = InvAl.CurrentOnHand;
                            SILNew.ConsOHAvailable = InvAl.CurrentConsOnHand;
                            SILNew.Colour = InvAl.Colour;
                            SILNew.Size = InvAl.Size;
                            SILNew.AliasItemcode = Line.AliasItemCode;
                        }
                        else
                        {
                            SILNew.Colour = "NA";
                            SILNew.Size = "NA";
                            SILNew.AliasItemcode = "NA";
                        }

                        if (Line.IsSerialItem)
                        {
                            bsTransfersIBTSerialNumber.AddNew();
                            TransfersIBTSerialNumber NTN = (TransfersIBTSerialNumber) bsTransfersIBTSerialNumber.Current;

                            //Check if Firearm or Ammo
                            if (string.Compare(FirearmsDL.GetFirearmsInventoryGroup(),
                                    InventoryDL.GetInventoryItemGroup(Line.ItemCode), StringComparison.Ordinal) == 0)
                            {
                                NTN.IsFirearm = true;
                                NTN.FARegID = Convert.ToInt32(Line.FARegID);
                            }
                            else
                            {
                                NTN.IsFirearm = false;
                                NTN.FARegID = 0;
                            }

                            NTN.Dispatched = false;
                            NTN.IBTNumber = IWTNumber;
                            NTN.PartNumber = Line.ItemCode;
                            NTN.SerialNumber = Line.Serialnumber;
                            NTN.Warehouse = Line.ItemWarehouse;
                        }
                    }
                }
                //Check if Item is Alias and should be replaced by the inventory item
                else if (Line.IsAlias)
                {
                    // An alias item that is not alias-only lets the user choose its aliases and
                    // quantities instead of adding the scan directly.
                    AddAliasLines(Line);
                }
            }
        }

        /// <summary>
        /// Returns true when any serial record in the binding list, for any part, has exactly this
        /// serial number (ordinal string equality), and false otherwise.
        /// </summary>
        private bool IsSerialItemInList(string SerialNumber)
        {
            bool Result = false;

            TransfersIBTSerialNumber Srch = bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>().ToList().Find(f => f.SerialNumber == SerialNumber);
            int Index = bsTransfersIBTSerialNumber.IndexOf(Srch);
            //serial number already in the list
            if (Index > -1)
            {
                Result = true;
            }
            //serial number not in the list
            else if (Index == -1)
            {
                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// Opens the alias selector for the scanned item. On OK, each chosen alias either adds its
        /// quantity to the line that already carries that AliasItemcode or becomes a new alias
        /// line. Any other dialog result leaves the lines unchanged, and no serial records are
        /// added here.
        /// </summary>
        private void AddAliasLines(ItemScannedLine Line)
        {
            // InvAliases is reset first, so a cancelled pick leaves an empty list rather than the
            // previous selection.
            InvAliases = new List<InventoryAliasList>();
            var sa = new frmSelectAliases();
            sa.Description = Line.Description;
            sa.ItemCode = Line.ItemCode;
            sa.ShowDialog();

            if (sa.DialogResult == DialogResult.OK)
            {
                InvAliases = sa.InvAliases;

                foreach (InventoryAliasList item in InvAliases)
                {
                    //Find the alias in the current list (to update it...if found)
                    TransfersIBTLine Srch = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList().Find(f => f.AliasItemcode == item.Alias);
                    int Index = bsTransfersIBTLines.IndexOf(Srch);

                    if (Index > -1)
                    {
                        //Update Line Qtys
                        bsTransfersIBTLines.Position = Index;
                        TransfersIBTLine SILAlias = (TransfersIBTLine) bsTransfersIBTLines.Current;
                        // An alias already on the transfer has the chosen quantity added to it,
                        // and its totals are cost times the new quantities, with its mark-up.
                        SILAlias.OHTransQty += item.Qty;
                        // The total uses the scanned item's LRCost, not the line's stored
                        // UnitCost.
                        SILAlias.Total = Line.LRCost * (SILAlias.OHTransQty + SILAlias.ConsTransQty);
                        SILAlias.MarkUpTotal = SILAlias.Total * (SILAlias.MarkUpPerc / 100 + 1);
                    }
                    else if (Index == -1)
                    {
                        bsTransfersIBTLines.AddNew();
                        TransfersIBTLine SILAlias = (TransfersIBTLine) bsTransfersIBTLines.Current;
                        SILAlias.IBTNumber = IWTNumber;
                        SILAlias.PartNumber = Line.ItemCode;
                        SILAlias.Description = Line.Description;
                        SILAlias.UnitCost = Line.LRCost;
                        SILAlias.ConsOHAvailable = item.CurrentConsOnHand;
                        SILAlias.ConsTransQty = 0;
                        SILAlias.MarkUpPerc = 0;
                        // A new alias line carries the dialog quantity; for example, an LRCost of
                        // 12 and a Qty of 3 give a Total and MarkUpTotal of 36 at zero mark-up.
                        SILAlias.MarkUpTotal = Line.LRCost * item.Qty;
                        SILAlias.SerialItem = Line.IsSerialItem;
                        SILAlias.OHAvailable = item.CurrentOnHand;
                        SILAlias.OHTransQty = item.Qty;
                        SILAlias.SerailNumber = Line.Serialnumber;
                        SILAlias.Warehouse = Line.ItemWarehouse;
                        SILAlias.Total = Line.LRCost * SILAlias.OHTransQty;
                        SILAlias.TAX = Line.TaxPercentage;
                        // Alias lines keep the scanned item's part number and description, so only
                        // AliasItemcode, colour and size tell one alias line from another.
                        SILAlias.IsAlias = true;
                        SILAlias.Colour = item.Colour;
                        SILAlias.Size = item.Size;
                        SILAlias.AliasItemcode = item.Alias;
                        SILAlias.CreditQty = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the exclusive, VAT and inclusive totals from every line whenever a line item
        /// changes, and leaves them fixed once the transaction is closed. Each line's MarkUpTotal
        /// is its exclusive amount. When the header is vatable and the line's TAX is above 0, the
        /// inclusive amount is MarkUpTotal × (1 + TAX/100). For example, 100 with a TAX of 15 gives
        /// 100 exclusive, 15 VAT and 115 inclusive. A non-vatable header makes every line's VAT 0.
        /// </summary>
        private void CurrencyManager_ItemChanged(Object sender, ItemChangedEventArgs e)
        {
            if (!IBTH.TransactionClosed)
            {
                List<TransfersIBTLine> Lines = bsTransfersIBTLines.List.OfType<TransfersIBTLine>().ToList();
                double TotalLineAmounts = 0;
                double LineExcl = 0;
                double LineVat = 0;
                double TotalAmounts;

                foreach (TransfersIBTLine line in Lines)
                {
                    double TaxPerc = line.TAX;
                    double LineTotal = line.MarkUpTotal;
                    double lVat = 0;
                    double lExcl = 0;

                    if (IBTH.Vatable == false)
                    {
                        lVat = 0;
                        lExcl = LineTotal;
                    }
                    else
                    {
                        //Calcs
                        if (TaxPerc > 0)
                        {
                            lExcl = LineTotal;
                            LineTotal = LineTotal * (TaxPerc / 100 + 1);
                            lVat = LineTotal - lExcl;
                        }
                        else
                        {
                            lVat = 0;
                            lExcl = LineTotal;
                        }
                    }

                    TotalLineAmounts += LineTotal;
                    LineVat += lVat;
                    LineExcl += lExcl;
                }

                // Each figure is rounded to 2 places only at the end, after summing, and the
                // inclusive figure is the rounded sum of the unrounded exclusive and VAT.
                txtExclusive.Text = Math.Round(LineExcl ,2).ToString("N2");
                txtVAT.Text = Math.Round(LineVat,2).ToString("N2");
                TotalAmounts = LineExcl + LineVat ;
                txtInclusive.Text = Math.Round(TotalAmounts ,2).ToString("N2");

                //Update Header as well !
                IBTH.Exclusive = Math.Round(LineExcl ,2);
                IBTH.VAT = Math.Round(LineVat,2);
                IBTH.Inclusive = Math.Round(TotalAmounts ,2);
            }
        }

        /// <summary>
        /// SelectedRow follows the grid row last focused or clicked; this handler and the two click
        /// handlers below all keep it up to date.
        /// </summary>
        private void gvSILines_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvSILines_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvSILines_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvSILines_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            int refIndex = e.RowHandle;
            double MUP = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "MarkUpPerc")) / 100 + 1;

            //Check if serial item!
            bool IsSerial = (bool) gvSILines.GetRowCellValue(refIndex, "SerialItem");
        }

        /// <summary>
        /// Recalculates one row after an edit to the on-hand quantity, consignment quantity, unit
        /// cost or mark-up. Total is (OHTransQty + ConsTransQty) × UnitCost, and MarkUpTotal is
        /// Total × (1 + MarkUpPerc/100). All values are read and written through the grid by field
        /// name for the edited row handle.
        /// </summary>
        private void gvSILines_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            int refIndex = e.RowHandle;
            // MUP is the mark-up factor; a MarkUpPerc of 20 gives 1.2.
            double MUP = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "MarkUpPerc")) / 100 + 1;
            double OHQty = 0;
            double Cost = 0;
            double Total = 0;
            bool IsSerial = (bool) gvSILines.GetRowCellValue(refIndex, "SerialItem");

            // A change to the on-hand transfer quantity is checked against the on-hand figure.
            if (e.Column.ColumnHandle == colOHTransQty.ColumnHandle && !IsSerial)
            {
                double AvaiOH = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHAvailable"));
                double TransOH = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty"));
                // Only a quantity strictly above the available figure asks the user; a quantity
                // equal to it passes without a question.
                if (TransOH > AvaiOH)
                {
                    DialogResult result = XtraMessageBox.Show("Transfer Qty is more than the available Qty! Continue?", "Check",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) +
                                Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                        Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                    }
                    else
                    {
                        // Answering No caps OHTransQty at the available quantity. For example,
                        // with 5 available and 8 typed, the quantity becomes 5, and with
                        // ConsTransQty 2 and UnitCost 10 the Total becomes 70.
                        gvSILines.SetRowCellValue(refIndex, "OHTransQty", AvaiOH);
                        OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty")) + AvaiOH;
                        Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                    }
                }
                else
                {
                    OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) +
                            Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                    Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                }

                // Total is written before MarkUpTotal, which is derived from it with the MUP read
                // at the start.
                Total = OHQty * Cost;

                gvSILines.SetRowCellValue(refIndex, "Total", Total);
                gvSILines.SetRowCellValue(refIndex,"MarkUpTotal", Total * MUP);
            }

            // A consignment quantity change gets the same check against the consignment on-hand
            // figure, capping ConsTransQty when the user says No.
            if (e.Column.ColumnHandle == colConsTransQty.ColumnHandle && !IsSerial)
            {
                double AvaiCons = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsOHAvailable"));
                double TransCons = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                if (TransCons > AvaiCons)
                {
                    DialogResult result = XtraMessageBox.Show("Transfer Qty is more than the available Qty! Continue?", "Check",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) +
                                Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                        Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                    }
                    else
                    {
                        gvSILines.SetRowCellValue(refIndex, "ConsTransQty", AvaiCons);
                        OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) + AvaiCons;
                        Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                    }
                }
                else
                {
                    OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) +
                            Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                    Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                }

                Total = OHQty * Cost;

                gvSILines.SetRowCellValue(refIndex, "Total", Total);
                gvSILines.SetRowCellValue(refIndex, "MarkUpTotal", Total * MUP);
            }

            // A unit cost change is recalculated for serial and non-serial lines alike, with no
            // quantity check.
            if (e.Column.ColumnHandle == colUnitCost.ColumnHandle)
            {
                OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) +
                        Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                Total = OHQty * Cost;

                gvSILines.SetRowCellValue(refIndex, "Total", Total);
                gvSILines.SetRowCellValue(refIndex,"MarkUpTotal", Total * MUP);
            }

            // A mark-up change reads MarkUpPerc again in case the change was to the mark-up
            // itself, then rebuilds MarkUpTotal from it.
            if (e.Column.ColumnHandle == colMarkUpPerc.ColumnHandle)
            {
                OHQty = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "OHTransQty")) +
                        Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "ConsTransQty"));
                Cost = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "UnitCost"));
                Total = OHQty * Cost;
                gvSILines.SetRowCellValue(refIndex, "Total", Total);
                // For example, a Total of 80 with MarkUpPerc 25 gives a factor of 1.25 and a
                // MarkUpTotal of 100.
                MUP = Convert.ToDouble(gvSILines.GetRowCellValue(refIndex, "MarkUpPerc")) / 100 + 1;
                gvSILines.SetRowCellValue(refIndex, "MarkUpTotal", Total * MUP);
            }
        }

        /// <summary>
        /// Deletes the current line after a Yes, and only while the transaction is open. For serial
        /// items, the line's serial records go as well. For a saved header, the deletions are
        /// queued on TDB and submitted at once; for an unsaved header, only the binding lists
        /// change.
        /// </summary>
        private void bbtnDelete_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!IBTH.TransactionClosed)
            {
                DialogResult result = XtraMessageBox.Show("Continue to Delete the selected line?", "Remove Line",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    // The line removed is the binding source's Current item, not the grid's
                    // SelectedRow.
                    TransfersIBTLine SILDelete = (TransfersIBTLine) bsTransfersIBTLines.Current;

                    //Check if Serial Item!
                    if (SILDelete.SerialItem)
                    {
                        // Serial records are first gathered by part number, so a part that appears
                        // on only one line loses all of its serials.
                        List<TransfersIBTSerialNumber> ListSer =
                            bsTransfersIBTSerialNumber.List.OfType<TransfersIBTSerialNumber>()
                                .Where(x => x.PartNumber == SILDelete.PartNumber).ToList();
                        // Where other lines share the part number, each carries its own serial,
                        // and only this line's serial goes with it.
                        if (bsTransfersIBTLines.List.OfType<TransfersIBTLine>().Count(l => l.PartNumber == SILDelete.PartNumber) > 1)
                            ListSer = ListSer.Where(x => x.SerialNumber == SILDelete.SerailNumber).ToList();

                        // The loop walks ListSer, a separate list, so records can be removed from
                        // the binding source inside it.
                        foreach (TransfersIBTSerialNumber ser in ListSer)
                        {
                            int indexSR = bsTransfersIBTSerialNumber.IndexOf(ser);
                            bsTransfersIBTSerialNumber.RemoveAt(indexSR);
                        }

                        if (IBTH.IsSaved)
                        {
                            // DeleteAllOnSubmit only queues the deletes on the data context; they
                            // are written at SubmitChanges below.
                            TDB.TransfersIBTSerialNumbers.DeleteAllOnSubmit(ListSer);
                        }
                    }

                    // SILDelete was taken before removal, so it can still be queued for deletion
                    // after it leaves the binding list.
                    bsTransfersIBTLines.RemoveCurrent();
                    if (IBTH.IsSaved)
                    {
                        TDB.TransfersIBTLines.DeleteOnSubmit(SILDelete);
                    }

                    if (IBTH.IsSaved)
                    {
                        // Validate and EndEdit push any pending edits into the bound objects, so
                        // SubmitChanges writes those edits together with the queued deletes.
                        Validate();
                        bsTransfersIBTHeader.EndEdit();
                        bsTransfersIBTLines.EndEdit();
                        bsTransfersIBTSerialNumber.EndEdit();
                        TDB.SubmitChanges();
                    }
                }
            }
        }
    }
}
