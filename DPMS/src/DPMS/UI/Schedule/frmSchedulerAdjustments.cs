using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Moves the start and end of a scheduled day (its tSchedule row), optionally letting the chair
    /// layout follow; appointments outside the new hours are left to the office to move.
    /// </summary>
    public class frmSchedulerAdjustments : XtraForm
    {
        private readonly DateTimePicker dtDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Left = 110, Top = 12, Width = 120 };
        private readonly DateTimePicker dtStart = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Left = 110, Top = 42, Width = 120 };
        private readonly DateTimePicker dtEnd = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Left = 110, Top = 72, Width = 120 };
        private readonly CheckBox chkChangeChair = new CheckBox { Text = "Change chairs", Left = 110, Top = 100, Width = 150 };
        private readonly Button btnOK = new Button { Text = "OK", Left = 80, Top = 132, DialogResult = DialogResult.None };
        private readonly Button btnCancel = new Button { Text = "Cancel", Left = 165, Top = 132, DialogResult = DialogResult.Cancel };

        public frmSchedulerAdjustments()
        {
            Text = "Scheduler Adjustments";
            ClientSize = new System.Drawing.Size(270, 168);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Date", Left = 12, Top = 15, Width = 90 }, dtDate,
                new Label { Text = "Start time", Left = 12, Top = 45, Width = 90 }, dtStart,
                new Label { Text = "End time", Left = 12, Top = 75, Width = 90 }, dtEnd,
                chkChangeChair, btnOK, btnCancel,
            });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            dtDate.ValueChanged += (s, e) => ShowDay();
            btnOK.Click += btnOK_Click;
            ShowDay();
        }

        private void ShowDay()
        {
            var day = TScheduleList.GetByDate(dtDate.Value.Date).FirstOrDefault();
            btnOK.Enabled = day != null;
            if (day == null) return;
            dtStart.Value = dtDate.Value.Date + day.Timestart.TimeOfDay;
            dtEnd.Value = dtDate.Value.Date + day.Timeend.TimeOfDay;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dtEnd.Value.TimeOfDay <= dtStart.Value.TimeOfDay)
            {
                XtraMessageBox.Show("The end time must be after the start time.", Text);
                return;
            }
            TSchedule.AdjustScheduleStartEndTime(dtDate.Value.Date, dtStart.Value, dtEnd.Value, chkChangeChair.Checked);
            DialogResult = DialogResult.OK;
        }
    }
}
