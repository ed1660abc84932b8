using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Clinical;

namespace DPMS.UI
{
    /// <summary>
    /// Lists a patient's alerts of the given contexts (see <see cref="AlertManager"/>).
    /// </summary>
    public class dlgAlertsList : XtraForm
    {
        private DataGridView grdAlerts;
        private SimpleButton btnClose;

        private dlgAlertsList(AlertManager alerts)
        {
            InitializeComponent();
            grdAlerts.DataSource = alerts.FilteredAlerts;
        }

        private void InitializeComponent()
        {
            grdAlerts = new DataGridView();
            btnClose = new SimpleButton();
            SuspendLayout();
            grdAlerts.AutoGenerateColumns = false;
            grdAlerts.AllowUserToAddRows = false;
            grdAlerts.AllowUserToDeleteRows = false;
            grdAlerts.ReadOnly = true;
            grdAlerts.RowHeadersVisible = false;
            grdAlerts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdAlerts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdAlerts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AlertsDateTime", HeaderText = "Date", FillWeight = 20 });
            grdAlerts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AlertsImportance", HeaderText = "Importance", FillWeight = 12 });
            grdAlerts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AlertsDesc", HeaderText = "Alert", FillWeight = 55 });
            grdAlerts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AlertsUserID", HeaderText = "User", FillWeight = 13 });
            grdAlerts.Location = new Point(8, 8);
            grdAlerts.Size = new Size(584, 250);
            grdAlerts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdAlerts.Name = "grdAlerts";
            btnClose.Text = "&Close";
            btnClose.Name = "btnClose";
            btnClose.Location = new Point(517, 266);
            btnClose.Size = new Size(75, 23);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.OK;
            Controls.Add(grdAlerts);
            Controls.Add(btnClose);
            AcceptButton = btnClose;
            CancelButton = btnClose;
            ClientSize = new Size(600, 297);
            Name = "dlgAlertsList";
            Text = "Alerts";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        /// <summary>
        /// Shows the patient's alerts of the given contexts. With obeySuppress only alerts marked to pop up and
        /// not suppressed count, and nothing is shown when there are none.
        /// </summary>
        public static void DoAlertPopup(int patsNumber, int alertContext, bool obeySuppress)
        {
            var alerts = AlertManager.GetAlertManager(patsNumber);
            alerts.SetFilter(alertContext, obeySuppress);
            if (obeySuppress && alerts.FilteredAlerts.Count == 0)
                return;

            using (var dlg = new dlgAlertsList(alerts))
            {
                dlg.Text = string.Format("Alerts - {0}", patsNumber);
                dlg.ShowDialog();
            }
        }
    }
}
