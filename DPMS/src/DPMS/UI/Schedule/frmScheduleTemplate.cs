using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Designs a schedule template: its name, number of chairs, time unit and default start, and
    /// its cells (chair, start time, task and length). A new template is created, or an existing
    /// one opened by id; cells are added and removed at once, the template itself on Save.
    /// </summary>
    public class frmScheduleTemplate : XtraForm
    {
        public enum mode
        {
            create,
            open
        }

        private readonly TextBox txtDesc = new TextBox { Left = 110, Top = 12, Width = 220 };
        private readonly NumericUpDown spnChairs = new NumericUpDown { Left = 110, Top = 42, Width = 60, Minimum = 1, Maximum = 24, Value = 4 };
        private readonly NumericUpDown spnUnit = new NumericUpDown { Left = 270, Top = 42, Width = 60, Minimum = 5, Maximum = 60, Increment = 5, Value = 10 };
        private readonly DateTimePicker dtDefaultStart = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Left = 110, Top = 72, Width = 110 };
        private readonly Button btnSave = new Button { Text = "Save", Left = 255, Top = 70 };
        private readonly DataGridView grid = new DataGridView { Left = 12, Top = 106, Width = 420, Height = 220, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
        private readonly NumericUpDown spnCellChair = new NumericUpDown { Left = 12, Top = 336, Width = 50, Minimum = 1, Maximum = 24 };
        private readonly DateTimePicker dtCellTime = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Left = 68, Top = 336, Width = 90 };
        private readonly ComboBox cboTask = new ComboBox { Left = 164, Top = 336, Width = 150, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TaskLongShortName" };
        private readonly NumericUpDown spnCellMinutes = new NumericUpDown { Left = 320, Top = 336, Width = 50, Minimum = 5, Maximum = 600, Increment = 5, Value = 30 };
        private readonly Button btnAdd = new Button { Text = "Add", Left = 376, Top = 335, Width = 56 };
        private readonly Button btnRemove = new Button { Text = "Remove cell", Left = 12, Top = 366, Width = 100 };
        private TTemplate _template;

        private class CellRow
        {
            public short Chairid { get; set; }
            public string Time { get; set; }
            public string Task { get; set; }
            public short Minutes { get; set; }
            public DateTime Begin { get; set; }
        }

        public frmScheduleTemplate(mode mode, int templateid = 0)
        {
            Text = "Schedule Template";
            ClientSize = new System.Drawing.Size(444, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Name", Left = 12, Top = 15, Width = 90 }, txtDesc,
                new Label { Text = "Chairs", Left = 12, Top = 45, Width = 90 }, spnChairs,
                new Label { Text = "Minutes/unit", Left = 180, Top = 45, Width = 85 }, spnUnit,
                new Label { Text = "Day starts", Left = 12, Top = 75, Width = 90 }, dtDefaultStart, btnSave,
                grid, spnCellChair, dtCellTime, cboTask, spnCellMinutes, btnAdd, btnRemove,
            });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Chair", DataPropertyName = "Chairid", Width = 50 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Time", DataPropertyName = "Time", Width = 80 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Task", DataPropertyName = "Task", Width = 180 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Minutes", DataPropertyName = "Minutes", Width = 60 });
            cboTask.DataSource = TTaskcodeList.All.Where(t => t.Taskcd > 0).OrderBy(t => t.TaskLongShortName).ToList();
            _template = mode == mode.open ? TTemplate.GetByTmplid(templateid) : TTemplate.NewTTemplate();
            if (mode == mode.create) _template.Tmpldefaultstart = DateTime.Today.AddHours(8);
            txtDesc.Text = _template.Tmpldesc;
            spnChairs.Value = Math.Max(1, Math.Min(24, (int)_template.Tmplchairs));
            spnUnit.Value = Math.Max(5, Math.Min(60, (int)_template.Tmplminutesperunit));
            dtDefaultStart.Value = DateTime.Today + _template.Tmpldefaultstart.TimeOfDay;
            dtCellTime.Value = dtDefaultStart.Value;
            btnSave.Click += (s, e) => SaveTemplate();
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += btnRemove_Click;
            ShowCells();
        }

        private bool SaveTemplate()
        {
            if (string.IsNullOrWhiteSpace(txtDesc.Text))
            {
                XtraMessageBox.Show("The template needs a name.", Text);
                return false;
            }
            _template.Tmpldesc = txtDesc.Text.Trim();
            _template.Tmplchairs = (short)spnChairs.Value;
            _template.Tmplminutesperunit = (short)spnUnit.Value;
            _template.Tmpldefaultstart = DateTime.Today + dtDefaultStart.Value.TimeOfDay;
            // The template records the style it is drawn in and who saved it (both required).
            if (string.IsNullOrEmpty(_template.Styleset)) _template.Styleset = "Default";
            _template.UserID = frmMain.DefInstance.LoggedInUser?.UserID ?? string.Empty;
            _template = _template.Save();
            return true;
        }

        private void ShowCells()
        {
            var tasks = TTaskcodeList.All;
            grid.DataSource = _template.IsNew ? null : TTemplatedetailList.GetByTmpId(_template.Tmplid)
                .OrderBy(d => d.Chairid).ThenBy(d => d.Timebegin.TimeOfDay)
                .Select(d => new CellRow { Chairid = d.Chairid, Time = DateTime.Today.Add(_template.Tmpldefaultstart.TimeOfDay + d.Timebegin.TimeOfDay).ToShortTimeString(), Task = tasks.FirstOrDefault(t => t.Taskcd == d.Taskcd)?.TaskLongShortName, Minutes = d.Minutes, Begin = d.Timebegin })
                .ToList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var task = cboTask.SelectedItem as TTaskcode;
            if (task == null || (int)spnCellChair.Value > (int)spnChairs.Value || (_template.IsNew && !SaveTemplate())) return;
            var cell = TTemplatedetail.NewTTemplatedetail();
            cell.Tmplid = _template.Tmplid;
            cell.Chairid = (short)spnCellChair.Value;
            // A cell begins this long after the template's day start (its readers add the two).
            cell.Timebegin = new DateTime(1899, 12, 30) + (dtCellTime.Value.TimeOfDay - _template.Tmpldefaultstart.TimeOfDay);
            cell.Taskcd = (short)task.Taskcd;
            cell.Minutes = (short)spnCellMinutes.Value;
            cell.Save();
            dtCellTime.Value = dtCellTime.Value.AddMinutes((double)spnCellMinutes.Value);
            ShowCells();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            var row = (CellRow)grid.CurrentRow.DataBoundItem;
            TTemplatedetail.DeleteTTemplatedetail(_template.Tmplid, row.Chairid, row.Begin);
            ShowCells();
        }
    }
}
