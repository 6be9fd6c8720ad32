/*
 * The IBT list report: a title with the company (the Company parameter), column headings, and per
 * IBT of bsIBTs its number, date, customer, order number, exclusive, VAT, inclusive and status
 * (processed, closed, cancelled).
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace NorvoNor
{
    /// <summary>
    /// Builds the whole layout in code: a report header with the company name and a fixed title, a
    /// page header of column headings, and a detail band that repeats once per item of bsIBTs.
    /// </summary>
    public class rptIBTs : XtraReport
    {
        /// <summary>The report's rows: the listed IBTs' Source items.</summary>
        public BindingSource bsIBTs = new BindingSource();

        public rptIBTs()
        {
            Name = "IBTs";
            Landscape = true;
            // Hidden, so the caller has to set its value before printing; the header label reads
            // it through the ?Company expression.
            Parameters.Add(new Parameter { Name = "Company", Description = "Company", Visible = false });
            DataSource = bsIBTs;

            ReportHeaderBand title = new ReportHeaderBand { HeightF = 60 };
            title.Controls.Add(Label("?Company", null, 0, 600, TextAlignment.TopLeft, new Font("Arial", 14, FontStyle.Bold)));
            title.Controls.Add(new XRLabel { Text = "Inter-branch transfers", LocationF = new PointF(0, 30), SizeF = new SizeF(600, 23), Font = new Font("Arial", 11) });
            PageHeaderBand headings = new PageHeaderBand { HeightF = 25 };
            DetailBand detail = new DetailBand { HeightF = 20 };
            Font bold = new Font("Arial", 9, FontStyle.Bold);
            // Each row drives one heading and one detail label; an empty format leaves the value's
            // text unformatted.
            string[,] columns =
            {
                // heading, expression, format, width
                { "IBT", "[IBTNumber]", "", "90" },
                { "Date", "[IBTDate]", "{0:yyyy-MM-dd}", "80" },
                { "Customer", "[CustomerName]", "", "200" },
                { "Order", "[OrderNumber]", "", "90" },
                { "Exclusive", "[Exclusive]", "{0:n2}", "90" },
                { "VAT", "[VAT]", "{0:n2}", "80" },
                { "Inclusive", "[Inclusive]", "{0:n2}", "90" },
                { "Processed", "[Processed]", "", "70" },
                { "Closed", "[Closed]", "", "60" },
                { "Cancelled", "[Cancelled]", "", "70" },
            };
            // Running left edge: each column starts 10 units past the previous right edge, so IBT
            // spans 0 to 90, Date 100 to 180 and Customer 190 to 390, and the last column ends at
            // 1010.
            float x = 0;
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                float width = float.Parse(columns[i, 3]);
                // Only the money columns, picked out by their {0:n2} format, align right, and the
                // heading takes the same alignment so it sits over the figures.
                TextAlignment align = columns[i, 2] == "{0:n2}" ? TextAlignment.TopRight : TextAlignment.TopLeft;
                headings.Controls.Add(new XRLabel { Text = columns[i, 0], LocationF = new PointF(x, 0), SizeF = new SizeF(width, 20), Font = bold, TextAlignment = align });
                detail.Controls.Add(Label(columns[i, 1], columns[i, 2], x, width, align, null));
                x += width + 10;
            }
            Bands.Add(title);
            Bands.Add(headings);
            Bands.Add(detail);
        }

        /// <summary>
        /// Builds a 20-high label at the top of its band whose Text comes from the expression,
        /// evaluated per row before printing; a null format becomes empty.
        /// </summary>
        static XRLabel Label(string expression, string format, float x, float width, TextAlignment align, Font font)
        {
            XRLabel label = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(width, 20), TextAlignment = align, Font = font, TextFormatString = format ?? "" };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            return label;
        }
    }
}
