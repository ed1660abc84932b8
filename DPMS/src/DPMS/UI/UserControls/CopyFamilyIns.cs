/*
 * Shows a dialog listing the active, non-Medicaid insurance policies of a patient's family (bill
 * party) in a grid. The user ticks policies and picks a relationship for each, and the dialog
 * builds new policy objects copied from the ticked ones for the current patient. The caller must
 * call SetInsuranceInfo before showing the form, because it stores the bill party and patient that
 * CopyInfo later reads. Done validates the choices, fills SelectedPolicies and hides the form,
 * while Cancel only hides it. The RowCellStyle handler marks missing relationships in red as the
 * grid paints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;

namespace DPMS.UI.UserControls
{
    public class CopyFamilyIns : XtraForm
    {
        /// <summary>
        /// Row model bound to the grid. Only IsSelected and Relationship stay editable;
        /// InitializeComponent sets every other column to AllowEdit = false.
        /// </summary>
        private class InsPolicyInfo
        {
            public bool IsSelected { get; set; }

            public int PolicyID { get; set; }

            public int PatientID { get; set; }

            public string PatientName { get; set; }

            public string BillPartyName { get; set; }

            public string Policy { get; set; }

            public string Relationship { get; set; }

            public string Employer { get; set; }

            public string GroupNumber { get; set; }
        }

        /// <summary>
        /// Built from scratch by cmdDone_Click on a valid click; the caller reads it after the form
        /// hides.
        /// </summary>
        private List<TInsurancePol> _SelectedPolicies;
        /// <summary>
        /// Set by SetInsuranceInfo and read by CopyInfo, so both stay null until SetInsuranceInfo
        /// runs.
        /// </summary>
        private TBillParty billParty;
        private TPat currentPatient;
        private IContainer components;
        private GridControl grdFamilyIns;
        private GridView gvFamilyIns;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private SimpleButton cmdDone;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SimpleButton cmdCancel;

        public List<TInsurancePol> SelectedPolicies
        {
            get { return _SelectedPolicies; }
            set { _SelectedPolicies = value; }
        }

        /// <summary>
        /// The grid cell stores the one-letter Key and displays Value, and the dropdown hides the
        /// Key column. For example, choosing Spouse stores "P", which CopyInfo writes to
        /// PolEmployeeRelationship.
        /// </summary>
        public CopyFamilyIns()
        {
            InitializeComponent();
            SelectedPolicies = new List<TInsurancePol>();
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("Key", typeof(string)));
            dt.Columns.Add(new DataColumn("Value", typeof(string)));
            dt.Rows.Add("S", "Self");
            dt.Rows.Add("C", "Child");
            dt.Rows.Add("P", "Spouse");
            dt.Rows.Add("O", "Other");
            repositoryItemLookUpEdit1.DataSource = dt;
            repositoryItemLookUpEdit1.DisplayMember = "Value";
            repositoryItemLookUpEdit1.ValueMember = "Key";
            repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("Value", string.Empty));
            repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("Key"));
            repositoryItemLookUpEdit1.Columns["Key"].Visible = false;
        }

        /// <summary>
        /// PatsBillPartyNumber must have a value, since .Value is read here and again below.
        /// </summary>
        internal void SetInsuranceInfo(TPat currentPatient)
        {
            billParty = TBillParty.GetByBillPartyNumber(currentPatient.PatsBillPartyNumber.Value);
            this.currentPatient = currentPatient;
            var list = new List<InsPolicyInfo>();
            var pols = TInsurancePolList.GetForFamily(currentPatient.PatsBillPartyNumber.Value)
                .Where(x => x.IsActive);
            // Loads the carriers for every policy with a carrier ID in one call, so each policy's
            // carrier can be looked up in memory.
            var carriers = TInsuranceCarrierList.GetFromCarrierIDArray(pols.Where(x => x.PolCarrierID.HasValue)
                .Select(x => x.PolCarrierID.Value).ToArray());
            var pats = TPatList.GetFamily(currentPatient.PatsNumber);
            var mpols = new List<TInsurancePol>();
            // Keeps only policies whose carrier is not flagged MedicaidCarrier. Policies with no
            // carrier ID are dropped here, so PolCarrierID always has a value inside the next
            // loop.
            foreach (var pol in pols)
                if (pol.PolCarrierID.HasValue)
                    if (!carriers.FirstOrDefault(x => x.CarrierID == pol.PolCarrierID.Value).MedicaidCarrier)
                        mpols.Add(pol);

            foreach (var item in mpols.Where(x => x.IsActive).OrderBy(x => x.PolicyID))
            {
                // GroupNumber falls back to an empty string when the policy has no coverage
                // record.
                var policyInfo = new InsPolicyInfo
                {
                    IsSelected = false,
                    PolicyID = item.PolicyID,
                    BillPartyName = $"{item.PolEmployeeFirstName} {item.PolEmployeeLastName}",
                    GroupNumber = item.PolCoverage == null ? string.Empty : item.PolCoverage.GroupNumber
                };
                // Finds the policy's patient in the family list loaded above, using the policy's
                // patient ID.
                var patient = pats.FirstOrDefault(x => x.PatsNumber == item.PolPatientID);
                policyInfo.PatientName = patient.NameFL;
                policyInfo.PatientID = patient.PatsNumber;
                if (item.PolCarrierID.HasValue)
                    policyInfo.Policy = carriers.FirstOrDefault(x => x.CarrierID == item.PolCarrierID.Value).CarrierName;
                // Employer stays null when the policy has no employer ID, and the cell shows
                // blank.
                if (item.PolEmployerID.HasValue)
                    policyInfo.Employer = TEmployerList.All.FirstOrDefault(x => x.EmployerID == item.PolEmployerID.Value)
                        .EmployerName;

                list.Add(policyInfo);
            }

            // cmdDone_Click reads this list back by casting DataSource, so it must stay a
            // List<InsPolicyInfo>.
            grdFamilyIns.DataSource = list;
        }

        /// <summary>
        /// First checks that at least one row is ticked, else it shows labelControl1. Then it
        /// checks that every ticked row has a relationship, else it shows labelControl2. Each
        /// failure returns before SelectedPolicies is cleared, so an earlier result survives a
        /// rejected click.
        /// </summary>
        private void cmdDone_Click(object sender, EventArgs e)
        {
            var list = grdFamilyIns.DataSource as List<InsPolicyInfo>;
            if (list != null)
            {
                if (list.Where(x => x.IsSelected).ToList().Any())
                    labelControl1.Visible = false;
                else
                {
                    labelControl1.Visible = true;
                    return;
                }

                if (list.Where(x => x.IsSelected && (x.Relationship == null || string.IsNullOrWhiteSpace(x.Relationship)))
                    .ToList().Any())
                {
                    labelControl2.Visible = true;
                    return;
                }

                labelControl2.Visible = false;
            }

            SelectedPolicies.Clear();
            if (list != null)
                foreach (var item in list)
                {
                    if (item.IsSelected)
                    {
                        var pat = TPat.GetByPatsNumber(item.PatientID);
                        // Each ticked row yields one new policy. For example, ticking two rows
                        // gives SelectedPolicies two entries.
                        var newPolicy = TInsurancePol.NewTInsurancePol();
                        CopyInfo(newPolicy, item);
                        SelectedPolicies.Add(newPolicy);
                    }
                }

            // Hides instead of closing, so the caller can still read SelectedPolicies from this
            // instance.
            Hide();
        }

        /// <summary>
        /// Fetches the family's policies again and finds the source by PolicyID. It then copies the
        /// subscriber, carrier, employer, coverage and EOB fields onto newPolicy, which is assigned
        /// to currentPatient with status 0 and the relationship key picked in the grid.
        /// </summary>
        private void CopyInfo(TInsurancePol newPolicy, InsPolicyInfo item)
        {
            var pol = TInsurancePolList.GetForFamily(billParty.BillPartyNumber)
                .FirstOrDefault(x => x.PolicyID == item.PolicyID);

            newPolicy.PolPatientID = currentPatient.PatsNumber;
            newPolicy.PolStatus = 0;
            newPolicy.PolCarrierID = pol.PolCarrierID;
            newPolicy.PolEmployerID = pol.PolEmployerID;
            newPolicy.PolCoverageID = pol.PolCoverageID;
            newPolicy.PolLocation = pol.PolLocation;
            newPolicy.PolEmployeeFirstName = pol.PolEmployeeFirstName;
            newPolicy.PolEmployeeMiddleInit = pol.PolEmployeeMiddleInit;
            newPolicy.PolEmployeeLastName = pol.PolEmployeeLastName;
            newPolicy.PolEmployeeSSN = pol.PolEmployeeSSN;
            newPolicy.PolEmployeeAddress1 = pol.PolEmployeeAddress1;
            newPolicy.PolEmployeeAddress2 = pol.PolEmployeeAddress2;
            newPolicy.PolEmployeeCity = pol.PolEmployeeCity;
            newPolicy.PolEmployeeState = pol.PolEmployeeState;
            newPolicy.PolEmployeeZIP = pol.PolEmployeeZIP;
            newPolicy.PolEmployeePhone = pol.PolEmployeePhone;
            newPolicy.PolEmployeePhoneExt = pol.PolEmployeePhoneExt;
            newPolicy.PolEmployeeGender = pol.PolEmployeeGender;
            newPolicy.PolEmployeeStatus = pol.PolEmployeeStatus;
            newPolicy.PolEmployeeMaritalStatus = pol.PolEmployeeMaritalStatus;
            newPolicy.PolEmployeeRelationship = item.Relationship;
            newPolicy.PolEOBPercent = pol.PolEOBPercent;
            newPolicy.PolEOBLimit = pol.PolEOBLimit;
            newPolicy.PolEmployeeBirthDate = pol.PolEmployeeBirthDate;
            newPolicy.PolAcceptAssignment = pol.PolAcceptAssignment;
        }

        /// <summary>
        /// Runs for each cell as the grid paints, but acts only on the Relationship column. A
        /// ticked row with a blank value turns red and shows labelControl2; any other row turns
        /// white and hides it. Because every Relationship cell sets the label, the last cell
        /// painted decides whether it shows.
        /// </summary>
        private void gvFamilyIns_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Relationship")
            {
                var row = (InsPolicyInfo) gvFamilyIns.GetRow(e.RowHandle);
                if (row != null && row.IsSelected)
                {
                    // Compares the cell's text after ToString, so a whitespace-only key counts as
                    // missing, the same as null.
                    if (e.CellValue == null || string.IsNullOrWhiteSpace(e.CellValue.ToString()))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        labelControl2.Visible = true;
                        return;
                    }
                }

                e.Appearance.BackColor = System.Drawing.Color.White;
                labelControl2.Visible = false;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out seven grid columns: Select uses the check editor on IsSelected, and
        /// Relationship uses the lookup filled in the constructor. ControlBox is false, so the
        /// title bar has no close buttons and Done and Cancel dismiss the form.
        /// </summary>
        private void InitializeComponent()
        {
            grdFamilyIns = new GridControl();
            gvFamilyIns = new GridView();
            gridColumn1 = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            cmdDone = new SimpleButton();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            cmdCancel = new SimpleButton();
            ((ISupportInitialize) grdFamilyIns).BeginInit();
            ((ISupportInitialize) gvFamilyIns).BeginInit();
            ((ISupportInitialize) repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) repositoryItemLookUpEdit1).BeginInit();
            SuspendLayout();
            // 
            // grdFamilyIns
            // 
            grdFamilyIns.Location = new System.Drawing.Point(6, 9);
            grdFamilyIns.MainView = gvFamilyIns;
            grdFamilyIns.Name = "grdFamilyIns";
            grdFamilyIns.RepositoryItems.AddRange(new RepositoryItem[] {repositoryItemLookUpEdit1, repositoryItemCheckEdit1});
            grdFamilyIns.Size = new System.Drawing.Size(820, 249);
            grdFamilyIns.TabIndex = 0;
            grdFamilyIns.ViewCollection.AddRange(new BaseView[] {gvFamilyIns});
            // 
            // gvFamilyIns
            // 
            gvFamilyIns.Columns.AddRange(new GridColumn[] {gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7});
            gvFamilyIns.GridControl = grdFamilyIns;
            gvFamilyIns.Name = "gvFamilyIns";
            gvFamilyIns.OptionsView.ShowGroupPanel = false;
            gvFamilyIns.OptionsView.ShowIndicator = false;
            gvFamilyIns.RowCellStyle += gvFamilyIns_RowCellStyle;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Select";
            gridColumn1.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn1.FieldName = "IsSelected";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 53;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Patient Name";
            gridColumn2.FieldName = "PatientName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 165;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Subscriber";
            gridColumn3.FieldName = "BillPartyName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 165;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Policy";
            gridColumn4.FieldName = "Policy";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 124;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Relationship";
            gridColumn5.ColumnEdit = repositoryItemLookUpEdit1;
            gridColumn5.FieldName = "Relationship";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 172;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.NullText = "";
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Employer";
            gridColumn6.FieldName = "Employer";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 147;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "GroupNumber";
            gridColumn7.FieldName = "GroupNumber";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 112;
            // 
            // cmdDone
            // 
            cmdDone.Location = new System.Drawing.Point(598, 274);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new System.Drawing.Size(105, 23);
            cmdDone.TabIndex = 1;
            cmdDone.Text = "Done";
            cmdDone.Click += cmdDone_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl1.Location = new System.Drawing.Point(6, 284);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(105, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Please select a policy.";
            labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl2.Location = new System.Drawing.Point(283, 284);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(249, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Please select a relationship for the selected policies.";
            labelControl2.Visible = false;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new System.Drawing.Point(721, 274);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(105, 23);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "Cancel";
            cmdCancel.Click += cmdCancel_Click;
            // 
            // CopyFamilyIns
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(838, 312);
            ControlBox = false;
            Controls.Add(cmdCancel);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(cmdDone);
            Controls.Add(grdFamilyIns);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "CopyFamilyIns";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Copy Family Insurance";
            ((ISupportInitialize) grdFamilyIns).EndInit();
            ((ISupportInitialize) gvFamilyIns).EndInit();
            ((ISupportInitialize) repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) repositoryItemLookUpEdit1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
