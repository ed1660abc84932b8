using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Lists the scheduled days from a date on with the template each uses; the day picked is
    /// returned so the scheduler can go to it.
    /// </summary>
    public class frmShowTemplates : XtraForm
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, MultiSelect = false };
        private readonly Button btnGo = new Button { Text = "Go to day", Dock = DockStyle.Bottom };

        private frmShowTemplates(DateTime from)
        {
            Text = "Templates";
            ClientSize = new System.Drawing.Size(420, 380);
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Date", DataPropertyName = "Date", Width = 110 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Template", DataPropertyName = "Template", Width = 260 });
            Controls.Add(grid);
            Controls.Add(btnGo);
            var names = TTemplateList.GetAll().ToDictionary(t => t.Tmplid, t => t.Tmpldesc);
            grid.DataSource = TScheduleList.GetByGreaterDate(from.Date)
                .Where(s => s.Delid == 0)
                .OrderBy(s => s.Apptdate)
                .Select(s => new { Date = s.Apptdate.Date, Template = names.TryGetValue(s.Tmplid, out var name) ? name : string.Empty })
                .ToList();
            btnGo.Click += (s, e) => Pick();
            grid.CellDoubleClick += (s, e) => Pick();
        }

        private DateTime? Selected { get; set; }

        private void Pick()
        {
            if (grid.CurrentRow == null) return;
            Selected = (DateTime)grid.CurrentRow.Cells[0].Value;
            DialogResult = DialogResult.OK;
        }

        /// <summary>The day chosen, or null when the list is closed without one.</summary>
        public static DateTime? ShowTemplates(DateTime from)
        {
            using (var f = new frmShowTemplates(from))
                return f.ShowDialog() == DialogResult.OK ? f.Selected : null;
        }
    }
}
