using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Financial;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// Runs the family ageing update (AgeingUpdater) while a small window shows the rows updated so
    /// far; it closes itself when the update ends.
    /// </summary>
    public class frmUpdateAgeing : XtraForm
    {
        private readonly AgeingUpdater _updater = new AgeingUpdater();
        private readonly LabelControl lblStatus = new LabelControl { Dock = DockStyle.Fill, Text = "Updating ageing..." };
        private readonly MarqueeProgressBarControl prgWorking = new MarqueeProgressBarControl { Dock = DockStyle.Bottom, Height = 18 };
        private bool _success;

        public frmUpdateAgeing()
        {
            Text = "Update Ageing";
            Width = 360;
            Height = 120;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(lblStatus);
            Controls.Add(prgWorking);
            _updater.RecordsUpdated += (s, e) => BeginInvoke((Action)(() => lblStatus.Text = $"Updating ageing... {_updater.RecordsUpdatedCount} records updated"));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Task.Run(() => _updater.UpdateAgeing()).ContinueWith(t =>
            {
                _success = t.Status == TaskStatus.RanToCompletion && t.Result;
                BeginInvoke((Action)Close);
            });
        }

        /// <summary>
        /// Brings the ageing up to date: Yes when every pass finished, No when the update failed.
        /// </summary>
        public static DialogResult UpdateAgeing()
        {
            using (var frm = new frmUpdateAgeing())
            {
                frm.ShowDialog();
                return frm._success ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}
