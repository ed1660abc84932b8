using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Changes the task, minutes and note of a patient waiting on the dock and saves the dock entry.
    /// </summary>
    public partial class frmChangeTask : XtraForm
    {
        private readonly DockItemInfo _info;

        public frmChangeTask(DockItemInfo info)
        {
            InitializeComponent();
            _info = info;
            lblPatient.Text = info.DockPatsName;
            cboTask.Properties.DataSource = TTaskcodeList.All.OrderBy(t => t.Taskdesclong).ToList();
            cboTask.Properties.DisplayMember = "Taskdesclong";
            cboTask.Properties.ValueMember = "Taskcd";
            cboTask.EditValue = info.DockTaskcd;
            spnMinutes.Value = info.DockMinutes;
            txtNotes.Text = info.DockNotes;
        }

        private void cboTask_EditValueChanged(object sender, EventArgs e)
        {
            var task = cboTask.GetSelectedDataRow() as TTaskcode;
            if (task != null && task.Taskcd != _info.DockTaskcd)
                spnMinutes.Value = task.Minutes;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cboTask.EditValue == null)
            {
                XtraMessageBox.Show("Please choose a task.");
                return;
            }
            var dock = TDocking.GetByDockPatsNumber(_info.DocPatsNumber);
            dock.DockTaskCode = Convert.ToInt32(cboTask.EditValue);
            dock.DockMinutes = Convert.ToInt32(spnMinutes.Value);
            dock.DockNotes = txtNotes.Text;
            dock.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
