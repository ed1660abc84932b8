using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DPMS.Reports.Classes;

namespace DPMS.Reports
{
    /// <summary>
    /// Picks the label stock (Avery 5160 sheets or 2160 mini sheets) and prints, or previews, one
    /// mailing label per patient: name, the two address lines and city, state and zip.
    /// </summary>
    public class frmLabelsOption : XtraForm
    {
        private readonly List<int> _patsNumbers;
        private readonly bool _preview;
        private readonly RadioButton rb5160 = new RadioButton { Text = "Avery 5160 (30 a sheet)", Checked = true, Location = new Point(12, 12), Width = 220 };
        private readonly RadioButton rb2160 = new RadioButton { Text = "Avery 2160 (mini sheet)", Location = new Point(12, 38), Width = 220 };

        public frmLabelsOption(IEnumerable<int> patsNumbers, bool preview)
        {
            _patsNumbers = patsNumbers.ToList();
            _preview = preview;
            Text = "Labels";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(250, 110);
            var butOK = new SimpleButton { Text = preview ? "Preview" : "Print", Location = new Point(12, 72), Size = new Size(80, 26) };
            var butCancel = new SimpleButton { Text = "Cancel", Location = new Point(102, 72), Size = new Size(80, 26) };
            butOK.Click += (s, e) => PrintLabels();
            butCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { rb5160, rb2160, butOK, butCancel });
        }

        /// <summary>One label per patient number, in the order given (a repeated number prints again).</summary>
        public List<LabelInfo> GetLabels()
        {
            var rows = ReportWindow.Read(
                $"SELECT PatsNumber, PatsFirstName, PatsLastName, PatsAddress1, PatsAddress2, PatsCity, PatsState, PatsZip FROM tPats WHERE PatsNumber IN ({string.Join(",", _patsNumbers.Distinct().Select((n, i) => "@P" + i).DefaultIfEmpty("NULL"))})",
                _patsNumbers.Distinct().SelectMany((n, i) => new object[] { "P" + i, n }).ToArray());
            var byNumber = rows.AsEnumerable().ToDictionary(r => Convert.ToInt32(r["PatsNumber"]));
            return _patsNumbers.Where(byNumber.ContainsKey).Select(n => byNumber[n]).Select(r => new LabelInfo
            {
                Line1 = $"{r["PatsFirstName"]} {r["PatsLastName"]}",
                Line2 = $"{r["PatsAddress1"]}",
                Line3 = $"{r["PatsAddress2"]}",
                Line4 = $"{r["PatsCity"]}, {r["PatsState"]} {r["PatsZip"]}"
            }).ToList();
        }

        private void PrintLabels()
        {
            XtraReport report;
            if (rb5160.Checked)
            {
                var r = new rptLabelAvery5160();
                r.GetReport(GetLabels());
                report = r;
            }
            else
            {
                var r = new rptLabelAvery2160();
                r.GetReport(GetLabels());
                report = r;
            }
            using (report)
            {
                if (_preview)
                    report.ShowPreviewDialog();
                else
                    report.PrintDialog();
            }
            Close();
        }
    }
}
