// Stand-in for the DevExpress printing engine (DevExpress.XtraPrinting): a PrintDocument whose
// pages are lines of positioned text (the grid's rows, a report's bands), and the print preview
// dialog that shows them, also where no printer is installed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>A text at a place of a line, in hundredths of an inch from the line's top left.</summary>
    public partial class TextCell
    {
        public float X, Y, Width, Height;
        public string Text = "";
        public Font Font;
        public bool AlignRight;
    }

    /// <summary>One band of a page: its height and its texts.</summary>
    public partial class TextLine
    {
        public float Height;
        public List<TextCell> Cells = new List<TextCell>();
    }

    public partial class TextPrintDocument : PrintDocument
    {
        int next;

        public List<TextLine> Lines { get; } = new List<TextLine>();
        /// <summary>The widest line, in hundredths of an inch; wider content is scaled to the page.</summary>
        public float ContentWidth { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            next = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle area = e.MarginBounds;
            float scale = ContentWidth > area.Width ? area.Width / ContentWidth : 1;
            float y = 0;
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, Trimming = StringTrimming.EllipsisCharacter })
            using (StringFormat left = new StringFormat { Trimming = StringTrimming.EllipsisCharacter })
            {
                while (next < Lines.Count && (y == 0 || (y + Lines[next].Height) * scale <= area.Height))
                {
                    foreach (TextCell c in Lines[next].Cells)
                    {
                        Font font = c.Font ?? SystemFonts.DefaultFont;
                        RectangleF r = new RectangleF(area.Left + c.X * scale, area.Top + (y + c.Y) * scale,
                                                      c.Width * scale, Math.Max(c.Height, font.GetHeight(100)) * scale);
                        using (Font scaled = new Font(font.FontFamily, font.SizeInPoints * scale, font.Style, GraphicsUnit.Point))
                            e.Graphics.DrawString(c.Text, scaled, Brushes.Black, r, c.AlignRight ? right : left);
                    }
                    y += Lines[next].Height;
                    next++;
                }
            }
            e.HasMorePages = next < Lines.Count;
        }
    }

    /// <summary>
    /// The WinForms print preview dialog over a PrintDocument. Without an installed printer its page
    /// control cannot draw (Mono's page settings throw "No printers are installed"), so the pages
    /// are then drawn here on A4 sheets at 100 dots an inch and shown in the dialog in its place.
    /// </summary>
    public partial class PagePreviewForm : PrintPreviewDialog
    {
        readonly Panel pages = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };

        public PagePreviewForm(PrintDocument document)
        {
            Text = "Print preview - " + document.DocumentName;
            ClientSize = new Size(880, 700);
            if (document.PrinterSettings.IsValid) { Document = document; return; }
            PrintPreviewControl.Visible = false;
            Controls.Add(pages);
            pages.BringToFront();
            foreach (Bitmap page in DrawPages(document))
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Location = new Point(20, 10 + pages.Controls.Count * (page.Height + 10)) });
            Text += " (" + pages.Controls.Count + (pages.Controls.Count == 1 ? " page)" : " pages)");
        }

        /// <summary>The pages as images: the document's own BeginPrint, PrintPage and EndPrint, without a printer.</summary>
        public static List<Bitmap> DrawPages(PrintDocument document)
        {
            MethodInfo begin = typeof(PrintDocument).GetMethod("OnBeginPrint", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo page = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo end = typeof(PrintDocument).GetMethod("OnEndPrint", BindingFlags.Instance | BindingFlags.NonPublic);
            List<Bitmap> pages = new List<Bitmap>();
            PrintEventArgs print = new PrintEventArgs();
            begin.Invoke(document, new object[] { print });
            bool more = !print.Cancel;
            while (more && pages.Count < 500)
            {
                Bitmap image = new Bitmap(827, 1169);
                image.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(60, 60, 707, 1049), new Rectangle(0, 0, 827, 1169), null);
                    page.Invoke(document, new object[] { e });
                    more = e.HasMorePages && !e.Cancel;
                }
                pages.Add(image);
            }
            end.Invoke(document, new object[] { print });
            return pages;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Control c in pages.Controls) ((PictureBox)c).Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
