using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Puts a template on a range of days: each chosen weekday in the range gets a schedule row
    /// with the template and its day hours; days that already have a schedule are left as they are.
    /// </summary>
    public class fdlgTemplateSetup : XtraForm
    {
        private readonly ComboBox cboTemplate = new ComboBox { Left = 110, Top = 12, Width = 220, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Tmpldesc" };
        private readonly DateTimePicker dtFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Left = 110, Top = 42, Width = 110 };
        private readonly DateTimePicker dtTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Left = 110, Top = 72, Width = 110 };
        private readonly DateTimePicker dtStart = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Left = 110, Top = 102, Width = 110 };
        private readonly DateTimePicker dtEnd = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Left = 110, Top = 132, Width = 110 };
        private readonly CheckedListBox lstDays = new CheckedListBox { Left = 240, Top = 42, Width = 110, Height = 120, CheckOnClick = true };
        private readonly Button btnOK = new Button { Text = "OK", Left = 190, Top = 172 };
        private readonly Button btnCancel = new Button { Text = "Cancel", Left = 275, Top = 172, DialogResult = DialogResult.Cancel };

        public fdlgTemplateSetup()
        {
            Text = "Template Setup";
            ClientSize = new System.Drawing.Size(364, 208);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Template", Left = 12, Top = 15, Width = 90 }, cboTemplate,
                new Label { Text = "From", Left = 12, Top = 45, Width = 90 }, dtFrom,
                new Label { Text = "To", Left = 12, Top = 75, Width = 90 }, dtTo,
                new Label { Text = "Day starts", Left = 12, Top = 105, Width = 90 }, dtStart,
                new Label { Text = "Day ends", Left = 12, Top = 135, Width = 90 }, dtEnd,
                lstDays, btnOK, btnCancel,
            });
            CancelButton = btnCancel;
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                lstDays.Items.Add(day, day != DayOfWeek.Saturday && day != DayOfWeek.Sunday);
            cboTemplate.DataSource = TTemplateList.ActiveTemplates.ToList();
            cboTemplate.SelectedIndexChanged += (s, e) => ShowTemplate();
            dtEnd.Value = DateTime.Today.AddHours(17);
            ShowTemplate();
            btnOK.Click += btnOK_Click;
        }

        private void ShowTemplate()
        {
            if (cboTemplate.SelectedItem is TTemplate template)
                dtStart.Value = DateTime.Today + template.Tmpldefaultstart.TimeOfDay;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var template = cboTemplate.SelectedItem as TTemplate;
            if (template == null || dtTo.Value.Date < dtFrom.Value.Date || dtEnd.Value.TimeOfDay <= dtStart.Value.TimeOfDay)
            {
                XtraMessageBox.Show("Choose a template, a date range and day hours that end after they start.", Text);
                return;
            }
            var days = lstDays.CheckedItems.Cast<DayOfWeek>().ToList();
            for (var day = dtFrom.Value.Date; day <= dtTo.Value.Date; day = day.AddDays(1))
            {
                if (!days.Contains(day.DayOfWeek) || TScheduleList.GetByDate(day).Any()) continue;
                var schedule = TSchedule.NewTSchedule();
                schedule.Apptdate = day;
                schedule.Tmplid = template.Tmplid;
                schedule.Timestart = day + dtStart.Value.TimeOfDay;
                schedule.Timeend = day + dtEnd.Value.TimeOfDay;
                schedule.Delid = 0;
                schedule.Save();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
