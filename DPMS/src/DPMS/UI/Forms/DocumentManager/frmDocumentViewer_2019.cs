using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Services.Storage;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI.Forms.DocumentManager
{
    /// <summary>
    /// Pages through file-cabinet documents one at a time: images are shown, a PDF opens in the
    /// system viewer. Rotating or deleting a document changes the cabinet and raises FilesChanged.
    /// </summary>
    public class frmDocumentViewer_2019 : XtraForm
    {
        private readonly IFileCabinetService _fileCabinetService = ServiceLocator.ServiceProvider.GetService<IFileCabinetService>();
        private readonly List<FileCabinetListing> _listings;
        private int _index;

        private readonly PictureBox picPage = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly LabelControl lblPage = new LabelControl { AutoSize = true };
        private readonly SimpleButton btnPrevious = new SimpleButton { Text = "<" };
        private readonly SimpleButton btnNext = new SimpleButton { Text = ">" };
        private readonly SimpleButton btnRotateLeft = new SimpleButton { Text = "Rotate Left" };
        private readonly SimpleButton btnRotateRight = new SimpleButton { Text = "Rotate Right" };
        private readonly SimpleButton btnOpen = new SimpleButton { Text = "Open" };
        private readonly SimpleButton btnDelete = new SimpleButton { Text = "Delete" };

        public event EventHandler FilesChanged;

        public frmDocumentViewer_2019(IEnumerable<FileCabinetListing> listings, string title)
        {
            _listings = listings.ToList();
            Text = title;
            Width = 800;
            Height = 640;
            var tools = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            tools.Controls.AddRange(new Control[] { btnPrevious, btnNext, lblPage, btnRotateLeft, btnRotateRight, btnOpen, btnDelete });
            Controls.Add(picPage);
            Controls.Add(tools);
            btnPrevious.Click += (s, e) => ShowPage(_index - 1);
            btnNext.Click += (s, e) => ShowPage(_index + 1);
            btnRotateLeft.Click += (s, e) => ReplaceCurrent(_fileCabinetService.RotateLeft(_listings[_index]));
            btnRotateRight.Click += (s, e) => ReplaceCurrent(_fileCabinetService.RotateRight(_listings[_index]));
            btnOpen.Click += (s, e) => OpenCurrent();
            btnDelete.Click += btnDelete_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            picPage.Image = null;
            if (_listings.Count == 0)
            {
                lblPage.Text = "No documents";
                btnPrevious.Enabled = btnNext.Enabled = btnRotateLeft.Enabled = btnRotateRight.Enabled = btnOpen.Enabled = btnDelete.Enabled = false;
                return;
            }
            _index = Math.Max(0, Math.Min(index, _listings.Count - 1));
            var listing = _listings[_index];
            lblPage.Text = $"{_index + 1} of {_listings.Count}: {listing.Filename}";
            btnPrevious.Enabled = _index > 0;
            btnNext.Enabled = _index < _listings.Count - 1;
            bool isImage = listing.MetaData.FileType == FileCabinetFileType.Image;
            btnRotateLeft.Enabled = btnRotateRight.Enabled = isImage;
            btnOpen.Enabled = !isImage;
            btnDelete.Enabled = true;
            if (isImage)
            {
                var file = _fileCabinetService.GetFiles(new[] { listing }).FirstOrDefault();
                if (file?.Data != null)
                    picPage.Image = Image.FromStream(new MemoryStream(file.Data));
            }
            else if (listing.Thumbnail != null)
            {
                picPage.Image = Image.FromStream(new MemoryStream(listing.Thumbnail));
            }
        }

        private void ReplaceCurrent(FileCabinetListing listing)
        {
            _listings[_index] = listing;
            FilesChanged?.Invoke(this, EventArgs.Empty);
            ShowPage(_index);
        }

        private void OpenCurrent()
        {
            var file = _fileCabinetService.GetFiles(new[] { _listings[_index] }).FirstOrDefault();
            if (file?.Data == null)
                return;
            var path = Path.Combine(Path.GetTempPath(), Path.GetFileName(file.Filename));
            File.WriteAllBytes(path, file.Data);
            Process.Start(path);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Delete this document?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _fileCabinetService.DeleteListing(_listings[_index]);
            _listings.RemoveAt(_index);
            FilesChanged?.Invoke(this, EventArgs.Empty);
            ShowPage(_index);
        }
    }
}
