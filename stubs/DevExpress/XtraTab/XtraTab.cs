// Stand-in for DevExpress.XtraTab: XtraTabControl is a TabControl, XtraTabPage a TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraTabPage : TabPage { }
}
