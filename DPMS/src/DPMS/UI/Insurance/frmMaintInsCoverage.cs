using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// A coverage (group plan) of a carrier and employer: its group, fee schedule, yearly limits
    /// and the percent paid for each procedure category. Saved on OK.
    /// </summary>
    public class frmMaintInsCoverage : XtraForm
    {
        private TInsCoverage _Coverage;
        private LookUpEdit cboCarrier;
        private LookUpEdit cboEmployer;
        private LookUpEdit cboFeeSchedule;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        private frmMaintInsCoverage(TInsCoverage coverage, bool fixedCarrierAndEmployer)
        {
            _Coverage = coverage;
            Text = coverage.IsNew ? "New Coverage" : "Coverage";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(560, 420);

            cboCarrier = NewLookUp("cboCarrier", "Carrier", 0, 0, TInsuranceCarrierList.All.OrderBy(c => c.CarrierName).ToList(), "CarrierName", "CarrierID", "CarrierID");
            cboEmployer = NewLookUp("cboEmployer", "Employer", 0, 1, TEmployerList.All.OrderBy(x => x.EmployerName).ToList(), "EmployerName", "EmployerID", "EmployerID");
            cboFeeSchedule = NewLookUp("cboFeeSchedule", "Fee schedule", 0, 4, TFeeScheduleList.All.ToList(), "ScheduleName", "FeeID", "InsFeeSchedule");
            cboCarrier.Properties.ReadOnly = fixedCarrierAndEmployer;
            cboEmployer.Properties.ReadOnly = fixedCarrierAndEmployer;
            NewText("Group number", "GroupNumber", 0, 2);
            NewText("Group name", "GroupName", 0, 3);
            NewText("Yearly maximum", "YearlyMaximumCoverage", 0, 5);
            NewText("Yearly deductible", "YearlyDeductible", 0, 6);
            NewText("Ortho maximum", "YearlyOrthoMaximum", 0, 7);
            NewText("Co-pay", "CoPayAmount", 0, 8);
            NewText("Notes", "CoverageNotes", 0, 9);
            NewText("Prev. coverage %", "PercentCoveredPrev", 0, 10);
            NewText("Basic coverage %", "PercentCoveredBasic", 0, 11);
            NewText("Major coverage %", "PercentCoveredMajor", 0, 12);
            string[,] percents =
            {
                { "Diagnostic %", "DiagnosticPercent" }, { "Preventive %", "PreventivePercent" }, { "Restorative %", "RestorativePercent" },
                { "Endodontics %", "EndoPercent" }, { "Periodontics %", "PerioPercent" }, { "Removable prosth. %", "ProsthoRemovePercent" },
                { "Maxillofacial %", "MaxilloPercent" }, { "Implants %", "ImplantPercent" }, { "Fixed prosth. %", "ProsthoFixedPercent" },
                { "Oral surgery %", "OralPercent" }, { "Orthodontics %", "OrthoPercent" }, { "Adjunctive %", "AdjunctPercent" },
            };
            for (int i = 0; i < percents.GetLength(0); i++)
                NewText(percents[i, 0], percents[i, 1], 1, i);

            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(394, 386), Size = new Size(75, 25) };
            cmdOK.Click += cmdOK_Click;
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(475, 386), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cmdOK, cmdCancel });
            CancelButton = cmdCancel;
        }

        private LookUpEdit NewLookUp(string name, string caption, int column, int row, object data, string display, string value, string property)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(10 + column * 280, 13 + row * 30) });
            var edit = new LookUpEdit { Name = name, Location = new Point(120 + column * 280, 10 + row * 30), Size = new Size(150, 20) };
            edit.Properties.DataSource = data;
            edit.Properties.DisplayMember = display;
            edit.Properties.ValueMember = value;
            edit.DataBindings.Add("EditValue", _Coverage, property, true, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(edit);
            return edit;
        }

        private void NewText(string caption, string property, int column, int row)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(10 + column * 280, 13 + row * 30) });
            var edit = new TextEdit { Name = "txt" + property, Location = new Point(120 + column * 280, 10 + row * 30), Size = new Size(150, 20) };
            edit.DataBindings.Add("EditValue", _Coverage, property, true, DataSourceUpdateMode.OnValidation);
            Controls.Add(edit);
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            ValidateChildren();
            if (!_Coverage.IsValid)
            {
                XtraMessageBox.Show(_Coverage.BrokenRulesCollection.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _Coverage.ApplyEdit();
            _Coverage = _Coverage.Save();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A new coverage for the carrier and employer (which stay as given when
        /// fixedCarrierAndEmployer); its number, or null when cancelled.
        /// </summary>
        public static int? NewCoverage(int? carrierID, int? employerID, bool fixedCarrierAndEmployer)
        {
            var coverage = TInsCoverage.NewTInsCoverage();
            if (carrierID.HasValue)
                coverage.CarrierID = carrierID.Value;
            coverage.EmployerID = employerID;
            using (var form = new frmMaintInsCoverage(coverage, fixedCarrierAndEmployer))
            {
                return form.ShowDialog() == DialogResult.OK ? form._Coverage.CoverageID : (int?)null;
            }
        }

        /// <summary>
        /// Edits the coverage given (nothing for null), so a window showing it shows what is saved; Cancel undoes the edits.
        /// </summary>
        public static void EditCoverage(TInsCoverage coverage)
        {
            if (coverage == null)
                return;
            coverage.BeginEdit();
            using (var form = new frmMaintInsCoverage(coverage, true))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    coverage.CancelEdit();
            }
        }
    }
}
