/*
 * Opens the IWT screen, the stock lists screen and the stock list picker on their own and drives
 * them through private fields and handlers found by reflection. Show and Application.DoEvents let
 * each form's load run before its fields are read. Pool reads a number's status in the NumberPool
 * table, which the IWT tests follow from held (1) to saved (2) or given back (0).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvinixDataLib;
using Xunit;

namespace NorvoNor.Tests
{
    /// <summary>The IWT screen, the stock lists screen and the stock list picker, through their own handlers.</summary>
    public class StockScreensTests
    {
        /// <summary>
        /// No Static flag: only instance fields and methods are reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Calls a handler with a null sender and empty event args.
        /// </summary>
        static void Call(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        static object Value(Form f, string editor) => ((DevExpress.XtraEditors.BaseEdit)Get(f, editor)).EditValue;
        /// <summary>
        /// Single throws unless exactly one pool row has the number.
        /// </summary>
        static int Pool(string number) => new TransfersDataContext().ExecuteQuery<int>("SELECT Status FROM NumberPool WHERE Number = {0}", number).Single();

        static frmIWT Show(frmIWT f)
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void IwtOpenedByNumberShowsItsHeader()
        {
            using (frmIWT f = Show(new frmIWT { IsNew = false, IWTNumber = "JHBIWT00003" }))
            {
                Assert.Equal("JHBIWT00003", Value(f, "txtIWTNumber"));
                Assert.Equal(new object[] { "JHB01", "JHB02", "jane", 1800.0, true, "JHBGRV00001" },
                             new[] { "leWarehouseFrom", "leWarehouseTo", "txtUserName", "txtTotal", "chkProcessed", "txtGRVNumber" }.Select(e => Value(f, e)));
                // A processed IWT shows CLOSED and hides Save.
                Assert.Equal("CLOSED", ((Control)Get(f, "lblStatus")).Text);
                Assert.False(((Control)Get(f, "btnSave")).Visible);
            }
        }

        [Fact]
        public void UnknownIwtNumberIsReportedAndTheScreenCloses()
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            // ShowDialog blocks this thread, so a timer on the same message loop looks for the
            // message box the screen raises, records its caption and closes it; the timer is
            // disposed at the first box so only one caption is recorded.
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && !(x is frmIWT));
                if (box == null) return;
                timer.Dispose();
                seen.Add(box.Text);
                box.Close();
            };
            timer.Start();
            // The screen closes itself after the message, which is what lets ShowDialog return.
            using (var f = new frmIWT { IsNew = false, IWTNumber = "NOSUCHIWT" }) f.ShowDialog();
            Assert.Equal(new[] { "IWT" }, seen);
        }

        [Fact]
        public void NewIwtIsSavedUnderItsPoolNumberAndListed()
        {
            string number;
            using (frmIWT f = Show(new frmIWT { IsNew = true }))
            {
                number = f.IWTNumber;
                Assert.Equal(number, Value(f, "txtIWTNumber"));
                // A new IWT gets its number when shown, and the from-warehouse starts at JHB01.
                Assert.Equal("JHB01", Value(f, "leWarehouseFrom"));
                // As the user: choose the warehouse to move to in its list, and type a note.
                var to = (ComboBox)((Control)Get(f, "leWarehouseTo")).Controls[0];
                to.SelectedIndex = to.Items.IndexOf("JHB02");
                ((Control)Get(f, "meNotes")).Controls[0].Text = "Boots to the store room";
                // Status 2 after Save and Close shows the number was kept for the saved IWT, not
                // given back on close.
                Call(f, "btnSave_Click");
                f.Close();
            }
            Assert.Equal(2, Pool(number));
            using (var session = new TransfersSession())
            {
                TransfersIWTHeader saved = session.GetIWTs().Single(x => x.IWTNumber == number);
                Assert.Equal(new[] { "JHB01", "JHB02", "jane", "Boots to the store room" }, new[] { saved.WarehouseFrom, saved.WarehouseTo, saved.UserName, saved.Notes });
                // Read back through a new session: the saved IWT is neither closed nor processed.
                Assert.False(saved.TransactionClosed || saved.Processed);
            }
        }

        [Fact]
        public void NewIwtClosedUnsavedGivesItsNumberBack()
        {
            string number;
            using (frmIWT f = Show(new frmIWT { IsNew = true }))
            {
                number = f.IWTNumber;
                Assert.Equal(1, Pool(number));
                Call(f, "btnCloseForm_Click");
            }
            // The number is held (1) while the unsaved screen is open and given back (0) by its
            // close button.
            Assert.Equal(0, Pool(number));
        }

        [Fact]
        public void StockListsAreListedAndTheScreenCloses()
        {
            var f = new frmTransferListsN();
            f.Show();
            Application.DoEvents();
            var control = (NorvoNor.UserControls.ctrlStockList)Get(f, "ctrlStockList");
            var lists = ((BindingSource)Get(control, "bsStockListInfo")).List.Cast<StockListInfo>().ToList();
            // Subset lets other stock lists exist beside the three seeded ones.
            Assert.Subset(new HashSet<string> { "SL00001", "SL00002", "SL00003" }, new HashSet<string>(lists.Select(x => x.StockList)));
            control.btnClose.PerformClick();
            // The control's Close button disposes the whole form, not just the control.
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void StockListPickerHandsBackTheListSelected()
        {
            using (var f = new frmImportStocklistcs())
            {
                f.Show();
                Application.DoEvents();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Get(f, "gvSL");
                view.FocusedRowHandle = view.LocateByValue("StockList", "SL00002");
                f.btnSelectCust.PerformClick();
                // Focusing SL00002 by value and pressing Select hands its code back in
                // SelectedList.
                Assert.Equal("SL00002", f.SelectedList);
            }
        }
    }
}
