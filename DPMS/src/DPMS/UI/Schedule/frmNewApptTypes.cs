using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Designs the office's appointment types (task codes): the long and short names, the default
    /// length and the colour the scheduler paints them in; new types can be added.
    /// </summary>
    public class frmNewApptTypes : XtraForm
    {
        private readonly ListBox lstTypes = new ListBox { Left = 12, Top = 12, Width = 220, Height = 260, DisplayMember = "TaskLongShortName" };
        private readonly TextBox txtLong = new TextBox { Left = 330, Top = 12, Width = 180 };
        private readonly TextBox txtShort = new TextBox { Left = 330, Top = 42, Width = 80, MaxLength = 10 };
        private readonly NumericUpDown spnMinutes = new NumericUpDown { Left = 330, Top = 72, Width = 80, Minimum = 5, Maximum = 600, Increment = 5, Value = 30 };
        private readonly Button btnColor = new Button { Left = 330, Top = 102, Width = 80, Text = "Colour..." };
        private readonly Button btnNew = new Button { Left = 250, Top = 246, Text = "New" };
        private readonly Button btnSave = new Button { Left = 335, Top = 246, Text = "Save" };
        private readonly Button btnClose = new Button { Left = 420, Top = 246, Text = "Close", DialogResult = DialogResult.Cancel };
        private TTaskcode _task;

        public frmNewApptTypes()
        {
            Text = "Appointment Types";
            ClientSize = new Size(520, 284);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[]
            {
                lstTypes,
                new Label { Text = "Description", Left = 245, Top = 15, Width = 80 }, txtLong,
                new Label { Text = "Short name", Left = 245, Top = 45, Width = 80 }, txtShort,
                new Label { Text = "Minutes", Left = 245, Top = 75, Width = 80 }, spnMinutes,
                new Label { Text = "Colour", Left = 245, Top = 107, Width = 80 }, btnColor,
                btnNew, btnSave, btnClose,
            });
            CancelButton = btnClose;
            lstTypes.SelectedIndexChanged += (s, e) => ShowTask(lstTypes.SelectedItem as TTaskcode);
            btnColor.Click += (s, e) =>
            {
                using (var dlg = new ColorDialog { Color = btnColor.BackColor })
                    if (dlg.ShowDialog(this) == DialogResult.OK) btnColor.BackColor = dlg.Color;
            };
            btnNew.Click += (s, e) => { lstTypes.ClearSelected(); ShowTask(TTaskcode.NewTTaskcode()); };
            btnSave.Click += btnSave_Click;
            FillList();
        }

        private void FillList()
        {
            lstTypes.DataSource = TTaskcodeList.GetAll().Where(t => t.Taskcd > 0).OrderBy(t => t.TaskLongShortName).ToList();
        }

        private void ShowTask(TTaskcode task)
        {
            _task = task;
            if (task == null) return;
            txtLong.Text = task.Taskdesclong;
            txtShort.Text = task.Taskdescshort;
            spnMinutes.Value = Math.Max(spnMinutes.Minimum, Math.Min(spnMinutes.Maximum, task.Minutes));
            btnColor.BackColor = Color.FromArgb(task.Taskred, task.Taskgreen, task.Taskblue);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_task == null) return;
            if (string.IsNullOrWhiteSpace(txtLong.Text))
            {
                XtraMessageBox.Show("The appointment type needs a description.", Text);
                return;
            }
            _task.Taskdesclong = txtLong.Text.Trim();
            _task.Taskdescshort = txtShort.Text.Trim();
            _task.Minutes = (short)spnMinutes.Value;
            _task.Taskred = btnColor.BackColor.R;
            _task.Taskgreen = btnColor.BackColor.G;
            _task.Taskblue = btnColor.BackColor.B;
            _task = _task.Save();
            TTaskcodeList.RefreshCache();
            FillList();
        }
    }
}
