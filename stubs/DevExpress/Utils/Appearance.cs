// Stand-in for DevExpress.Utils appearance types (AppearanceObject and its options): stored values
// that the stand-in controls apply where WinForms has the same thing (colours, font, alignment).
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Holds a control's colours, font and horizontal alignment. Setting a colour, the font or the
    /// alignment also turns on its Use flag in Options, and each flag assignment raises Changed so
    /// the owning control can apply the values. ApplyTo copies only colours and fonts whose flag is
    /// on and which are set.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }

    public partial class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised on every change, so the owning control can apply the values.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; } }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The WinForms alignment of TextOptions.HAlignment (Default: left).</summary>
        public System.Windows.Forms.HorizontalAlignment HorizontalAlignment =>
            TextOptions.HAlignment == HorzAlignment.Far ? System.Windows.Forms.HorizontalAlignment.Right
            : TextOptions.HAlignment == HorzAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
            : System.Windows.Forms.HorizontalAlignment.Left;

        /// <summary>Applies the used values to a control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseFont && font != null) control.Font = font;
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    public partial class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool useBackColor, useForeColor, useFont, useTextOptions;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }

        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner.OnChanged(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; owner.OnChanged(); } }
        public bool UseFont { get => useFont; set { useFont = value; owner.OnChanged(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; owner.OnChanged(); } }
    }

    public partial class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.Options.UseTextOptions = true; } }
    }
}
