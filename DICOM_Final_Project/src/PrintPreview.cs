using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DICOM_Final_Project
{
    /// <summary>
    /// Shows an image in the print preview, scaled to fit the page's margins with its proportions
    /// kept.
    /// </summary>
    public class PrintPreview
    {
        public void Show_PrintPreviewImage(Image image)
        {
            using (var document = new PrintDocument())
            using (var dialog = new PrintPreviewDialog())
            {
                document.PrintPage += (sender, e) =>
                {
                    Rectangle bounds = e.MarginBounds;
                    float scale = System.Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height);
                    e.Graphics.DrawImage(image, bounds.Left, bounds.Top, image.Width * scale, image.Height * scale);
                };
                dialog.Document = document;
                dialog.ShowDialog();
            }
        }
    }
}
