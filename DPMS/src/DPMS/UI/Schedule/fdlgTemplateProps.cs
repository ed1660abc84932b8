using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// Edits a template cell of the day (an open slot with no patient): its task, length and note.
    /// A cell still only in the template becomes the day's own filler slot when saved.
    /// </summary>
    public class fdlgTemplateProps : XtraForm
    {
        private readonly ComboBox cboTask = new ComboBox { Left = 90, Top = 12, Width = 200, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TaskLongShortName", ValueMember = "Taskcd" };
        private readonly NumericUpDown spnMinutes = new NumericUpDown { Left = 90, Top = 42, Width = 70, Minimum = 5, Maximum = 600, Increment = 5 };
        private readonly TextBox txtNotes = new TextBox { Left = 90, Top = 72, Width = 200, Height = 60, Multiline = true };
        private readonly Button btnOK = new Button { Text = "OK", Left = 130, Top = 142 };
        private readonly Button btnCancel = new Button { Text = "Cancel", Left = 215, Top = 142, DialogResult = DialogResult.Cancel };
        private readonly Appointment _cell;
        private readonly IEnumerable<Appointment> _items;
        private readonly TimeSpan _dayStart, _dayEnd;
        private readonly Credential _user;

        private fdlgTemplateProps(Appointment cell, IEnumerable<Appointment> items, TimeSpan dayEnd, TimeSpan dayStart, Credential user)
        {
            _cell = cell;
            _items = items;
            _dayEnd = dayEnd;
            _dayStart = dayStart;
            _user = user;
            Text = "Template Cell";
            ClientSize = new System.Drawing.Size(304, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Task", Left = 12, Top = 15, Width = 70 }, cboTask,
                new Label { Text = "Minutes", Left = 12, Top = 45, Width = 70 }, spnMinutes,
                new Label { Text = "Note", Left = 12, Top = 75, Width = 70 }, txtNotes, btnOK, btnCancel,
            });
            CancelButton = btnCancel;
            cboTask.DataSource = TTaskcodeList.All.OrderBy(t => t.TaskLongShortName).ToList();
            cboTask.SelectedValue = Convert.ToInt32(cell.CustomFields["Taskcd"]);
            spnMinutes.Value = Math.Max(5, Math.Min(600, (int)(cell.End - cell.Start).TotalMinutes));
            txtNotes.Text = Convert.ToString(cell.CustomFields["Apptnotes"]);
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int minutes = (int)spnMinutes.Value;
            object apptId = _cell.CustomFields["Apptid"];
            var problem = fdlgAddAppt.CheckSlot(_cell.Start, minutes, _cell.ResourceId, apptId, _items, _dayStart, _dayEnd, true);
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            int id = Convert.ToInt32(apptId);
            TAppt appt = id != 0 ? TAppt.GetByApptid(id) : TAppt.NewTAppt();
            if (appt.IsNew)
            {
                appt.Dtappt = _cell.Start;
                appt.Chairid = Convert.ToInt16(_cell.ResourceId);
                appt.Statcd = (short)TApptStatus.FillerSlot;
                appt.Dtcreated = DateTimer.Now;
            }
            appt.Taskcd = Convert.ToInt16(cboTask.SelectedValue);
            appt.Minutes = (short)minutes;
            appt.Apptnotes = txtNotes.Text;
            appt.UserName = _user?.UserID ?? string.Empty;
            appt.Save();
            DialogResult = DialogResult.OK;
        }

        /// <summary>True when the cell was changed and saved.</summary>
        public static bool CellProps(Appointment cell, IEnumerable<Appointment> items, TimeSpan dayEnd, int totalMinutes, TimeSpan dayStart, Credential user)
        {
            using (var f = new fdlgTemplateProps(cell, items, dayEnd, dayStart, user))
                return f.ShowDialog() == DialogResult.OK;
        }
    }
}
