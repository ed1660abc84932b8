/*
 * Dialog that prints one or more insurance claims, or a blank form, on a claim-form layout picked
 * from a radio group. The constructor fills the group with form codes, adding red and data-only
 * variants when the red claim form setting is on and a DC217 choice when the office state is CA.
 * The static entry points show the dialog only in those two setups; otherwise they print the
 * J43024 layout without asking. Printing raises BeforePrint, takes back the claim map a handler
 * may have replaced, builds one report per claim and sends all their pages through a single print
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using static DPMS.Business.Eservices.InitialClaim;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;

namespace DPMS.Reports.Forms.Insurance
{
    public partial class frmInitialClaimDialog : XtraForm
    {
        public enum PrintMode
        {
            CLAIM,
            BLANK,
        }

        /// <summary>
        /// True when the configured office state equals "ca", compared without regard to case.
        /// </summary>
        private bool IsDentiCal { get { return string.Equals(TConfig.Current.ConfigOfficeState, "ca", StringComparison.OrdinalIgnoreCase); } }
        private bool IsRedClaimForm { get { return TConfig.Current.EnableNewRedClaimForm; } }

        /// <summary>
        /// The shared signature of every Create*Report method, which lets PrintClaim pick one
        /// creator per form code and call it for each claim.
        /// </summary>
        private delegate XtraReport ReportCreator(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details);

        /// <summary>
        /// Raised just before reports are built; handlers receive the claim map and chosen version,
        /// and any map they leave in the args replaces _Claims.
        /// </summary>
        public event EventHandler<InitialClaimDialogEventArgs> BeforePrint;

        public int ClaimVersion;
        /// <summary>
        /// Maps each claim to its detail lines; when the map is empty, PrintClaim prints one blank
        /// form instead.
        /// </summary>
        public Dictionary<TInsuranceInitialClaim, List<TInsuranceInitialClaimDetail>> _Claims = new Dictionary<TInsuranceInitialClaim, List<TInsuranceInitialClaimDetail>>();

        #region Constructors and Destructors

        public frmInitialClaimDialog()
        {
            this.InitializeComponent();
            // The designer adds no items, so the list is rebuilt here; the first item, J43024, is
            // the one the Shown handler selects.
            this.rdgClaimForm.Properties.Items.Clear();
            this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J43024", "2024 ADA Claim Form (J43024)"));
            this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J430T", "2019 ADA Claim Form (J430T)"));
            this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J430D", "2012 ADA Claim Form (J430D)"));
            if (this.IsRedClaimForm)
            {
                this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J430DRed", "2012 ADA Claim Form (J430D Red)"));
                this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J430DDataOnly", "2012 ADA Claim Form (Data Only)"));
                this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J434DataOnly", "2019 ADA Claim Form (Data Only)"));
                this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("J43024DataOnly", "2024 ADA Claim Form (Data Only)"));
            }
            if (this.IsDentiCal)
            {
                this.rdgClaimForm.Properties.Items.Add(new RadioGroupItem("DC217", "Denti-Cal (DC217)"));
            }
        }

        /// <summary>
        /// ToList turns the detail sequence into a new list, so the map holds a fixed snapshot of
        /// it.
        /// </summary>
        private frmInitialClaimDialog(TInsuranceInitialClaim Claim, IEnumerable<TInsuranceInitialClaimDetail> DetailList) : this()
        {
            this._Claims[Claim] = DetailList.ToList();
        }

        /// <summary>
        /// OnBeforePrint must run before PrintClaim so that claims a handler adds or replaces are
        /// the ones printed.
        /// </summary>
        void btnPrintClaim_Click(object sender, EventArgs e)
        {
            this.OnBeforePrint();
            this.PrintClaim();
            this.Close();
        }

        /// <summary>
        /// With no claims in the map, PrintClaim passes a null claim and null details to the chosen
        /// creator, producing an empty form.
        /// </summary>
        public static void PrintBlankForms()
        {
            using (frmInitialClaimDialog form = new frmInitialClaimDialog())
            {
                if (form.IsDentiCal || form.IsRedClaimForm)
                {
                    form.ShowDialog();
                    return;
                }
                form.PrintClaimDirectly();
            }
        }
        public static DialogResult PrintClaimForms(TInsuranceInitialClaim claim, IEnumerable<TInsuranceInitialClaimDetail> detailList)
        {
            using (frmInitialClaimDialog form = new frmInitialClaimDialog(claim, detailList))
            {
                if (form.IsDentiCal || form.IsRedClaimForm)
                {
                    form.ShowDialog();
                }
                else
                {
                    form.PrintClaimDirectly();
                }
                // Returns the result PrintClaim stored from the print dialog, or whatever result
                // the shown dialog ended with.
                return form.DialogResult;
            }
        }

        public void PrintClaimDirectly() {
            // Presets the radio group to J43024 so a direct print without the dialog uses that
            // layout.
            this.rdgClaimForm.EditValue = "J43024";
            if (this.IsDentiCal || this.IsRedClaimForm) {
                this.ShowDialog();
                return;
            }

            this.OnBeforePrint();
            this.PrintClaim();
            this.Close();
        }

        private void PrintClaim()
        {
            DialogResult DR;

            //Let's make a single document to house all of the claims
            XtraReport rpt = new XtraReport();
            // The empty host report's document is created first; each claim report's pages are
            // appended to it below.
            rpt.CreateDocument();

            //Now let's create the individual claims
            List<XtraReport> ClaimReports = new List<XtraReport>();
            ReportCreator rptCreator;
            // Maps the selected code to a creator; any value not listed, DC217 included, falls
            // through to the DentiCal creator.
            if (this.rdgClaimForm.EditValue.ToString() == "J400") rptCreator = this.CreateJ400Report;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430D") rptCreator = this.CreateJ430DReport;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430T") rptCreator = this.CreateJ430TReport;
            else if (this.rdgClaimForm.EditValue.ToString() == "J43024") rptCreator = this.CreateJ43024Report;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430DRed") rptCreator = this.CreateJ430DReportRed;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430DDataOnly") rptCreator = this.CreateJ430DReportDataOnly;
            else if (this.rdgClaimForm.EditValue.ToString() == "J434DataOnly") rptCreator = this.CreateJ434ReportDataOnly;
            else if (this.rdgClaimForm.EditValue.ToString() == "J43024DataOnly") rptCreator = this.CreateJ43024ReportDataOnly;
            else rptCreator = this.CreateDentiCalReport;
            // Builds one report per claim in the map's enumeration order; only the blank-form
            // branch calls CreateDocument on its report here.
            if (this._Claims.Any())
            {
                foreach (TInsuranceInitialClaim c in this._Claims.Keys)
                {
                    XtraReport _Report = rptCreator(c, this._Claims[c]);
                    ClaimReports.Add(_Report);
                }
            }
            else
            {
                XtraReport _Report = rptCreator(null, null);
                _Report.CreateDocument();
                ClaimReports.Add(_Report);
            }

            //Now let's append these forms to the main document
            foreach (XtraReport _Report in ClaimReports)
            {
                // Appending every claim's pages to the host lets one print dialog print all claims
                // together.
                rpt.Pages.AddRange(_Report.Pages);
            }
            rpt.PrintingSystem.ShowMarginsWarning = false;
            // The print dialog's result becomes the form's DialogResult, which PrintClaimForms
            // returns.
            DR = rpt.PrintDialog();
            this.DialogResult = DR;
        }

        private XtraReport CreateDentiCalReport(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details)
        {
            // The configured height is turned to text and parsed as a float; if parsing fails,
            // TryParse leaves padding at 0. For example, a value of 1.5 gives a padding of 1.5.
            string heightpadding = TConfig.Current.DentiCalHeight.ToString();
            float padding = 0;
            float.TryParse(heightpadding, out padding);
            var rpt = DPMS.Reports.Forms.Insurance.rptDentical.Get(Claim, Details, padding, false);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }

        private XtraReport CreateJ400Report(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details)
        {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaim.Get(Claim, Details);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }

        private XtraReport CreateJ430DReportRed(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details)
        {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaimRed2012.Get(Claim, Details, false);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }
        /// <summary>
        /// Uses the same report class as the red creator and differs only in passing true as the
        /// last argument.
        /// </summary>
        private XtraReport CreateJ430DReportDataOnly(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details) {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaimRed2012.Get(Claim, Details, true);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }
        private XtraReport CreateJ434ReportDataOnly(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details) {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaim2019DataOnly.Get(Claim, Details);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }
        private XtraReport CreateJ43024ReportDataOnly(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details) {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaim2024DataOnly.Get(Claim, Details);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }

        private XtraReport CreateJ430DReport(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details)
        {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaim2012.Get(Claim, Details);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }

        private XtraReport CreateJ430TReport(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details)
        {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaim2019.Get(Claim, Details);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }
        private XtraReport CreateJ43024Report(TInsuranceInitialClaim Claim, List<TInsuranceInitialClaimDetail> Details)
        {
            var rpt = DPMS.Reports.Forms.Insurance.rptInitialClaim2024.Get(Claim, Details);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            return rpt;
        }

        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
        }

        /// <summary>
        /// Selects the first radio item, J43024, each time the dialog appears.
        /// </summary>
        private void frmInitialClaimDialog_Shown(object sender, EventArgs e)
        {
            this.rdgClaimForm.SelectedIndex = 0;
        }

        void OnBeforePrint() {
            // J43024 is the default version; any code not matched below keeps it.
            ClaimVersion ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J43024;
            if (this.rdgClaimForm.EditValue.ToString() == "J400") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J400;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430D") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J430D;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430T") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.CLAIM_2019;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430DRed") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J430DRed;
            else if (this.rdgClaimForm.EditValue.ToString() == "J430DDataOnly") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J430DDataOnly;
            else if (this.rdgClaimForm.EditValue.ToString() == "J434DataOnly") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J434DataOnly;
            else if (this.rdgClaimForm.EditValue.ToString() == "J43024DataOnly") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.J43024DataOnly;
            else if (this.rdgClaimForm.EditValue.ToString() == "DC217") ClaimVersion = DPMS.Business.Eservices.InitialClaim.ClaimVersion.DC217;

            // The version travels to handlers as its integer value.
            InitialClaimDialogEventArgs e = new InitialClaimDialogEventArgs() {
                Claims = this._Claims,
                ClaimVersion = (int)ClaimVersion,
            };

            if (this.BeforePrint != null) this.BeforePrint(this, e);

            // Takes back whatever map the handlers left in e.Claims, so they can add, drop or swap
            // claims before reports are built.
            _Claims = e.Claims;
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Forms Designer Generated Code

        /// <summary>
        /// Only layout and event wiring are set here; the radio items are added by the constructor
        /// after this runs.
        /// </summary>
        void InitializeComponent() {
            this.grpClaimForm = new DevExpress.XtraEditors.GroupControl();
            this.rdgClaimForm = new DevExpress.XtraEditors.RadioGroup();
            this.grpPrintOptions = new DevExpress.XtraEditors.GroupControl();
            this.btnPrintClaim = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpClaimForm)).BeginInit();
            this.grpClaimForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgClaimForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintOptions)).BeginInit();
            this.grpPrintOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpClaimForm
            // 
            this.grpClaimForm.Controls.Add(this.rdgClaimForm);
            this.grpClaimForm.Location = new System.Drawing.Point(6, 12);
            this.grpClaimForm.Name = "grpClaimForm";
            this.grpClaimForm.Size = new System.Drawing.Size(289, 200);
            this.grpClaimForm.TabIndex = 0;
            this.grpClaimForm.Text = "Claim form";
            // 
            // rdgClaimForm
            // 
            this.rdgClaimForm.Location = new System.Drawing.Point(5, 21);
            this.rdgClaimForm.Name = "rdgClaimForm";
            this.rdgClaimForm.Size = new System.Drawing.Size(279, 174);
            this.rdgClaimForm.TabIndex = 0;
            // 
            // grpPrintOptions
            // 
            this.grpPrintOptions.Controls.Add(this.btnPrintClaim);
            this.grpPrintOptions.Location = new System.Drawing.Point(8, 218);
            this.grpPrintOptions.Name = "grpPrintOptions";
            this.grpPrintOptions.Size = new System.Drawing.Size(289, 62);
            this.grpPrintOptions.TabIndex = 1;
            this.grpPrintOptions.Text = "Print Options";
            // 
            // btnPrintClaim
            // 
            this.btnPrintClaim.Location = new System.Drawing.Point(58, 27);
            this.btnPrintClaim.Name = "btnPrintClaim";
            this.btnPrintClaim.Size = new System.Drawing.Size(172, 23);
            this.btnPrintClaim.TabIndex = 0;
            this.btnPrintClaim.Text = "&Print Form";
            this.btnPrintClaim.Click += new System.EventHandler(this.btnPrintClaim_Click);
            // 
            // frmInitialClaimDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 292);
            this.Controls.Add(this.grpPrintOptions);
            this.Controls.Add(this.grpClaimForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInitialClaimDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Options";
            this.Shown += new System.EventHandler(this.frmInitialClaimDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpClaimForm)).EndInit();
            this.grpClaimForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgClaimForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintOptions)).EndInit();
            this.grpPrintOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpClaimForm;
        private DevExpress.XtraEditors.RadioGroup rdgClaimForm;
        private DevExpress.XtraEditors.GroupControl grpPrintOptions;
        private DevExpress.XtraEditors.SimpleButton btnPrintClaim;

        #endregion
    }

    /// <summary>
    /// Carries the claim map and the chosen version to BeforePrint handlers; Claims is read back
    /// after they run.
    /// </summary>
    public class InitialClaimDialogEventArgs : EventArgs
    {
        public Dictionary<TInsuranceInitialClaim, List<TInsuranceInitialClaimDetail>> Claims { get; set; }
        public int ClaimVersion { get; set; }
    }
}
