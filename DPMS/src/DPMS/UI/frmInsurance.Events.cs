/*
 * This partial form class drives the insurance screen. On load it chains a set of BindingSources
 * to the controller and keeps the policy, coverage and lookup editors in step as selections
 * change. Claim actions start from the focused ClaimLine in gvGridClaim and look up the matching
 * claim and its details in the controller's InsuranceInfo by claim number. They then preview a
 * report, refile through ClaimFiler, or open a note or pre-authorization popup. Lookup edits move
 * their BindingSource through SetBindingSourcePositionFromEditor, and bsPolicy's CurrentChanged
 * then resets buttons, snapshots the policy and realigns the coverage source. The SSN handlers set
 * the label to "SSN" or "ID#", and the display and double-click behavior both key off that label
 * text.
 */
namespace DPMS.UI
{
    #region Using Statements

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DPMS.Business;
    using DPMS.Business.Eservices;
    using DPMS.Business.Insurance;
    using DPMS.Business.Insurance.Controllers;
    using DPMS.Business.Maint;
    using DPMS.Business.OnlineServices;
    using DPMS.Business.OnlineServices.Merge;
    using DPMS.Business.Personal;
    using DPMS.Business.Security;
    using DPMS.UI.Forms.Ins;
    using DPMS.UI.Forms.Personal;
    using DPMS.UI.UserControls;
    using DPMS.Reports.Forms.Insurance;
    using DevExpress.XtraReports.UI;
    using DPMS.Reports;
    using DevExpress.XtraBars;
    using Csla;
    using DevExpress.Utils.Menu;

    #endregion Using Statements

    /// <summary>
    /// Designer for managing the insurance patient information.
    /// </summary>
    public partial class frmInsurance : DevExpress.XtraEditors.XtraForm, IFillable, ISavable
    {
        #region Private Methods
        /// <summary>
        /// Menu handler for "View Claim". It takes the claim header whose number matches the
        /// focused line and the detail rows whose ProcedureClaimNum equals it, then opens a preview
        /// of the report layout chosen by the claim's version number.
        /// </summary>
        private void DoViewClaim(object sender, System.EventArgs e)
        {
            var line = this.gvGridClaim.GetFocusedRow() as ClaimLine;

            var claim = this._Controller.InsuranceInfo.PatientClaims.FirstOrDefault(c => c.ClaimNumber == line.ClaimNumber);
            // Details are matched on ProcedureClaimNum rather than ClaimNumber and collected into
            // a list once, so every layout branch below receives the same set.
            var details = this._Controller.InsuranceInfo.PatientClaimDetails
                .Where(d => d.ProcedureClaimNum == line.ClaimNumber)
                .ToList();

            // Each claim version has its own print layout. The red form and its data-only version
            // share one report and differ only by its last flag. The 2024 form and any version not
            // listed fall through to the 2024 layout.
            if (claim.ClaimVersion == (int)InitialClaim.ClaimVersion.DC217)
            {
                // The DC217 layout takes two extra arguments, passed here as 0f and false.
                rptDentical.Get(claim, details, 0f, false).ShowPreviewDialog();
                return;
            }

            if (claim.ClaimVersion == (int)InitialClaim.ClaimVersion.J400)
            {
                rptInitialClaim.Get(claim, details).ShowPreviewDialog();
                return;
            }

            if (claim.ClaimVersion == (int)InitialClaim.ClaimVersion.J430DRed)
            {
                rptInitialClaimRed2012.Get(claim, details, false).ShowPreviewDialog();
                return;
            }

            if (claim.ClaimVersion == (int)InitialClaim.ClaimVersion.J430DDataOnly)
            {
                rptInitialClaimRed2012.Get(claim, details, true).ShowPreviewDialog();
                return;
            }

            if (claim.ClaimVersion == (int)InitialClaim.ClaimVersion.J430D)
            {
                rptInitialClaim2012.Get(claim, details).ShowPreviewDialog();
                return;
            }
            if (claim.ClaimVersion == (int)InitialClaim.ClaimVersion.J43024)
            {
                rptInitialClaim2024.Get(claim, details).ShowPreviewDialog();
                return;
            }
            rptInitialClaim2024.Get(claim, details).ShowPreviewDialog();
        }

        /// <summary>
        /// Refiles the focused claim electronically. ResubmitClaim does nothing when no row is
        /// focused.
        /// </summary>
        private void DoResubmitElectronically(object sender, System.EventArgs e)
        {
            var line = this.gvGridClaim.GetFocusedRow() as ClaimLine;

            this.ResubmitClaim((int)ClaimFilingTypes.Electronic, line);
        }

        /// <summary>
        /// Paper refiling first shows the claim-form print dialog for the focused claim. It refiles
        /// only when that dialog returns OK, so cancelling the dialog leaves the claim's filing
        /// untouched.
        /// </summary>
        private void DoResubmitOnPaper(object sender, EventArgs e)
        {
            var line = this.gvGridClaim.GetFocusedRow() as ClaimLine;

            var claim = this._Controller.InsuranceInfo.PatientClaims.FirstOrDefault(c => c.ClaimNumber == line.ClaimNumber);
            var details = this._Controller.InsuranceInfo.PatientClaimDetails
                .Where(d => d.ProcedureClaimNum == line.ClaimNumber)
                .ToList();

            if (frmInitialClaimDialog.PrintClaimForms(claim, details) == DialogResult.OK)
            {
                // The literal 2 is passed as the filing method. The electronic path passes the
                // ClaimFilingTypes.Electronic value instead, and ResubmitClaim shows its End of
                // Day message only for that value.
                this.ResubmitClaim(2, line);
            }
        }

        /// <summary>
        /// Refiles a claim under the current policy's ID with the given filing method and then
        /// reloads the form. A null line skips everything, including the reload. A ClaimException
        /// lists its errors, and any other exception gets a generic message. Both paths fall
        /// through to resetting the cursor and refreshing, so the form is reloaded whether or not
        /// the refile succeeded.
        /// </summary>
        private void ResubmitClaim(int FileMethod, ClaimLine line)
        {
            if (line != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    ClaimFiler.Refile(
                        line.ClaimNumber,
                        FileMethod,
                        _Controller.Policy.PolicyID);

                    if (FileMethod == (int)ClaimFilingTypes.Electronic)
                    {
                        // Only the electronic method shows a message. A paper refile finishes
                        // silently apart from the reload.
                        MessageBox.Show("This claim will be submitted at End of Day", "", MessageBoxButtons.OK);
                    }
                }
                catch (ClaimException fileException)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("The following problems occured while filing this claim:").AppendLine();
                    sb.AppendLine();
                    // Example: an exception whose Errors holds A and B produces the header line, a
                    // blank line, then **A** and **B** each on its own line.
                    foreach (string error in fileException.Errors)
                    {
                        sb.AppendLine(string.Format("**{0}**", error));
                    }
                    XtraMessageBox.Show(sb.ToString(), "Claim Filer");
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("There was a problem filing this claim.",
                        "Claim Filer");
                }
                Cursor.Current = Cursors.Default;
                // Reloads the form for the same policy after success or after either kind of
                // failure.
                this.RefreshForm(_Controller.Policy.PolicyID);

            }
        }

        /// <summary>
        /// Opens frmFinNotes for the given Claim
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoViewNote(object sender, System.EventArgs e)
        {
            var line = this.gvGridClaim.GetFocusedRow() as ClaimLine;

            DPMS.UI.frmFinNotes.ExistingClaimNote(line.ClaimNumber);
        }

        /// <summary>
        /// Opens Insurance Precert/Preauth form allowing provider to enter preauthorization number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoEnterPreAuthorizationNumber(object sender, System.EventArgs e)
        {
            var line = this.gvGridClaim.GetFocusedRow() as ClaimLine;

            DPMS.UI.Forms.Ins.frmPreAuthorizationPopup.GetPreAuthorizationNumber(line.ClaimNumber);
        }

        /// <summary>
        /// Controls the Displaying of the Employer Information Box
        /// </summary>
        /// <param name="EmployerID">Employer ID or NULL</param>
        private void SetEmployerInfo(int? EmployerID)
        {
            TEmployer employer = null;

            if (EmployerID.HasValue)
            {
                employer = TEmployerList.TryGetByID(EmployerID.Value);
            }

            // Only an employer that is actually found overwrites the address boxes. With no ID, or
            // an ID not in TEmployerList, the boxes keep whatever they showed before. Because
            // employer is non-null only when EmployerID has a value, each HasValue test below
            // picks the employer's field.
            if (employer != null)
            {
                this.txtInsEmployerAddress1.Text = EmployerID.HasValue ? employer.EmployerAddress1 : string.Empty;
                this.txtInsEmployerAddress2.Text = EmployerID.HasValue ? employer.EmployerAddress2 : string.Empty;
                this.txtInsEmployerCity.Text = EmployerID.HasValue ? employer.EmployerCity : string.Empty;
                this.txtInsEmployerState.Text = EmployerID.HasValue ? employer.EmployerState : string.Empty;
                this.txtInsEmployerZIP.Text = EmployerID.HasValue ? employer.EmployerZIP : string.Empty;
                this.txtInsEmployerPhone.Text = EmployerID.HasValue ? employer.EmployerPhone : string.Empty;
                this.txtInsEmployerPhoneExt.Text = EmployerID.HasValue ? employer.EmployerPhoneExt : string.Empty;
            }
        }



        /// <summary>
        /// Asks the online services merge API for pending policies for this patient and office.
        /// When any come back, the New Policy button becomes a drop-down, and each pending policy
        /// becomes a menu item. Each item's Tag holds the policy, so popNewPolicy_ItemClick can
        /// start a new policy from it.
        /// </summary>
        private void LoadPendingInsurance()
        {
            try
            {
                var PendingPolicies = OnlineServicesAPI.Merge.Insurance.GetFromOnlineServices(this._Controller.Patient.PatsNumber, TConfig.Current.OfficeId, null);
                if (PendingPolicies.Any())
                {
                    this.btnNewPolicyPlus.ActAsDropDown = true;
                    this.btnNewPolicyPlus.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;

                    foreach (var policy in PendingPolicies)
                    {
                        // Example caption: carrier "Acme Dental", employer "City Works" and
                        // subscriber "J Doe" give "Acme Dental | City Works | J Doe".
                        string caption = $"{policy.CarrierName} | {policy.EmployerName} | {policy.SubscriberName}";
                        BarButtonItem item = new BarButtonItem(bmNewPolicy, caption);
                        item.Tag = policy;
                        item.ItemClick += popNewPolicy_ItemClick;
                        this.pupNewPolicy.AddItem(item);
                    }
                    lblPendingInsurance.Visible = true;
                }
            }
            catch (Exception)
            {
                // Any failure is only logged, so the form still opens without the pending-policy
                // menu.
                NLog.LogManager.GetCurrentClassLogger().Error("OnlineService Database in not available");
            }
        }

        /// <summary>
        /// FormLoad: Prepares form buttons/TabOrder, FName/LName, and drop down rows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInsurance_Load(object sender, System.EventArgs e)
        {
            this.bsController.DataSource = this._Controller;
            // The lists read from the controller once it is there. (Mono's BindingSource can't
            // name a member of a parent source that is still empty, and a source chained before
            // its member is named shows the controller itself meanwhile.) The policy comes last:
            // its CurrentChanged moves the coverage source to the policy's group.
            foreach (var list in new[] { Tuple.Create(this.bsCoverage, "Coverages"), Tuple.Create(this.bsPatient, "Patient"),
                Tuple.Create(this.bsCarrier, "Carrier"), Tuple.Create(this.bsPatientPolicies, "PatientPolicies"),
                Tuple.Create(this.bsPrimaryPolicies, "PrimaryPolicies"), Tuple.Create(this.bsSecondaryPolicies, "SecondaryPolicies"),
                Tuple.Create(this.bsSecondaryPolicyTypes, "SecondaryPolicyTypes"), Tuple.Create(this.bsMaritalStatus, "MaritalStatus"),
                Tuple.Create(this.bsRelationship, "Relationships"), Tuple.Create(this.bsEmployedStatus, "EmployedStatus"),
                Tuple.Create(this.bsEmployers, "Employers"), Tuple.Create(this.bsPolicy, "Policy") })
            {
                list.Item1.DataMember = list.Item2;
                list.Item1.DataSource = this.bsController;
            }
            // Deductibles bind straight to the list on InsuranceInfo rather than through
            // bsController, so they are not part of the chained sources above.
            this.bsDeductible.DataSource = this._Controller.InsuranceInfo.PatientDeductibles;
            // The claim grid shows the ClaimLines member of its data source. The master/detail
            // handlers below supply each claim's detail rows.
            this.gridClaim.DataMember = "ClaimLines";

            this.ResizeDropDownRows();

            if (this._Controller.Carrier != null)
            {
                // The subscriber ID box becomes read-only when the controller says it can't be
                // edited. With no carrier, the read-only setting is left as it was.
                this.txtInsEmployeeSSN.Properties.ReadOnly = !this._Controller.CanEditSubscriberID;
            }

            // Restores the tab and policy the user last had open. _LastTabOpen is kept up to date
            // by xtcInsurance_SelectedPageChanged.
            SwitchTab(_LastTabOpen);

            if (_LastPolicyID.HasValue)
            {
                _Controller.SetPolicyID(_LastPolicyID.Value);
            }

        }

        /// <summary>
        /// RecordSource for cboGroup is changed at runtime to set the size of the lookup's drop down rows
        /// </summary>
        private void ResizeDropDownRows()
        {
            // Each lookup shows at most 7 rows. Example: 3 policies give 3 rows, 12 give 7, and an
            // empty list gives 0.
            this.cboInsurancePolicies.Properties.DropDownRows = Math.Min(7, _Controller.PatientPolicies.Count);
            this.cboPrimaryIns.Properties.DropDownRows = Math.Min(7, _Controller.PrimaryPolicies.Count);
            this.cboSecondaryIns.Properties.DropDownRows = Math.Min(7, _Controller.SecondaryPolicies.Count);
            this.cboSecondaryInsType.Properties.DropDownRows = Math.Min(7, _Controller.SecondaryPolicyTypes.Count);
            this.cboEmpMaritalStatus.Properties.DropDownRows = Math.Min(7, _Controller.MaritalStatus.Count);
            this.cboRelationship.Properties.DropDownRows = Math.Min(7, _Controller.Relationships.Count);
            this.cboEmpStatus.Properties.DropDownRows = Math.Min(7, _Controller.EmployedStatus.Count);
            this.cboGroup.Properties.DropDownRows = Math.Min(7, _Controller.Coverages.Count);
        }

        /// <summary>
        /// Occurs when the EditValue changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboInsurancePolicies_EditValueChanged(object sender, System.EventArgs e)
        {
            var drpdown = sender as LookUpEdit;
            // Moves bsPolicy to the row whose key is the chosen value. The position change raises
            // bsPolicy_CurrentChanged, which updates the buttons and the coverage group.
            SetBindingSourcePositionFromEditor(drpdown, this.bsPolicy);
        }

        /// <summary>
        /// EditValueChanged event for cboEmployer, calls SetEmployerInfo() to control showing the Employer Information box.
        /// </summary>
        /// <param name="sender">Combo box</param>
        /// <param name="e"></param>
        private void cboEmployer_EditValueChanged(object sender, System.EventArgs e)
        {
            var search = sender as LookUpEdit;

            if (search != null)
            {
                // Null and DBNull both count as no employer, so a cleared lookup and an unset
                // database value take the same path.
                if ((search).EditValue == null || (search).EditValue == DBNull.Value)
                {
                    this.SetEmployerInfo(null);
                }
                else
                {
                    // A non-empty value is unboxed as int, so this lookup's key values must be
                    // ints.
                    this.SetEmployerInfo((int)(search).EditValue);
                }
            }
        }

        /// <summary>
        /// Cancels any pending edit on the current item before moving, so uncommitted changes to
        /// the old row are dropped rather than carried along. The target row is found through the
        /// editor's own data source by its key, and that row's index in bs becomes the new
        /// position.
        /// </summary>
        private void SetBindingSourcePositionFromEditor(LookUpEdit editor, BindingSource bs)
        {
            bs.CancelEdit();
            bs.Position = bs.IndexOf(editor.Properties.GetDataSourceRowByKeyValue(editor.EditValue));
        }

        private void btnFileClaim_Click(object sender, EventArgs e)
        {
            this.FileClaim();
        }



        /// <summary>
        /// Determines the list of ClaimDetail records to display in claim master/detail grid.
        /// The details are sorted by ProcedureOrder in the collection, no additional sorting is
        /// needed in the grid.
        /// </summary>
        /// <param name="sender">The gridview object</param>
        /// <param name="e">contains nested view information</param>
        /// <remarks>nested view is not used, there is just one ClaimDetail list.</remarks>
        private void gvClaims_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var gvParent = this.gvGridClaim;
            var claim = gvParent.GetRow(e.RowHandle) as ClaimLine;

            if (claim != null)
            {
                // Details are ordered by ProcedureOrder here, so the grid shows them in procedure
                // order whatever order the collection holds. A row that is not a ClaimLine leaves
                // ChildList unset.
                e.ChildList = this._Controller.ClaimLineDetails
                    .Where(d => d.ClaimNumber == claim.ClaimNumber)
                    .OrderBy(d => d.ProcedureOrder)
                    .ToList();
            }
        }

        private void gvClaims_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every claim row reports exactly one detail relation, named by the handler below. Its
            // rows come from gvClaims_MasterRowGetChildList.
            e.RelationCount = 1;
        }

        private void gvClaims_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {

            e.RelationName = "ClaimDetails";
        }

        #endregion Private Methods

        #region Events

        private void btnNewPolicy_Click(object sender, EventArgs e)
        {
            this.NewPolicy(null);
        }

        private void btnBenefits_Click(object sender, EventArgs e)
        {
            TInsCoverage coverage = this.bsCoverage.Current as TInsCoverage;
            if (coverage != null)
            {
                // Opens benefits verification for the coverage that is current in bsCoverage,
                // passing 0 as the second argument. With no current coverage nothing happens.
                frmInsVerificationOfBenefits.BenefitsVerification(coverage.CoverageID, 0);
            }
        }

        private void btnReinstatePolicy_Click(object sender, EventArgs e)
        {
            this.ReinstatePolicy();
        }

        private void btnDeletePolicy_Click(object sender, EventArgs e)
        {
            // A policy the controller allows to be deleted is deleted. Otherwise the same button
            // terminates it.
            if (_Controller.PolicyCanBeDeleted)
            {
                DeletePolicy();
            }
            else
            {
                TerminatePolicy();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditPolicy();
        }

        private void btnInsCoverage_Click(object sender, EventArgs e)
        {
            this.EditCoverage();
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            this.NewGroup();
        }

        #endregion Events

        #region Save, Fill, and Close Details
        /// <summary>
        /// Occurs when changing from one tab to another
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtcInsurance_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Remembers the tab so that frmInsurance_Load can reopen it next time.
            _LastTabOpen = this.xtcInsurance.SelectedTabPageIndex;
        }

        private void cboSecondaryInsType_Properties_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Close button on the secondary type lookup clears its value. Other buttons are
            // ignored.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                cboSecondaryInsType.EditValue = null;
            }
        }

        #endregion Save, Fill, and Close Details

        /// <summary>
        /// Runs whenever the current policy changes and resets the buttons for its state. Edit
        /// shows only for reinstated or terminated policies. Example: a policy that is terminated
        /// but not reinstated shows Edit and Reinstate and hides Delete.
        /// </summary>
        private void bsPolicy_CurrentChanged(object sender, System.EventArgs e)
        {
            this.btnEdit.Visible = (this._Controller.PolicyIsReinstated
                                                     || this._Controller.PolicyIsTerminated);

            lblIsCapOrDiscPlan.Visible = _Controller.FeeScheduleIsCapitationOrDiscountPlan;

            // An active policy, neither reinstated nor terminated, shows Delete and hides
            // Reinstate. Otherwise Reinstate follows the terminated flag and Delete follows the
            // reinstated flag.
            if ((!this._Controller.PolicyIsReinstated
                 && !this._Controller.PolicyIsTerminated))
            {
                this.btnDeletePolicy.Visible = true;
                this.btnReinstatePolicy.Visible = false;
            }
            else
            {
                this.btnReinstatePolicy.Visible = (this._Controller.PolicyIsTerminated);
                this.btnDeletePolicy.Visible = (this._Controller.PolicyIsReinstated);
            }
            // new Group should not be allowed for a filed policy
            this.btnNewGroup.Visible = !_Controller.Policy.PolICFiled;

            // A clone of the newly current policy is kept in _oldPolicy. It is taken after the
            // switch, so it reflects this policy and not the previous one.
            _oldPolicy = this._Controller.Policy.Clone();
            // Aligns bsCoverage with the group shown in cboGroup for this policy.
            SetBindingSourcePositionFromEditor(cboGroup, bsCoverage);
            epCoverage.ShowSuppressedValidationErrors();
        }

        private void bsPatient_CurrentChanged(object sender, EventArgs e)
        {
            // to avoid multiple binding to the primary and secondary control use the secondary type control
            //to check for the visibility of the secondary controls in the bsPatient_CurrentChanged
            lblSecType.Visible = _Controller.Patient.PatsSecondaryInsPolID.HasValue;
            cboSecondaryInsType.Visible = _Controller.Patient.PatsSecondaryInsPolID.HasValue;
        }

        /// <summary>
        /// Builds the claim grid's row context menu. The claim header is looked up in FamilyClaims
        /// rather than PatientClaims, and it is null when no row is focused. In auditor mode the
        /// first item shows the claim number, and View Claim starts a new group beneath it.
        /// </summary>
        private void gvGridClaim_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //create the DevExpress menu item  
            var gv = (sender as ColumnView);
            ClaimLine line = gv.GetFocusedRow() as ClaimLine;
            var claim = line == null ? null : this._Controller.InsuranceInfo.FamilyClaims.FirstOrDefault(x => x.ClaimNumber == line.ClaimNumber);

            if (e.MenuType == GridMenuType.Row)
            {
                if (ApplicationInformation.AuditorMode)
                {
                    var item1 = new DevExpress.Utils.Menu.DXMenuItem($"ClaimNumber: {claim.ClaimNumber}", null);
                    e.Menu.Items.Add(item1);
                }


                DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem("View Claim", this.DoViewClaim);
                e.Menu.Items.Add(item);

                if (ApplicationInformation.AuditorMode)
                {
                    item.BeginGroup = true;
                }
                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("View Note", this.DoViewNote));


                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Resubmit Electronically", this.DoResubmitElectronically));
                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Resubmit on Paper", this.DoResubmitOnPaper));

                if (claim != null)
                {
                    // Switch To Paper is offered only for an electronic claim that would still
                    // pass validation as paper. The filing type is set to Paper temporarily,
                    // IsValid is read, and the original type is then put back whatever the result.
                    var type = claim.TypeOfFiling_Enum;
                    if (claim.TypeOfFiling_Enum == ClaimFilingTypes.Electronic)
                    {
                        claim.TypeOfFiling_Enum = ClaimFilingTypes.Paper;
                        if (claim.IsValid)
                        {
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Switch To Paper", this.DoSwitchToPaper));
                        }
                    }
                    claim.TypeOfFiling_Enum = type;
                }



                // Lines whose Proc text contains the pre-authorization marker also get the
                // number-entry item.
                if (line.Proc.Contains("Pre-Authorization:"))
                {
                    e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Enter Pre-Authorization Number", this.DoEnterPreAuthorizationNumber));
                }
            }
        }

        #region SSN Masking

        /// <summary>
        /// The label reads "SSN" when the carrier's RequiredID is 1 and "ID#" for any other value.
        /// A null edit value or no controller carrier leaves the label unchanged. The double-click
        /// and display handlers below test this label text.
        /// </summary>
        private void txtInsEmployeeSSN_EditValueChanged(object sender, EventArgs e)
        {
            // Looked up by the policy's carrier ID. carrier is read below without a null check,
            // only after Controller.Carrier is checked.
            var carrier = this._Controller.Carriers.FirstOrDefault(x => x.CarrierID == this._Controller.Policy.PolCarrierID);

            if (this._Controller.Carrier != null)
            {
                if (((TextEdit)sender).EditValue != null)
                {
                    if (carrier.RequiredID == 1)
                    {
                        this.lblInsEmployeeSSN.Text = "SSN";
                    }
                    else
                    {
                        this.lblInsEmployeeSSN.Text = "ID#";
                    }
                }
            }
        }

        private void cboGroup_EditValueChanged(object sender, EventArgs e)
        {
            var drpdown = sender as LookUpEdit;
            // Moves bsCoverage to the chosen group, the same way cboInsurancePolicies moves
            // bsPolicy.
            SetBindingSourcePositionFromEditor(drpdown, this.bsCoverage);
        }

        private void txtInsEmployeeSSN_DoubleClick(object sender, EventArgs e)
        {
            // Works only when the label says "SSN". It asks for a login at WriteWithSSN level and
            // opens the masked SSN dialog on this controller only if a credential comes back.
            if (this.lblInsEmployeeSSN.Text == "SSN")
            {
                var credential = frmLogin.GetCredential(Userlevel.WriteWithSSN, "Login for SSN Edit", false);

                if (credential != null)
                {
                    using (var frm = new frmMaskedSSN())
                    {
                        frm.FillForm(this._Controller, true);
                        frm.ShowDialog();
                    }
                }

                // The form is reloaded for the current policy either way, including when the login
                // is cancelled.
                this.RefreshForm(this._Controller.Policy.PolicyID);
            }
        }

        private void txtInsEmployeeSSN_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (this.lblInsEmployeeSSN.Text == "SSN")
            {
                // The null-conditional reads mean a missing controller or policy falls back to the
                // normal display text.
                var text = this._Controller?.Policy?.PolEmployeeSSNMasked;

                if (!string.IsNullOrWhiteSpace(text))
                {
                    // When the policy has a masked value, the box shows it instead of the edit
                    // value and uses * as the mask placeholder. A blank masked value leaves the
                    // normal text.
                    e.DisplayText = text;
                    this.txtInsEmployeeSSN.Properties.Mask.PlaceHolder = '*';
                }
            }
        }
        #endregion

        private void popNewPolicy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only items tagged with a pending merge policy start a new policy from it. The plain
            // New Policy button passes null instead.
            var policy = e.Item.Tag as BasicMergeInsuranceInfo;

            if (policy != null)
            {
                this.NewPolicy(policy);
            }
        }

        private void btnPrintBlankForm_Click(object sender, EventArgs e)
        {
            frmInitialClaimDialog.PrintBlankForms();
        }

        /// <summary>
        /// Disposes the designer's components container only on the disposing path, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
