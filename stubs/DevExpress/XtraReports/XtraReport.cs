// Stand-in for DevExpress.XtraReports: a report of bands holding labels, over a data source, with
// parameters. ReportPrintTool previews it as text pages: the report header and page header once,
// the detail band for every row of the data source, then the report footer. A label shows its
// Text, or the value of its ExpressionBindings' "Text" expression: [Field] of the row, ?Name (or
// [Parameters.Name]) of a parameter, formatted by TextFormatString.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public partial class Parameter
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
    }

    public partial class ParameterCollection : Collection<Parameter>
    {
        /// <summary>The parameter of this name, or null.</summary>
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters) { foreach (Parameter p in parameters) Add(p); }
    }
}

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public List<Band> Bands { get; } = new List<Band>();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        /// <summary>
        /// CreateDocument never reads Margins or Landscape, so the pages take the print document's
        /// own margins and orientation. DevExpress lays the report out with these settings.
        /// </summary>
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public Font Font { get; set; } = new Font("Arial", 9);

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The report laid out as text pages.</summary>
        public TextPrintDocument CreateDocument()
        {
            TextPrintDocument document = new TextPrintDocument { DocumentName = Name != "" ? Name : GetType().Name };
            IList rows = DataSource == null ? new object[0] : (ListBindingHelper.GetList(DataSource, DataMember) as IList ?? new object[0]);
            // Top and bottom margin bands are never printed. The page header comes once at the
            // start rather than at the top of each page as in DevExpress.
            foreach (Band band in Bands.Where(b => b is ReportHeaderBand || b is PageHeaderBand)) document.Lines.Add(Line(band, null));
            foreach (object row in rows)
                foreach (Band band in Bands.OfType<DetailBand>()) document.Lines.Add(Line(band, row));
            foreach (Band band in Bands.OfType<ReportFooterBand>()) document.Lines.Add(Line(band, null));
            document.ContentWidth = document.Lines.SelectMany(l => l.Cells).Select(c => c.X + c.Width).DefaultIfEmpty(0).Max();
            return document;
        }

        TextLine Line(Band band, object row)
        {
            TextLine line = new TextLine { Height = band.HeightF };
            foreach (XRControl c in band.Controls)
                line.Cells.Add(new TextCell
                {
                    X = c.LocationF.X, Y = c.LocationF.Y, Width = c.SizeF.Width, Height = c.SizeF.Height, Font = c.Font ?? Font,
                    Text = c.GetText(this, row),
                    AlignRight = c.TextAlignment == TextAlignment.TopRight || c.TextAlignment == TextAlignment.MiddleRight || c.TextAlignment == TextAlignment.BottomRight
                });
            return line;
        }

        /// <summary>The value of an expression: [Field] of the row, ?Name or [Parameters.Name], or a 'literal'.</summary>
        internal object Evaluate(string expression, object row)
        {
            // Only these forms are read: ?Name, [Field], [Parameters.Name], or else the text with
            // its quotes trimmed. Anything else in DevExpress's expression language gives null or
            // the expression's own text here, where DevExpress would compute it.
            string e = expression.Trim();
            if (e.StartsWith("?")) return Parameters[e.Substring(1)]?.Value;
            if (!e.StartsWith("[") || !e.EndsWith("]")) return e.Trim('\'');
            string field = e.Substring(1, e.Length - 2);
            if (field.StartsWith("Parameters.")) return Parameters[field.Substring("Parameters.".Length)]?.Value;
            PropertyDescriptor p = row == null ? null : TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }
    }

    public partial class Band : Component
    {
        public string Name { get; set; } = "";
        public float HeightF { get; set; } = 25;
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public partial class TopMarginBand : Band { }
    public partial class BottomMarginBand : Band { }
    public partial class ReportHeaderBand : Band { }
    public partial class PageHeaderBand : Band { }
    public partial class DetailBand : Band { }
    public partial class ReportFooterBand : Band { }

    public partial class XRControl : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public string TextFormatString { get; set; } = "";
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public Font Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();

        internal string GetText(XtraReport report, object row)
        {
            ExpressionBinding binding = ExpressionBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (binding == null) return Text;
            object value = report.Evaluate(binding.Expression, row);
            return TextFormatString != "" ? string.Format(TextFormatString, value) : Convert.ToString(value);
        }
    }

    public partial class XRLabel : XRControl { }

    public partial class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    /// <summary>Shows a report's preview.</summary>
    public partial class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;

        public ReportPrintTool(XtraReport report, bool applyReportPrintOptions = true) { this.report = report; }

        public void ShowPreviewDialog()
        {
            using (TextPrintDocument document = report.CreateDocument())
            using (PagePreviewForm preview = new PagePreviewForm(document))
                preview.ShowDialog(Form.ActiveForm);
        }

        public void Dispose() { }
    }
}
