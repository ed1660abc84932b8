using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.Business.Services.Storage;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.WordProcessor
{
    /// <summary>
    /// The letter editor: a rich text document that can hold merge fields («fieldName», a property of
    /// <see cref="Processor"/>), be filled with one patient's data, saved as a letter and exported to the
    /// patient's file cabinet.
    /// </summary>
    public partial class frmEditor : XtraForm
    {
        /// <summary>Raised after a document is exported to a file cabinet.</summary>
        public static event Action<object, FileCabinetFile> WordProcessorExportedToFileCabinet;

        private static readonly Regex MergeFieldPattern = new Regex("«(\\w+)»");

        private readonly int _PatsNumber;
        private TLetter _Letter;
        private RichTextBox rtbDocument;
        private MenuStrip mnuEditor;

        public frmEditor(TLetter letter, int patsNumber)
        {
            InitializeComponent();
            _PatsNumber = patsNumber;
            _Letter = letter;
            RefreshCaption();
        }

        private void InitializeComponent()
        {
            rtbDocument = new RichTextBox();
            mnuEditor = new MenuStrip();
            SuspendLayout();
            var mnuFile = new ToolStripMenuItem("&File");
            mnuFile.DropDownItems.Add("&Open...", null, (s, e) => ShowLetterDialog(true));
            mnuFile.DropDownItems.Add("&Save...", null, (s, e) => ShowLetterDialog(false));
            mnuFile.DropDownItems.Add("&Export to File Cabinet", null, (s, e) => ExportToFileCabinet());
            mnuFile.DropDownItems.Add("&Envelope...", null, (s, e) => new frmEnvelope().Show(this));
            mnuFile.DropDownItems.Add("&Close", null, (s, e) => Close());
            var mnuInsert = new ToolStripMenuItem("&Insert");
            mnuInsert.DropDownItems.Add("&Merge Field...", null, (s, e) => new frmMergeFields().Show(this));
            mnuInsert.DropDownItems.Add("Merge &Patient Data", null, (s, e) => FillForm(true, string.Empty));
            mnuEditor.Items.Add(mnuFile);
            mnuEditor.Items.Add(mnuInsert);
            mnuEditor.Dock = DockStyle.Top;
            rtbDocument.Dock = DockStyle.Fill;
            rtbDocument.Name = "rtbDocument";
            Controls.Add(rtbDocument);
            Controls.Add(mnuEditor);
            MainMenuStrip = mnuEditor;
            ClientSize = new Size(800, 900);
            Name = "frmEditor";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }

        private void RefreshCaption()
        {
            Text = _Letter == null || string.IsNullOrEmpty(_Letter.LetterName) ? "Letter Editor" : "Letter Editor - " + _Letter.LetterName;
        }

        /// <summary>
        /// Makes the letter the one being edited; with loadDocument its stored document replaces the text.
        /// </summary>
        public void SetLetter(TLetter letter, bool loadDocument)
        {
            _Letter = letter;
            if (loadDocument)
                LoadDocument(letter.LetterData);
            RefreshCaption();
        }

        /// <summary>
        /// Fills the editor: with text given, that text (rich text or plain) replaces the document; then, with
        /// merge set, every merge field is replaced by the patient's value (an image field by the picture).
        /// </summary>
        public void FillForm(bool merge, string text)
        {
            if (!string.IsNullOrEmpty(text))
                LoadDocument(Encoding.UTF8.GetBytes(text));
            else if (_Letter != null && _Letter.LetterData != null && rtbDocument.TextLength == 0)
                LoadDocument(_Letter.LetterData);

            if (!merge)
                return;

            var data = ProcessorHelper.GetDataSource(_PatsNumber).FirstOrDefault();
            if (data == null)
                return;
            foreach (Match match in MergeFieldPattern.Matches(rtbDocument.Text).Cast<Match>().Reverse())
            {
                var property = typeof(Processor).GetProperty(match.Groups[1].Value);
                if (property == null)
                    continue;
                var value = property.GetValue(data, null);
                rtbDocument.Select(match.Index, match.Length);
                if (value is Image)
                    rtbDocument.SelectedRtf = PictureRtf((Image)value);
                else
                    rtbDocument.SelectedText = Convert.ToString(value);
            }
        }

        /// <summary>The image as rich text: one PNG picture of its size.</summary>
        private static string PictureRtf(Image image)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return string.Format(@"{{\rtf1{{\pict\pngblip\picw{0}\pich{1} {2}}}}}", image.Width, image.Height,
                                     BitConverter.ToString(stream.ToArray()).Replace("-", string.Empty));
            }
        }

        /// <summary>Inserts a merge field at the caret.</summary>
        public void AddMergeField(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
                return;
            rtbDocument.SelectedText = "«" + fieldName + "»";
            rtbDocument.Focus();
        }

        private void LoadDocument(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                rtbDocument.Clear();
                return;
            }
            string text = Encoding.UTF8.GetString(data);
            if (text.StartsWith("{\\rtf"))
                rtbDocument.Rtf = text;
            else
                rtbDocument.Text = text;
        }

        private void ShowLetterDialog(bool open)
        {
            using (var dialog = new frmDialog())
            {
                if (open)
                {
                    dialog.SetFormProperties("Open", 0);
                }
                else
                {
                    dialog.SetByteArray(Encoding.UTF8.GetBytes(rtbDocument.Rtf), _Letter == null || _Letter.IsNew);
                    dialog.SetFormProperties();
                }
                dialog.ShowDialog(this);
            }
        }

        /// <summary>Puts the document, drawn as a page image, in the patient's file cabinet.</summary>
        private void ExportToFileCabinet()
        {
            var services = ServiceLocator.ServiceProvider;
            var fileService = services.GetService<IFileCabinetFileService>();
            var cabinetService = services.GetService<IFileCabinetService>();

            byte[] image;
            using (var page = new Bitmap(850, 1100))
            {
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.DrawString(rtbDocument.Text, rtbDocument.Font, Brushes.Black, new RectangleF(50, 50, 750, 1000));
                }
                using (var stream = new System.IO.MemoryStream())
                {
                    page.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    image = stream.ToArray();
                }
            }

            string name = (_Letter == null || string.IsNullOrEmpty(_Letter.LetterName) ? "Letter" : _Letter.LetterName) + ".png";
            FileCabinetFile file = fileService.CreateFile(image, FileCabinetFileType.Image, name);
            cabinetService.AddFile(FileCabinetDemographicType.Patient, _PatsNumber, file);
            WordProcessorExportedToFileCabinet?.Invoke(this, file);
        }
    }
}
