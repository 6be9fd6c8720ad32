// Stand-in for the plain DevExpress.XtraEditors controls: XtraForm, XtraUserControl, PanelControl,
// GroupControl, LabelControl and SimpleButton, each the WinForms control doing the same work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form { }

    public partial class XtraUserControl : UserControl { }

    /// <summary>A Panel; BorderStyle NoBorder draws none, the others a single line.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A GroupBox: a panel with its Text as caption.</summary>
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A Label sized to its text; Appearance colours, font and alignment applied.</summary>
    public partial class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                TextAlign = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                          : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                          : ContentAlignment.MiddleLeft;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A Button (Image, DialogResult included) with a ToolTip text.</summary>
    public partial class SimpleButton : Button
    {
        ToolTip tip;
        string toolTip = "";

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public string ToolTip
        {
            get => toolTip;
            set
            {
                toolTip = value ?? "";
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, toolTip);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tip != null) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
