using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DPMS.Business;

namespace DPMS.Reports
{
    /// <summary>
    /// The shape shared by the plain report windows: an optional date range, Preview, Print and
    /// Close. The rows come from the window's SQL, which reads the range as @From (first day)
    /// and @To (the day after the last day) and its own values as further parameters.
    /// </summary>
    public class ReportWindow : XtraForm
    {
        private readonly string _sql;
        private readonly object[] _values;
        protected readonly DateEdit deFrom = new DateEdit();
        protected readonly DateEdit deTo = new DateEdit();

        /// <param name="values">Further SQL parameters as name, value pairs.</param>
        public ReportWindow(string title, bool dateRange, string sql, params object[] values)
        {
            _sql = sql;
            _values = values;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // The range defaults to the month ending today.
            deFrom.DateTime = DateTimer.Today.AddMonths(-1);
            deTo.DateTime = DateTimer.Today;
            int y = 12;
            if (dateRange)
            {
                foreach (var (caption, edit) in new[] { ("From", deFrom), ("To", deTo) })
                {
                    Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
                    edit.Location = new Point(70, y);
                    edit.Width = 140;
                    Controls.Add(edit);
                    y += 30;
                }
            }
            AddButton("Preview", 12, y, () => { using (var r = GetReport()) r.ShowPreviewDialog(); });
            AddButton("Print", 102, y, () => { using (var r = GetReport()) r.PrintDialog(); });
            AddButton("Close", 192, y, Close);
            ClientSize = new Size(284, y + 40);
        }

        private void AddButton(string text, int x, int y, Action click)
        {
            var b = new SimpleButton { Text = text, Location = new Point(x, y), Size = new Size(80, 26) };
            b.Click += (s, e) => click();
            Controls.Add(b);
        }

        public DataTable GetRows()
        {
            var values = new object[_values.Length + 4];
            values[0] = "From"; values[1] = deFrom.DateTime.Date;
            values[2] = "To"; values[3] = deTo.DateTime.Date.AddDays(1);
            _values.CopyTo(values, 4);
            return Read(_sql, values);
        }

        public ListReport GetReport() => new ListReport(Text, GetRows());

        /// <summary>Runs a query; values are name, value pairs of its parameters.</summary>
        public static DataTable Read(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i + 1 < values.Length; i += 2)
                    cmd.Parameters.AddWithValue("@" + values[i], values[i + 1] ?? DBNull.Value);
                var table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }
    }

    /// <summary>
    /// A list report: the title, one column per field of the rows with its name as caption, one
    /// line per row.
    /// </summary>
    public class ListReport : XtraReport
    {
        public ListReport(string title, DataTable rows)
        {
            Fill(title, rows);
        }

        protected ListReport() { }

        /// <summary>A form's items as rows of Item and Value.</summary>
        public static DataTable Items(params (string item, object value)[] items)
        {
            var table = new DataTable();
            table.Columns.Add("Item");
            table.Columns.Add("Value");
            foreach (var (item, value) in items)
                table.Rows.Add(item, value);
            return table;
        }

        protected void Fill(string title, DataTable rows)
        {
            Bands.Clear();
            DataSource = rows;
            // The title and the column captions head every page.
            var header = new PageHeaderBand { HeightF = 60 };
            header.Controls.Add(new XRLabel { Text = title, Font = new Font("Arial", 14, FontStyle.Bold), SizeF = new SizeF(650, 30) });
            var detail = new DetailBand { HeightF = 20 };
            float width = (PageWidth - Margins.Left - Margins.Right) / (float)Math.Max(1, rows.Columns.Count);
            foreach (DataColumn c in rows.Columns)
            {
                header.Controls.Add(new XRLabel { Text = c.ColumnName, Font = new Font("Arial", 8, FontStyle.Bold), LocationFloat = new PointFloat(c.Ordinal * width, 38), SizeF = new SizeF(width, 20) });
                var field = new XRLabel { Font = new Font("Arial", 8), LocationFloat = new PointFloat(c.Ordinal * width, 0), SizeF = new SizeF(width, 18) };
                // Dates print as days, unless a value of the column has a time of day (appointments).
                bool timed = c.DataType == typeof(DateTime) && rows.AsEnumerable().Any(r => r[c] is DateTime d && d.TimeOfDay != TimeSpan.Zero);
                field.DataBindings.Add("Text", null, c.ColumnName, timed ? "{0:g}" : c.DataType == typeof(DateTime) ? "{0:d}" : c.DataType == typeof(decimal) ? "{0:N2}" : null);
                detail.Controls.Add(field);
            }
            Bands.AddRange(new Band[] { header, detail });
        }
    }
}
