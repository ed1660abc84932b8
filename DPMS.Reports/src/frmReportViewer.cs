using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DPMS.Business;
using DPMS.Business.Services.Storage;
using DPMS.Reports.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Reports.Forms
{
    /// <summary>
    /// The window a built report opens in, over the window that asked for it: preview, print, and
    /// for a report that names its patient, document and folder (IExportToFileCabinet), filing it
    /// as a PDF in that patient's file cabinet.
    /// </summary>
    public class frmReportViewer : XtraForm
    {
        /// <summary>Raised after a report has been filed, with the file as filed.</summary>
        public static event EventHandler<FileCabinetFile> ReportExportedToFileCabinet;

        private readonly XtraReport _report;

        /// <summary>The window that opened this one, when it is a form.</summary>
        public Form OpenerWindow { get; }

        private frmReportViewer(XtraReport report, Form opener)
        {
            _report = report;
            OpenerWindow = opener;
            Text = string.IsNullOrEmpty(report.DisplayName) ? "Report" : report.DisplayName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(374, 50);
            AddButton("Preview", 12, () => _report.ShowPreviewDialog());
            AddButton("Print", 102, () => _report.PrintDialog());
            if (report is IExportToFileCabinet)
                AddButton("File Cabinet", 192, ExportToFileCabinet);
            AddButton("Close", 282, Close);
        }

        private void AddButton(string text, int x, Action click)
        {
            var b = new SimpleButton { Text = text, Location = new Point(x, 12), Size = new Size(80, 26) };
            b.Click += (s, e) => click();
            Controls.Add(b);
        }

        private void ExportToFileCabinet()
        {
            var target = (IExportToFileCabinet)_report;
            byte[] pdf;
            using (var stream = new MemoryStream())
            {
                _report.ExportToPdf(stream);
                pdf = stream.ToArray();
            }
            var files = ServiceLocator.ServiceProvider.GetService<IFileCabinetFileService>();
            var file = files.CreateFile(pdf, FileCabinetFileType.Pdf, target.DocumentName);
            files.AddFolder(file, target.FolderName);
            ServiceLocator.ServiceProvider.GetService<IFileCabinetService>().AddFile(FileCabinetDemographicType.Patient, target.PatientID, file);
            ReportExportedToFileCabinet?.Invoke(this, file);
        }

        public static void ShowReport(XtraReport report)
        {
            ShowReport(null, report);
        }

        /// <summary>
        /// Called from the owner, which the viewer opens over.
        /// </summary>
        public static void ShowReport(IWin32Window owner, XtraReport report)
        {
            using (var viewer = new frmReportViewer(report, owner as Form))
                viewer.ShowDialog(owner);
        }
    }
}
