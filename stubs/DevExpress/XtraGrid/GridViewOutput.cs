// Stand-in for the output of DevExpress.XtraGrid's GridView: ExportToXlsx writes the visible
// columns (captions) and the rows shown to a real .xlsx workbook through ClosedXML; CreateDocument
// lays the same out as text pages for the print preview.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        public void ExportToXlsx(string filePath)
        {
            EnsureRows();
            List<GridColumn> columns = VisibleColumns;
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = columns[c].GetCaption();
                    sheet.Cell(1, c + 1).Style.Font.Bold = true;
                    string format = columns[c].DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
                    bool numeric = columns[c].DisplayFormat.FormatType == FormatType.Numeric && format.Length > 0 && "nN".Contains(format[0]);
                    for (int r = 0; r < rows.Count; r++)
                    {
                        // Columns with a ColumnEdit leave their cells empty in this stub, unlike
                        // the DevExpress GridView, which exports the values of columns with
                        // in-place editors too.
                        object value = columns[c].ColumnEdit == null ? GetRowCellValue(r, columns[c].FieldName) : null;
                        if (value == null || value is DBNull) continue;
                        IXLCell cell = sheet.Cell(r + 2, c + 1);
                        cell.Value = value is DateTime || value is bool || value is IConvertible && !(value is string) && !(value is char) ? value : Convert.ToString(value);
                        if (numeric) cell.Style.NumberFormat.Format = "#,##0" + (format.Length > 1 && format[1] != '0' ? "." + new string('0', int.Parse(format.Substring(1))) : "");
                    }
                }
                sheet.Columns().AdjustToContents();
                book.SaveAs(filePath);
            }
        }

        /// <summary>The title, the column captions, the rows' cell texts and the footer, as text pages.</summary>
        internal TextPrintDocument CreateDocument(string title)
        {
            EnsureRows();
            List<GridColumn> columns = VisibleColumns;
            Font bold = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            TextPrintDocument document = new TextPrintDocument { DocumentName = title, ContentWidth = columns.Sum(c => c.Width) };
            document.Lines.Add(new TextLine { Height = 40, Cells = { new TextCell { Text = title, Width = 700, Font = new Font(bold.FontFamily, 14, FontStyle.Bold) } } });
            document.Lines.Add(Line(columns, c => c.GetCaption(), bold));
            for (int r = 0; r < rows.Count; r++)
                document.Lines.Add(Line(columns, c => c.ColumnEdit == null ? c.GetDisplayText(GetRowCellValue(r, c.FieldName)) : "", null));
            if (OptionsView.ShowFooter) document.Lines.Add(Line(columns, SummaryText, bold));
            return document;
        }

        TextLine Line(List<GridColumn> columns, Func<GridColumn, string> text, Font font)
        {
            TextLine line = new TextLine { Height = 18 };
            float x = 0;
            foreach (GridColumn c in columns)
            {
                line.Cells.Add(new TextCell { X = x, Width = c.Width - 4, Text = text(c), Font = font });
                x += c.Width;
            }
            return line;
        }
    }
}
