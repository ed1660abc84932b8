using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports
{
    /// <summary>
    /// Shows a built report in the print preview, modal over the calling window.
    /// </summary>
    public static class frmReportViewer
    {
        public static void ShowReport(XtraReport report)
        {
            report.ShowPreviewDialog();
        }

        /// <summary>
        /// Called from the owner, which is then the active window the preview opens over.
        /// </summary>
        public static void ShowReport(IWin32Window owner, XtraReport report)
        {
            ShowReport(report);
        }
    }
}
