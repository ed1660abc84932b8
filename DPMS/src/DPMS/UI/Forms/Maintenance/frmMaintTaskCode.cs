using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// Sets the default appointment length of each task code: the minutes a new appointment of
    /// that task takes in the scheduler.
    /// </summary>
    public class frmMaintTaskCode : XtraForm
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false };
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom };
        private TTaskcodeList _tasks;

        public frmMaintTaskCode()
        {
            Text = "Appointment Default Minutes";
            ClientSize = new System.Drawing.Size(420, 420);
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Task", DataPropertyName = "TaskLongShortName", ReadOnly = true, Width = 280 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Minutes", DataPropertyName = "Minutes", Width = 80 });
            Controls.Add(grid);
            Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
            _tasks = TTaskcodeList.GetAll();
            grid.DataSource = _tasks.Where(t => t.Taskcd > 0).ToList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            foreach (var task in _tasks.Where(t => t.IsDirty).ToList())
            {
                if (task.Minutes <= 0 || task.Minutes % 5 != 0)
                {
                    XtraMessageBox.Show(task.Taskdesclong + ": the minutes must be a positive multiple of 5.", Text);
                    return;
                }
                task.Save();
            }
            TTaskcodeList.RefreshCache();
            Close();
        }
    }
}
