// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Something drawn on a page, placed in hundredths of an inch.</summary>
    internal abstract class Brick
    {
        public RectangleF Rect;

        public abstract void Draw(Graphics g);
    }

    internal sealed class TextBrick : Brick
    {
        public string Text;
        public Font Font;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Empty;
        public TextAlignment Alignment = TextAlignment.TopLeft;
        public bool WordWrap = true;
        public BorderSide Borders;
        public Color BorderColor = Color.Black;
        public float BorderWidth = 1;

        /// <summary>The font sized in the page's units (hundredths of an inch), so the page's scaling to the device sizes it as well.</summary>
        private static Font InPageUnits(Font font) => new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.World);

        public override void Draw(Graphics g)
        {
            if (!BackColor.IsEmpty && BackColor.A > 0)
                using (var b = new SolidBrush(BackColor))
                    g.FillRectangle(b, Rect);
            if (!string.IsNullOrEmpty(Text))
                using (var b = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor))
                using (StringFormat f = TextAlignmentFormat.ToStringFormat(Alignment, WordWrap))
                using (Font font = InPageUnits(Font ?? SystemFonts.DefaultFont))
                    g.DrawString(Text, font, b, Rect, f);
            if (Borders != BorderSide.None)
                using (var p = new Pen(BorderColor, BorderWidth))
                {
                    if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, Rect.Left, Rect.Top, Rect.Left, Rect.Bottom);
                    if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, Rect.Left, Rect.Top, Rect.Right, Rect.Top);
                    if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, Rect.Right, Rect.Top, Rect.Right, Rect.Bottom);
                    if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, Rect.Left, Rect.Bottom, Rect.Right, Rect.Bottom);
                }
        }
    }

    internal sealed class LineBrick : Brick
    {
        public Color Color = Color.Black;
        public float Width = 1;

        public override void Draw(Graphics g)
        {
            using (var p = new Pen(Color, Width))
                g.DrawLine(p, Rect.Left, Rect.Top + Rect.Height / 2, Rect.Right, Rect.Top + Rect.Height / 2);
        }
    }

    internal sealed class ImageBrick : Brick
    {
        public Image Image;
        public ImageSizeMode Sizing;

        public override void Draw(Graphics g)
        {
            if (Image == null)
                return;
            RectangleF r = Rect;
            if (Sizing == ImageSizeMode.Normal)
                r = new RectangleF(Rect.X, Rect.Y, Math.Min(Rect.Width, Image.Width), Math.Min(Rect.Height, Image.Height));
            else if (Sizing != ImageSizeMode.StretchImage)
            {
                float k = Math.Min(Rect.Width / Image.Width, Rect.Height / Image.Height);
                if (Sizing == ImageSizeMode.Squeeze)
                    k = Math.Min(k, 1f);
                r = new RectangleF(Rect.X + (Rect.Width - Image.Width * k) / 2, Rect.Y + (Rect.Height - Image.Height * k) / 2, Image.Width * k, Image.Height * k);
            }
            g.DrawImage(Image, r);
        }
    }

    /// <summary>A page of a made document: its size (hundredths of an inch) and what is drawn on it.</summary>
    public class Page
    {
        internal Page(SizeF size)
        {
            PageSize = size;
        }

        public SizeF PageSize { get; }

        internal List<Brick> Bricks { get; } = new List<Brick>();

        /// <summary>The text on the page, top to bottom.</summary>
        public string GetText() => string.Join("\n", Bricks.OfType<TextBrick>().OrderBy(b => b.Rect.Top).ThenBy(b => b.Rect.Left).Select(b => b.Text).Where(t => !string.IsNullOrEmpty(t)));

        /// <summary>
        /// Draws the page in hundredths of an inch: on screen scaled to the device's pixels (Mono's GDI+ draws nothing in
        /// Inch units), on a printer scaled to points (Mono's printer graphics print nothing in pixels).
        /// </summary>
        internal void Draw(Graphics g, bool printer = false)
        {
            g.PageUnit = printer ? GraphicsUnit.Point : GraphicsUnit.Pixel;
            if (printer)
                g.ScaleTransform(0.72f, 0.72f);
            else
                g.ScaleTransform(g.DpiX / 100f, g.DpiY / 100f);
            foreach (Brick b in Bricks)
                b.Draw(g);
        }
    }

    public class PageList : Collection<Page>
    {
        public void AddRange(IEnumerable<Page> pages)
        {
            foreach (Page p in pages.ToList())
                Add(p);
        }
    }

    public class DocumentSettings
    {
        public int AutoFitToPagesWidth { get; set; }
        public string Name { get; set; } = "Document";
    }

    /// <summary>Holds a made document (its pages) and prints, previews or exports it.</summary>
    public class PrintingSystemBase : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        public PageList Pages { get; } = new PageList();

        public DocumentSettings Document { get; } = new DocumentSettings();

        public bool ShowMarginsWarning { get; set; } = true;

        public bool ShowPrintStatusDialog { get; set; } = true;

        public LinkCollection Links { get; } = new LinkCollection();

        public void ExportToPdf(string path) => PdfExport.Write(Pages, path);

        public void ExportToPdf(Stream stream) => PdfExport.Write(Pages, stream);

        /// <summary>A window showing the pages, with Print and Save as PDF.</summary>
        internal Form CreatePreviewForm(string title)
        {
            var form = new Form { Text = title, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            var tools = new ToolStrip { Dock = DockStyle.Top };
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            tools.Items.Add("Print", null, (s, e) => Print(true));
            tools.Items.Add("Save as PDF", null, (s, e) =>
            {
                using (var dlg = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = Document.Name + ".pdf" })
                    if (dlg.ShowDialog(form) == DialogResult.OK)
                        ExportToPdf(dlg.FileName);
            });
            foreach (Page p in Pages)
            {
                Page page = p;
                // The page's words are its accessible description, for screen readers.
                var box = new PictureBox { Width = (int)(page.PageSize.Width * 0.96f), Height = (int)(page.PageSize.Height * 0.96f), BackColor = Color.White, Margin = new Padding(10), AccessibleDescription = page.GetText() };
                box.Paint += (s, e) => page.Draw(e.Graphics);
                pages.Controls.Add(box);
            }
            form.Controls.Add(pages);
            form.Controls.Add(tools);
            return form;
        }

        /// <summary>Prints the pages; with a dialog, the user picks the printer first. The dialog's answer is returned.</summary>
        internal DialogResult Print(bool showDialog, string printerName = null)
        {
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                    doc.PrinterSettings.PrinterName = printerName;
                if (showDialog)
                    using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                    {
                        DialogResult r = dlg.ShowDialog();
                        if (r != DialogResult.OK)
                            return r;
                    }
                int index = 0;
                // a page wider than tall prints landscape, and each page is fitted within the printer's page
                doc.DefaultPageSettings.Landscape = Pages.Count > 0 && Pages[0].PageSize.Width > Pages[0].PageSize.Height;
                doc.PrintPage += (s, e) =>
                {
                    if (index < Pages.Count)
                    {
                        Page page = Pages[index++];
                        PaperSize paper = e.PageSettings.PaperSize;
                        bool turned = e.PageSettings.Landscape;
                        float fit = Math.Min(1f, Math.Min((turned ? paper.Height : paper.Width) / page.PageSize.Width, (turned ? paper.Width : paper.Height) / page.PageSize.Height));
                        e.Graphics.ScaleTransform(fit, fit);
                        page.Draw(e.Graphics, true);
                    }
                    e.HasMorePages = index < Pages.Count;
                };
                if (Pages.Count > 0)
                    doc.Print();
                return DialogResult.OK;
            }
        }
    }

    public class LinkCollection : Collection<object>
    {
        public void AddRange(object[] links)
        {
            foreach (object l in links)
                Add(l);
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem()
        {
        }

        public PrintingSystem(IContainer container)
        {
            container?.Add(this);
        }
    }

    /// <summary>Something a link can print (a grid, a scheduler).</summary>
    public interface IPrintable
    {
    }

    /// <summary>What a printable control gives a link: a title row and rows of cell texts.</summary>
    internal interface ITableSource
    {
        string[] GetHeader();

        IEnumerable<string[]> GetRows();
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter()
        {
        }

        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header ?? new PageHeaderArea();
            Footer = footer ?? new PageFooterArea();
        }

        public PageHeaderArea Header { get; set; } = new PageHeaderArea();

        public PageFooterArea Footer { get; set; } = new PageFooterArea();
    }

    /// <summary>Left, centre and right texts of a page header or footer; "[Page #]", "[Pages #]" and "[Date Printed]" are filled in.</summary>
    public class PageArea
    {
        public PageArea()
        {
        }

        public PageArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content.AddRange(content ?? new string[0]);
            Font = font;
            LineAlignment = lineAlignment;
        }

        public List<string> Content { get; } = new List<string>();

        public Font Font { get; set; }

        public BrickAlignment LineAlignment { get; set; }

        internal void AddTo(Page page, float top, float width, int number, int count)
        {
            TextAlignment[] places = { TextAlignment.TopLeft, TextAlignment.TopCenter, TextAlignment.TopRight };
            for (int i = 0; i < Math.Min(3, Content.Count); i++)
            {
                string text = (Content[i] ?? string.Empty)
                    .Replace("[Page # of Pages #]", $"Page {number} of {count}")
                    .Replace("[Page #]", number.ToString()).Replace("[Pages #]", count.ToString())
                    .Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[Time Printed]", DateTime.Now.ToShortTimeString());
                if (text.Length > 0)
                    page.Bricks.Add(new TextBrick { Rect = new RectangleF(0, top, width, 25), Text = text, Font = Font, Alignment = places[i] });
            }
        }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea()
        {
        }

        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment)
            : base(content, font, lineAlignment)
        {
        }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea()
        {
        }

        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment)
            : base(content, font, lineAlignment)
        {
        }
    }

    /// <summary>Prints a component (a grid, a scheduler) as a table of its rows, with the page header and footer.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink()
            : this(new PrintingSystem())
        {
        }

        public PrintableComponentLink(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem ?? new PrintingSystem();
        }

        public PrintableComponentLink(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public IPrintable Component { get; set; }
        public PrintingSystemBase PrintingSystemBase { get; set; }
        public PrintingSystemBase PrintingSystem => PrintingSystemBase;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public object PageHeaderFooter { get; set; }
        public bool EnablePageDialog { get; set; }

        /// <summary>Makes the pages: the component's rows under its column titles, spread over as many pages as needed.</summary>
        /// <summary>Makes the pages (the stand-in always makes them all at once).</summary>
        public void CreateDocument(bool buildPagesInBackground) => CreateDocument();

        public void CreateDocument()
        {
            PageList pages = PrintingSystemBase.Pages;
            pages.Clear();
            SizeF size = Landscape ? new SizeF(1100, 850) : new SizeF(850, 1100);
            float left = Margins.Left, top = Margins.Top, width = size.Width - Margins.Left - Margins.Right, bottom = size.Height - Margins.Bottom;
            var source = Component as ITableSource;
            string[] header = source?.GetHeader() ?? new string[0];
            var rows = source?.GetRows().ToList() ?? new List<string[]>();
            var font = new Font("Arial", 8f);
            const float rowHeight = 18f;
            int r = 0;
            do
            {
                var page = new Page(size);
                float y = top + 25;
                float cell = header.Length == 0 ? width : width / header.Length;
                for (int c = 0; c < header.Length; c++)
                    page.Bricks.Add(new TextBrick { Rect = new RectangleF(left + c * cell, y, cell, rowHeight), Text = header[c], Font = new Font(font, FontStyle.Bold), Borders = BorderSide.Bottom });
                y += rowHeight;
                for (; r < rows.Count && y + rowHeight <= bottom - 25; r++, y += rowHeight)
                    for (int c = 0; c < rows[r].Length; c++)
                        page.Bricks.Add(new TextBrick { Rect = new RectangleF(left + c * (width / Math.Max(1, rows[r].Length)), y, width / Math.Max(1, rows[r].Length), rowHeight), Text = rows[r][c], Font = font, WordWrap = false });
                pages.Add(page);
            }
            while (r < rows.Count);
            if (PageHeaderFooter is PageHeaderFooter hf)
                for (int i = 0; i < pages.Count; i++)
                {
                    hf.Header?.AddTo(pages[i], Math.Max(0, top - 30), size.Width, i + 1, pages.Count);
                    hf.Footer?.AddTo(pages[i], bottom + 5, size.Width, i + 1, pages.Count);
                }
        }

        public void ShowPreview()
        {
            EnsureDocument();
            PrintingSystemBase.CreatePreviewForm("Preview").Show();
        }

        public void ShowPreviewDialog()
        {
            EnsureDocument();
            using (Form f = PrintingSystemBase.CreatePreviewForm("Preview"))
                f.ShowDialog();
        }

        public void Print()
        {
            EnsureDocument();
            PrintingSystemBase.Print(false);
        }

        public void PrintDlg()
        {
            EnsureDocument();
            PrintingSystemBase.Print(true);
        }

        private void EnsureDocument()
        {
            if (PrintingSystemBase.Pages.Count == 0)
                CreateDocument();
        }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Gives the Windows Forms print document about to print.</summary>
    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument)
        {
            PrintDocument = printDocument;
        }

        public PrintDocument PrintDocument { get; }
    }
}
