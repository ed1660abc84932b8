using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Sets or clears the colour that marks a scheduled day on the calendar, for the days of
    /// the month the scheduler has loaded.
    /// </summary>
    public partial class frmSetScheduleDayColor : XtraForm
    {
        private readonly List<TSchedule> _days;

        public frmSetScheduleDayColor(List<TSchedule> scheduleList)
        {
            InitializeComponent();
            _days = (scheduleList ?? new List<TSchedule>()).Where(s => s.Delid == 0).OrderBy(s => s.Apptdate).ToList();
            foreach (var s in _days)
                lstDays.Items.Add(s.Apptdate.ToLongDateString());
            if (_days.Count > 0)
                lstDays.SelectedIndex = 0;
        }

        private TSchedule SelectedDay
        {
            get { return lstDays.SelectedIndex < 0 ? null : _days[lstDays.SelectedIndex]; }
        }

        private void lstDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            var day = SelectedDay;
            clrDay.Color = day != null && day.Color.HasValue ? Color.FromArgb(day.Color.Value) : Color.Empty;
        }

        private void SaveColor(int? color)
        {
            var day = SelectedDay;
            if (day == null)
                return;
            day.Color = color;
            _days[lstDays.SelectedIndex] = day.Save();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            SaveColor(clrDay.Color.IsEmpty ? (int?)null : clrDay.Color.ToArgb());
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SaveColor(null);
            clrDay.Color = Color.Empty;
        }
    }
}
