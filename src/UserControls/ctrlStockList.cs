/*
 * The stock lists (list, description, imported, date) in a grid, with the Close button that the
 * hosting screen wires to close itself.
 */
using System.Linq;
using DevExpress.XtraEditors;

namespace NorvoNor.UserControls
{
    public partial class ctrlStockList : XtraUserControl
    {
        TransfersDataContext TDB = new TransfersDataContext();

        public ctrlStockList()
        {
            InitializeComponent();
        }

        /// <summary>Binds the grid to every stock list, newest first.</summary>
        public void LoadControl()
        {
            bsStockListInfo.DataSource = TDB.StockListInfos.OrderByDescending(x => x.ListDate).ToList();
        }
    }
}
