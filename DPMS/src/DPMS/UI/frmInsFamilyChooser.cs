/*
 * Shows a modal grid of a patient's family members so the user can choose which of them an
 * insurance policy action should also apply to. Each public static entry point builds the form in
 * one of four modes, then runs SetUpGrid, PopulateFamilyMembers and ShowDialog in that order, and
 * reads the checked rows back through GetSelected. For modify, delete and reinstate, the rows come
 * from the given policies and the result is the chosen policies. For add, the rows are the members
 * other than the policy's own patient, and the result maps each chosen patient to the relationship
 * key picked in the grid.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DPMS.UI {
    public class frmInsFamilyChooser : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// One grid row, bound to columns by property name through each column's FieldName.
        /// IsSelected is edited by the checkbox column and Relationship by the lookup column, which
        /// stores the lookup's Key. Policy is filled only in the modify, delete and reinstate
        /// modes; Patient is filled in all four.
        /// </summary>
        private class grdFamilyView {
            public Boolean IsSelected { get; set; }
            public String PatsName { get; set; }
            public String SubscriberName { get; set; }
            public String Relationship { get; set; }
            public TInsurancePol Policy { get; set; }
            public TPat Patient { get; set; }
        }

        /// <summary>
        /// Lookup entry: Value is the text shown in the cell, and Key is what the grid writes into
        /// grdFamilyView.Relationship.
        /// </summary>
        private class RelationshipView {
            public String Value { get; set; }
            public String Key { get; set; }
        }

        private IEnumerable<TInsurancePol> _SelectedPolicies;

        /// <summary>
        /// The mode decides where the rows come from, which columns show, whether rows start
        /// checked, and whether OK checks for relationships.
        /// </summary>
        private enum FamilyChooseMode {
            ADD_POLICY, MODIFY_POLICY, DELETE_POLICY, REINSTATE_POLICY
        }

        private FamilyChooseMode _Mode;

        private IEnumerable<TInsurancePol> _Policies;
        private IEnumerable<TPat> _Members;
        private TInsurancePol _Policy;

        /// <summary>
        /// Only stores the inputs through Init. Nothing is bound until a Get... method runs
        /// SetUpGrid and PopulateFamilyMembers, and fromAddNewIns changes nothing but the title
        /// text.
        /// </summary>
        private frmInsFamilyChooser(IEnumerable<TInsurancePol> Policies, IEnumerable<TPat> Members, FamilyChooseMode Mode, TInsurancePol Policy = null, Boolean fromAddNewIns = false) {
            InitializeComponent();

            if (fromAddNewIns) {
                lblTitle.Text = "The following are the other family members.\nPlease select the other family members you want to add the policy also.";
            }
            Init(Policies, Members, Mode, Policy);
        }

        private void Init(IEnumerable<TInsurancePol> Policies, IEnumerable<TPat> Members, FamilyChooseMode Mode, TInsurancePol Policy = null) {
            _Policies = Policies;
            _Members = Members;
            _Mode = Mode;
            _Policy = Policy;
        }

        /// <summary>
        /// The return value is computed inside the using block, before Dispose runs. The rows are
        /// therefore read while the grid still exists.
        /// </summary>
        public static List<TInsurancePol> MembersToReinstate(IEnumerable<TInsurancePol> Policies, IEnumerable<TPat> Members) {
            using (var ifc = new frmInsFamilyChooser(Policies, Members, FamilyChooseMode.REINSTATE_POLICY)) {
                return ifc.GetPoliciesForSelectedMembers();
            }
        }

        public static List<TInsurancePol> MembersToDelete(IEnumerable<TInsurancePol> Policies, IEnumerable<TPat> Members) {
            using (var ifc = new frmInsFamilyChooser(Policies, Members, FamilyChooseMode.DELETE_POLICY)) {
                return ifc.GetPoliciesForSelectedMembers();
            }
        }

        public static List<TInsurancePol> MembersToChange(IEnumerable<TInsurancePol> Policies, IEnumerable<TPat> Members) {
            using (var ifc = new frmInsFamilyChooser(Policies, Members, FamilyChooseMode.MODIFY_POLICY)) {
                return ifc.GetPoliciesForSelectedMembers();
            }
        }

        /// <summary>
        /// Policy must be non-null here, because add mode reads _Policy.PolPatientID to leave the
        /// policy holder out. Each value in the result is a lookup Key such as "C", not its display
        /// text.
        /// </summary>
        public static Dictionary<TPat, String> MembersToAdd(IEnumerable<TInsurancePol> Policies, IEnumerable<TPat> Members, TInsurancePol Policy, Boolean fromAddNewIns = false) {
            using (var ifc = new frmInsFamilyChooser(Policies, Members, FamilyChooseMode.ADD_POLICY, Policy, fromAddNewIns)) {
                return ifc.GetPatientRelationshipsForSelectedMembers();
            }
        }

        /// <summary>
        /// When there are no rows, the dialog is never shown and an empty list comes back. For
        /// example, an empty Policies sequence gives 0 rows and an empty list.
        /// </summary>
        private List<TInsurancePol> GetPoliciesForSelectedMembers() {
            List<TInsurancePol> ret = new List<TInsurancePol>();

            SetUpGrid();
            if (PopulateFamilyMembers() > 0) {
                ShowDialog();
                foreach (grdFamilyView v in GetSelected()) { ret.Add(v.Policy); }
            }
            return ret;
        }

        /// <summary>
        /// This method shows the dialog even when no rows were built. A patient that appears on two
        /// checked rows keeps the relationship from the later row, because the indexer overwrites
        /// the earlier entry.
        /// </summary>
        private Dictionary<TPat, String> GetPatientRelationshipsForSelectedMembers() {
            SetUpGrid();
            PopulateFamilyMembers();
            ShowDialog();

            Dictionary<TPat, String> ret = new Dictionary<TPat, string>();

            foreach (grdFamilyView v in GetSelected()) { ret[v.Patient] = v.Relationship; }

            return ret;
        }

        /// <summary>
        /// Lazily walks row handles 0 to DataRowCount-1 and casts each row back to grdFamilyView.
        /// Rows that are unchecked or not of that type are skipped.
        /// </summary>
        private IEnumerable<grdFamilyView> GetSelected() {
            foreach (Int32 i in Enumerable.Range(0, gvFamily.DataRowCount)) {
                grdFamilyView v = gvFamily.GetRow(i) as grdFamilyView;
                if (v != null && v.IsSelected) { yield return v; }
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch the column changes into one repaint. In add mode the
        /// subscriber column carries the similar-policy warning rather than an employee name, so
        /// its caption is left blank.
        /// </summary>
        private void SetUpGrid() {
            gvFamily.BeginUpdate();
            if (_Mode == FamilyChooseMode.ADD_POLICY) {
                gcSubscriberName.Caption = "";
            }
            else {
                gcSubscriberName.Caption = "Employee";
            }

            gcSubscriberName.Visible = true;
            gcPatsSelected.Visible = true;

            gcRelationship.Visible = _Mode == FamilyChooseMode.ADD_POLICY;
            gcPatsNumber.Visible = false;
            gcPolicyID.Visible = false;
            gcPatsName.Visible = true;

            gvFamily.EndUpdate();

            // The grid stores the Key and displays the Value. A row with Relationship "P"
            // therefore shows "Spouse".
            repositoryItemLookUpEdit1.DataSource = new List<RelationshipView> {
                new RelationshipView { Key = "S", Value = "Self"},
                new RelationshipView { Key = "C", Value = "Child"},
                new RelationshipView { Key = "P", Value = "Spouse"},
                new RelationshipView { Key = "O", Value = "Other"},
            };
            repositoryItemLookUpEdit1.DisplayMember = "Value";
            repositoryItemLookUpEdit1.ValueMember = "Key";

            // Colors only the relationship cell (ApplyToRow is false) red when the row is checked
            // and the expression holds. The condition is added each time SetUpGrid runs, which
            // happens once per form instance.
            DevExpress.XtraGrid.StyleFormatCondition cond = new DevExpress.XtraGrid.StyleFormatCondition();
            cond.Appearance.BackColor = System.Drawing.Color.Red;
            cond.Appearance.Options.UseBackColor = true;
            cond.ApplyToRow = false;
            cond.Column = gcRelationship;
            cond.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            cond.Expression = "[IsSelected] == true && [Relationship] == ?";
            gvFamily.FormatConditions.Add(cond);
        }

        /// <summary>
        /// Builds the rows for the current mode, binds them, and returns the row count that
        /// GetPoliciesForSelectedMembers uses to decide whether to show the dialog. In add mode
        /// every member except the policy's patient becomes a checked row, warned when
        /// HasSimilarPolicy finds a match. In the other modes each policy becomes one row whose
        /// patient is matched by PatsNumber, so each policy's PolPatientID is expected to match a
        /// member. Delete rows start unchecked, and modify and reinstate rows start checked.
        /// </summary>
        private Int32 PopulateFamilyMembers() {
            Boolean hasSimilar = false;
            BindingList<grdFamilyView> ds = new BindingList<grdFamilyView>();
            grdFamilyView d;
            switch (_Mode) {
                case FamilyChooseMode.ADD_POLICY:
                    foreach (TPat member in _Members.Where(m => m.PatsNumber != _Policy.PolPatientID)) {
                        hasSimilar = HasSimilarPolicy(member);

                        d = new grdFamilyView();
                        d.Patient = member;
                        d.PatsName = d.Patient.NameLF;
                        d.SubscriberName = hasSimilar ? "Has similar policy." : String.Empty;
                        d.IsSelected = true;
                        ds.Add(d);
                    }
                    gcPatsSelected.VisibleIndex = 0;
                    gcPatsName.VisibleIndex = 1;
                    // The subscriber column stays visible here, as SetUpGrid set it, so the
                    // warning it carries is shown.
                    gcSubscriberName.VisibleIndex = 2;
                    gcRelationship.VisibleIndex = 3;
                    break;
                case FamilyChooseMode.DELETE_POLICY:
                case FamilyChooseMode.MODIFY_POLICY:
                case FamilyChooseMode.REINSTATE_POLICY:
                    foreach (TInsurancePol policy in _Policies) {
                        d = new grdFamilyView();
                        d.Patient = _Members.FirstOrDefault(m => m.PatsNumber == policy.PolPatientID);
                        d.Policy = policy;
                        d.PatsName = d.Patient.NameLF;
                        d.SubscriberName = String.Format("{0} {1}", policy.PolEmployeeFirstName, policy.PolEmployeeLastName);
                        d.IsSelected = _Mode != FamilyChooseMode.DELETE_POLICY;
                        ds.Add(d);
                    }
                    gcPatsSelected.VisibleIndex = 0;
                    gcPatsName.VisibleIndex = 1;
                    gcSubscriberName.VisibleIndex = 2;
                    break;
            }
            grdFamily.DataSource = ds;
            // The Select All box starts checked only when no row is unchecked. For example, three
            // delete rows give Unchecked, while an empty list gives zero unchecked rows and so
            // Checked.
            chkSelectAll.CheckState = ds.Count(v => !v.IsSelected) == 0 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            return ds.Count;
        }

        /// <summary>
        /// Returns true when the member already holds an active or reinstated policy that
        /// IsSimilarTo the one being added. Only _Policies entries whose PolPatientID equals the
        /// member's PatsNumber are checked. A null _Policy yields false.
        /// </summary>
        private Boolean HasSimilarPolicy(TPat MemberToCheck) {
            if (_Policy == null) { return false; }
            InsPolStatus[] checkStatus = { InsPolStatus.ACTIVE, InsPolStatus.REINSTATED };
            foreach (TInsurancePol p in _Policies.Where(p => p.PolPatientID == MemberToCheck.PatsNumber)) {
                if (p.IsSimilarTo(_Policy) && checkStatus.Contains(p.PolicyStatus)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the box's state onto every row. RefreshDataSource is then needed so the grid
        /// repaints the checkboxes, because grdFamilyView raises no change notifications.
        /// </summary>
        private void chkSelectAll_EditValueChanged(object sender, EventArgs e) {
            foreach (Int32 i in Enumerable.Range(0, gvFamily.DataRowCount)) {
                grdFamilyView v = gvFamily.GetRow(i) as grdFamilyView;

                if (v != null) { v.IsSelected = chkSelectAll.Checked; }
            }
            grdFamily.RefreshDataSource();
        }

        /// <summary>
        /// In add mode the dialog stays open, with no message, while any checked row has a blank or
        /// whitespace relationship. Unchecked rows may stay blank. The other modes close at once,
        /// and the caller reads the selection after ShowDialog returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            if (_Mode == FamilyChooseMode.ADD_POLICY) {
                if (
                    (grdFamily.DataSource as BindingList<grdFamilyView>)
                    .Any(d => d.IsSelected && String.IsNullOrWhiteSpace(d.Relationship))
                ) {
                    return;
                }
            }
            Close();
        }

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e) {

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gcPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPolicyID;
        private DevExpress.XtraGrid.Columns.GridColumn gcPatsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubscriberName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRelationship;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPatsSelected;
        public System.Windows.Forms.ToolTip ToolTip1;
        private DevExpress.XtraGrid.GridControl grdFamily;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFamily;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        /// <summary>
        /// Disposes the designer container, which owns ToolTip1, before the base form releases its
        /// own controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each grid column binds to a grdFamilyView property through its
        /// FieldName. The default title set here is replaced in the constructor when fromAddNewIns
        /// is true.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPolicyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPatsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSubscriberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRelationship = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gcPatsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grdFamily = new DevExpress.XtraGrid.GridControl();
            this.gvFamily = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 5);
            this.lblTitle.MinimumSize = new System.Drawing.Size(340, 35);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(340, 35);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "The following family members have the same policy. \r\nPlease select the members to apply the same policy changes to.";
            // 
            // gcPatsNumber
            // 
            this.gcPatsNumber.FieldName = "PatsNumber";
            this.gcPatsNumber.Name = "gcPatsNumber";
            this.gcPatsNumber.OptionsColumn.AllowEdit = false;
            this.gcPatsNumber.Width = 20;
            // 
            // gcPolicyID
            // 
            this.gcPolicyID.FieldName = "PolicyID";
            this.gcPolicyID.Name = "gcPolicyID";
            this.gcPolicyID.OptionsColumn.AllowEdit = false;
            this.gcPolicyID.Width = 71;
            // 
            // gcPatsName
            // 
            this.gcPatsName.Caption = "Patient";
            this.gcPatsName.FieldName = "PatsName";
            this.gcPatsName.Name = "gcPatsName";
            this.gcPatsName.OptionsColumn.AllowEdit = false;
            this.gcPatsName.Width = 110;
            // 
            // gcSubscriberName
            // 
            this.gcSubscriberName.FieldName = "SubscriberName";
            this.gcSubscriberName.Name = "gcSubscriberName";
            this.gcSubscriberName.OptionsColumn.AllowEdit = false;
            this.gcSubscriberName.Width = 110;
            // 
            // gcRelationship
            // 
            this.gcRelationship.Caption = "Relationship";
            this.gcRelationship.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gcRelationship.FieldName = "Relationship";
            this.gcRelationship.Name = "gcRelationship";
            this.gcRelationship.Width = 110;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Value", "Relationship")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Choose a relationship...";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // gcPatsSelected
            // 
            this.gcPatsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcPatsSelected.FieldName = "IsSelected";
            this.gcPatsSelected.Name = "gcPatsSelected";
            this.gcPatsSelected.OptionsColumn.ShowCaption = false;
            this.gcPatsSelected.Width = 41;
            // 
            // grdFamily
            // 
            this.grdFamily.Location = new System.Drawing.Point(12, 44);
            this.grdFamily.MainView = this.gvFamily;
            this.grdFamily.Name = "grdFamily";
            this.grdFamily.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1});
            this.grdFamily.Size = new System.Drawing.Size(340, 121);
            this.grdFamily.TabIndex = 7;
            this.grdFamily.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFamily});
            // 
            // gvFamily
            // 
            this.gvFamily.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPatsSelected,
            this.gcPatsNumber,
            this.gcPolicyID,
            this.gcPatsName,
            this.gcSubscriberName,
            this.gcRelationship});
            this.gvFamily.GridControl = this.grdFamily;
            this.gvFamily.Name = "gvFamily";
            this.gvFamily.OptionsCustomization.AllowColumnMoving = false;
            this.gvFamily.OptionsCustomization.AllowFilter = false;
            this.gvFamily.OptionsCustomization.AllowSort = false;
            this.gvFamily.OptionsMenu.EnableColumnMenu = false;
            this.gvFamily.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvFamily.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFamily.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvFamily.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFamily.OptionsView.ShowGroupPanel = false;
            this.gvFamily.OptionsView.ShowIndicator = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(10, 171);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select All";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 19);
            this.chkSelectAll.TabIndex = 9;
            this.chkSelectAll.EditValueChanged += new System.EventHandler(this.chkSelectAll_EditValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(278, 171);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmInsFamilyChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 206);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.grdFamily);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmInsFamilyChooser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Family Members to Change";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
