// Stand-in for the small DevExpress.Utils types the designers name: DefaultBoolean, KeyShortcut,
// SuperToolTip, the menu manager interface and the SVG image type.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public partial class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class SuperToolTip { }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What an editor's MenuManager names (the ribbon); menus are the WinForms ones.</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>The SVG image of a bar item; the stand-in draws none.</summary>
    public partial class SvgImage { }
}
