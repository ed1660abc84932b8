/*
 * Runs the screen where a user builds an insurance check, adds treatment payments to it and posts
 * it. AddInsCheckDetails is the entry point: it creates the form, either reopens an existing
 * InsuranceCheck or starts a new one, binds it to the form's binding sources and shows the form
 * modally. Every handler then works on the one shared check field. A policy search fills
 * SearchResults, Add moves results into DetailsAddedToChk, Edit and Remove take details back out,
 * and Post runs only once the cleared total balances the check amount. After each change, the paid
 * and cleared boxes are refreshed from check.TotalClearedAmount, and IsInEditMode blocks removing,
 * re-editing and Show All while an item is out for editing.
 */
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Security;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI
{
    public partial class frmInsPayDetailsNew : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.CheckEdit IsFeeScheduleUsed;
        /// <summary>
        /// Read only by btnPostCheck_Click; when it is true, a post click returns before any
        /// control is touched.
        /// </summary>
        private readonly bool mReasonVisible;
        /// <summary>
        /// Chooses the Other Ins. Monies branch in btnPostCheck_Click, which balances the check
        /// without needing patient details.
        /// </summary>
        private bool IsOtherInsMoniesChecked;
        private decimal currentPymtAmt;
        /// <summary>
        /// Set by AddInsCheckDetails before the form is shown. It supplies the user ID shown in
        /// txtUserName and is copied onto the check header whenever the header is written from the
        /// form.
        /// </summary>
        private DPMS.Business.Security.Credential _Credential;
        private static frmInsPayDetailsNew m_vb6FormDefInstance;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblFeeSchedule;
        private DevExpress.XtraEditors.LabelControl lblPolicy;
        private DevExpress.XtraEditors.LabelControl lblPatient;
        private DevExpress.XtraEditors.TextEdit txtPatient;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.SimpleButton btnPostCheck;
        private DevExpress.XtraEditors.LabelControl lblCheckNumber;
        private DevExpress.XtraEditors.TextEdit txtCheckNumber;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.CheckEdit chkShowAll;
        private DevExpress.XtraEditors.PanelControl pnlShowAllTx;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.SimpleButton btnShowAll;
        private DevExpress.XtraEditors.CheckEdit chkOtherInsMonies;
        private DevExpress.XtraEditors.GroupControl grpcPatientProcedures;
        private DevExpress.XtraEditors.GroupControl grpcPaymentsInCheck;
        private DevExpress.XtraEditors.SimpleButton btnAddToCheck;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl lblClearedAmt;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkShowAllPayments;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControlInsCheckDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInsCheckDetails;
        private DevExpress.XtraGrid.GridControl gcPymtsInChk;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPymtsInChk;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LookUpEdit cboPolicyID;
        private DevExpress.XtraEditors.TextEdit txtFeeSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn columnInclude;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkInclude;
        private DevExpress.XtraGrid.Columns.GridColumn columnDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnProc;
        private DevExpress.XtraGrid.Columns.GridColumn columnToothSurf;
        private DevExpress.XtraGrid.Columns.GridColumn columnStdFee;
        private DevExpress.XtraGrid.Columns.GridColumn columnFeeSched;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFeeSched;
        private DevExpress.XtraGrid.Columns.GridColumn columnInsDisc;
        private DevExpress.XtraGrid.Columns.GridColumn columnInsCovered;
        private DevExpress.XtraGrid.Columns.GridColumn columnPtDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn columnBenPercent;
        private DevExpress.XtraGrid.Columns.GridColumn columnInsPortion;
        private DevExpress.XtraGrid.Columns.GridColumn columnRemPatPor;
        private DevExpress.XtraGrid.Columns.GridColumn columnOverride;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOverride;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeny;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDeny;
        private DevExpress.XtraGrid.Columns.GridColumn columnNotPayable;
        private DevExpress.XtraGrid.Columns.GridColumn columnPayment;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPayment;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInsurancePortion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNotPayable;
        private DevExpress.XtraGrid.Columns.GridColumn columnDenied;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPymtsInChkDenied;
        private DevExpress.XtraGrid.Columns.GridColumn columnPatient;
        private DevExpress.XtraGrid.Columns.GridColumn columnProcDate_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnProc_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnProv_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnToothSurface_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnAmt_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnFileSec;
        private DevExpress.XtraGrid.Columns.GridColumn columnRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRemoveFromCheck;
        private DevExpress.XtraGrid.Columns.GridColumn columnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEditItemInCheck;
        private DevExpress.XtraGrid.Columns.GridColumn columnInsuranceFee;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFileSec;
        private DevExpress.XtraEditors.GroupControl grpCntrlNotPayReason;
        private DevExpress.XtraEditors.SimpleButton btnCloseNP;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.LabelControl lblNPComment;
        private DevExpress.XtraEditors.SimpleButton btnOKNotPay;
        private DevExpress.XtraEditors.SimpleButton btnCancelNotPay;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtComment;
        private DevExpress.XtraEditors.LookUpEdit cboNPReasons;
        private DevExpress.XtraEditors.GroupControl grpCheck;
        private DevExpress.XtraEditors.GroupControl grpSearch;
        private DevExpress.XtraEditors.LookUpEdit cboFeeSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn columnClaimDetail;
        private DevExpress.XtraEditors.LabelControl lblIncChkTot;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInsCov;
        private DPMS.Controls.TextEdits.MoneyEdit txtOtherInsMonies;
        private DPMS.Controls.TextEdits.MoneyEdit txtClearedAmt;
        private DPMS.Controls.TextEdits.MoneyEdit txtAmountPaid;
        private DPMS.Controls.LabelControl.MoneyLabel lblIncInCheck;
        private DevExpress.XtraEditors.SimpleButton btnViewEntireCheck;
        private DPMS.Controls.TextEdits.DPMSDateEdit dteDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInsDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPatDeduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBenPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtRemPatPor;
        private System.Windows.Forms.BindingSource insuranceCheckBindingSource;
        private System.Windows.Forms.BindingSource searchResultsBindingSource;
        private System.Windows.Forms.BindingSource detailsAddedToChkBindingSource;
        private System.Windows.Forms.BindingSource policiesBindingSource;
        private System.Windows.Forms.BindingSource tPatBindingSource;
        private System.Windows.Forms.BindingSource tInsuranceCarrierBindingSource;
        private DevExpress.XtraEditors.TextEdit txtCarrierID;
        private DPMS.Controls.TextEdits.DPMSDateEdit dteFrom;
        private DPMS.Controls.TextEdits.DPMSDateEdit dteTo;
        private DPMS.Controls.TextEdits.MoneyEdit txtAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtHasSecIns;
        private DevExpress.XtraGrid.Columns.GridColumn columnHasSecIns;
        private DevExpress.XtraEditors.LabelControl lblErrorMsg;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DPMS.Controls.TextEdits.MoneyEdit moneyEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit cboCarrierInsOtherMonies;
        private DevExpress.XtraEditors.CheckEdit chkInsOtherMonies;
        private DPMS.Controls.LabelControl.MoneyLabel lblRemPatPorSum;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DPMS.Controls.LabelControl.MoneyLabel lblInsDiscSum;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn columnTxStatus;

        /// <summary>
        /// Taken when the form instance is created, and used as the check date when
        /// AddInsCheckDetails starts a new check.
        /// </summary>
        private DateTime dt = DateTimer.Today;

        /// <summary>
        /// Binds the carrier list before any check exists, so carrier lookups are filled whether
        /// the form opens a new check or an existing one.
        /// </summary>
        public frmInsPayDetailsNew()
        {
            InitializeComponent();
            tInsuranceCarrierBindingSource.DataSource = TInsuranceCarrierList.All;
            FillMoneyType();
        }

        /// <summary>
        /// The single check the whole form edits. It stays null until AddInsCheckDetails assigns
        /// it, so the Load event and every handler rely on that method having run before
        /// ShowDialog.
        /// </summary>
        InsuranceCheck check;
        /// <summary>
        /// btnOKNotPay_Click resets the reason picker to the entry at index 0, so this list needs
        /// at least one reason by the time that handler runs.
        /// </summary>
        TNotPayableReasonList npReasons;

        /// <summary>
        /// Opens the form for existingCheck, or for a fresh check when existingCheck is null. The
        /// using block disposes the form once the modal ShowDialog returns.
        /// </summary>
        public static void AddInsCheckDetails(InsuranceCheck existingCheck, Credential cred)
        {
            using (frmInsPayDetailsNew frm = new frmInsPayDetailsNew())
            {
                frm._Credential = cred;
                // Show All searches default to the last three months; opened on 15 May, the range
                // is 15 February to 15 May.
                frm.dteFrom.Text = Convert.ToString(DateTimer.Today.AddMonths(-3));
                frm.dteTo.Text = Convert.ToString(DateTimer.Today);
                frm.txtUserName.Text = frm._Credential.UserID;
                frm.PopulateNPReasons();
                frm.cboPolicyID.Properties.NullText = string.Empty;
                frm.cboFeeSchedule.Properties.NullText = string.Empty;

                // An existing check has its header, totals and added details loaded into the
                // controls, and Cancel is relabelled so that leaving the form saves it.
                if (existingCheck != null)
                {
                    InsuranceCheck existCheck = existingCheck;
                    frm.txtAmount.Text = existCheck.CheckAmount.ToString();
                    frm.txtCheckNumber.Text = existCheck.CheckNumber;
                    frm.dteDate.Text = existCheck.CheckDate.ToShortDateString();
                    frm.txtAmountPaid.Text = existCheck.AmountPaidToPatients().ToString();
                    frm.txtClearedAmt.Text = existCheck.TotalClearedAmount().ToString();
                    frm.gcPymtsInChk.DataSource = existCheck.DetailsAddedToChk;
                    // btnCancel_Click compares against this exact text; "Pause" makes Cancel save
                    // the check header before the form goes away.
                    frm.btnCancel.Text = "Pause";
                    existingCheck.OpenExistingCheck();
                    // After OpenExistingCheck, both total boxes are set from TotalClearedAmount,
                    // and that value replaces the AmountPaidToPatients figure written above.
                    frm.txtAmountPaid.Text = existCheck.TotalClearedAmount().ToString();
                    frm.txtClearedAmt.Text = existCheck.TotalClearedAmount().ToString();
                    frm.check = existCheck;
                }
                else
                {
                    // A new check starts with amount 0.00, the form's creation date and an empty
                    // check number. Its CheckID stays 0 until SaveCheck is first called.
                    frm.check = InsuranceCheck.StartNewCheck(0.00m, frm.dt, string.Empty, frm._Credential);
                }

                frm.insuranceCheckBindingSource.DataSource = frm.check;
                // The check's lists read from it once it is there (Mono's BindingSource drops a
                // DataMember given while its parent source is still empty).
                frm.searchResultsBindingSource.DataMember = "SearchResults";
                frm.detailsAddedToChkBindingSource.DataMember = "DetailsAddedToChk";
                frm.policiesBindingSource.DataMember = "Policies";
                // Blocks until the form closes; the check object remains referenced by the caller
                // only if an existing check was passed in.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Alt+S opens the search form from anywhere on the screen. Returning true stops the key
        /// from reaching the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Alt))
            {
                OpenSearchForm();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        // On opening of the form, need to set up the change event on SearchResults
        private void frmInsPayDetailsNew_Load(object sender, EventArgs e)
        {
            // check is already set here, because AddInsCheckDetails assigns it before ShowDialog
            // raises Load.
            check.SearchResults.ListChanged += new ListChangedEventHandler(searchResults_ListChanged);
            dteDate.Select();
        }

        private void frmInsPayDetailsNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A CheckID of 0 means the check was never saved, so there is no stored open status to
            // update.
            if (this.check.CheckID != 0)
            {
                this.check.UpdateOpenStatus();
            }
        }

        // Using the values obtained from the bottom of form, this procedure adds the details to the list of check details.
        private void btnAddToCheck_Click(object sender, EventArgs e)
        {
            // Chooses between updating an item that is out for editing and adding search results
            // as new details. In every case, the totals are refreshed afterwards and any check
            // errors are shown.
            bool newChk = false;

            // Nothing is added or updated unless CheckHeaderCorrect passes, but the totals refresh
            // and the error report below still run.
            if (CheckHeaderCorrect())
            {
                // Edit mode comes from btnEditItemInCheck_ButtonClick, which pulls an item out and
                // relabels this button "Update".
                if (check.IsInEditMode)
                {
                    // An item is being edited, need to update the check item
                    newChk = false;
                    check.UpdateCheck();
                    SetCheckGroupProperties();
                }
                else
                {
                    // The header boxes are copied onto the check only while it is unsaved. Once
                    // CheckID is set, changes typed into those boxes are not written here;
                    // btnCancel_Click writes them on Pause.
                    if (check.CheckID == 0)
                    {
                        // It is the first time this check is being added to.  Get the header 
                        // info set in check object
                        check.CheckAmount = Convert.ToDecimal(txtAmount.MoneyValue);
                        check.CheckNumber = txtCheckNumber.Text;
                        check.CheckDate = Convert.ToDateTime(dteDate.Text);
                        check.Credential = _Credential;
                    }

                    newChk = true;

                    // With no search results, nothing is saved or added, though the search
                    // controls are still reset.
                    if (check.SearchResults.Any())
                    {
                        // The check is saved before details are added, on every add. Relabelling
                        // Cancel to "Pause" from then on means leaving the form saves the header
                        // again.
                        check.SaveCheck();

                        check.AddDetailsToCheck(newChk);
                        btnCancel.Text = "Pause";
                    }
                }

                ResetSearchControls();
            }

            // Both boxes show the same TotalClearedAmount value.
            txtAmountPaid.Text = check.TotalClearedAmount().ToString();
            txtClearedAmt.Text = check.TotalClearedAmount().ToString();

            // check.Errors lists treatments that AddDetailsToCheck did not add. One error gets a
            // singular message. Several errors are joined with " ,", so errors A and B read "A
            // ,B".
            if (check.Errors.Any())
            {
                if (check.Errors.Count() == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format(
                        "There was no payment made for this treatment.{0}This treatment was not added to the check for reversal:{0}{1}",
                        Environment.NewLine, check.Errors[0]), "Error", MessageBoxButtons.OK);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format(
                        "There was no payment made for these treatments.{0}These treatments were not added to the check for reversal:{0}{1}",
                        Environment.NewLine, string.Join(" ,", check.Errors)), "Errors", MessageBoxButtons.OK);
                }
            }
        }

        // This procedure is used to post the entire check
        private void btnPostCheck_Click(object sender, EventArgs e)
        {
            // Only set when PostCheck has run; it decides at the end whether the form closes or
            // the Post button is re-enabled.
            var blnPostCheck = false;
            if (mReasonVisible)
            {
                return; //ignore this event
            }

            // Post and Cancel stay disabled while the balance checks and posting run, and Cancel
            // is re-enabled on every path that gets past the early return.
            btnPostCheck.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            btnCancel.Enabled = false;
            // Allow a check to be posted against Other Ins. Monies even if the cboInsCarrier is blank
            if (IsOtherInsMoniesChecked)
            {
                if (txtClearedAmt.MoneyValue == txtAmount.MoneyValue)
                {// Cleared Amount has to equal check amount.
                    // The lookup's EditValue is converted through its string form, and only a
                    // value above 0 counts as a chosen account.
                    if (cboCarrierInsOtherMonies.EditValue != null && Convert.ToInt32(cboCarrierInsOtherMonies.EditValue.ToString()) > 0) //Must select an account
                    {
                        txtClearedAmt.BackColor = System.Drawing.SystemColors.Window;
                        check.PostCheck();
                        blnPostCheck = true;
                    }
                    else
                    {
                        cboCarrierInsOtherMonies.BackColor = System.Drawing.Color.Red;
                        cboCarrierInsOtherMonies.Focus();
                    }
                }
                else
                {
                    txtClearedAmt.BackColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                // When the check has other parts, it can only be balanced with Show All checked,
                // because only then does posting compare the cleared amount with the check amount.
                if (OtherPartsPresent())
                {
                    if (chkShowAll.CheckState == CheckState.Checked)
                    {
                        // Amounts are compared through EditValue here but through MoneyValue in
                        // the Other Ins. Monies branch.
                        if (Convert.ToDecimal(txtClearedAmt.EditValue) == Convert.ToDecimal(txtAmount.EditValue))
                        {
                            check.PostCheck();
                            blnPostCheck = true;
                        }
                        else
                        {
                            // The warning colour is stored as an OLE colour number and converted
                            // for the control.
                            txtClearedAmt.BackColor = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(WarningColors.WarningColor));
                        }
                    }
                    else
                    {
                        MessageBox.Show("There are other parts for this check. Please click on the 'Show All' check box to balance and post the check", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (check.DetailsAddedToChk.Any() == false)
                {
                    // For the case where entering the Check with no details, don't allow to post until details added to the check
                    DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, "There are no check details added to Insurance Check.", "Insurance Check Issue");
                }
                else
                {
                    // The usual path: details exist and there are no other parts. The check posts
                    // only on an exact match; for example, 250.00 cleared against a 250.00 check
                    // posts, while 249.99 turns the cleared box to the warning colour.
                    if (Convert.ToDecimal(txtClearedAmt.EditValue) != Convert.ToDecimal(txtAmount.EditValue))
                    {
                        txtClearedAmt.BackColor = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(WarningColors.WarningColor));
                    }
                    else
                    {
                        check.PostCheck();
                        blnPostCheck = true;
                    }
                }
            }

            btnCancel.Enabled = true;
            Cursor.Current = Cursors.Default;
            // The form closes only after a successful post. On any refusal it stays open, with
            // Post enabled again so the user can correct the amounts.
            if (blnPostCheck)
            {
                this.Close(); // form is closed only if something is posted. Else Posting error will cause the form to close down which should not happen in case of error. 
            }
            else
            {
                btnPostCheck.Enabled = true;
            }
        }

        /// <summary>
        /// Pause saves the header as currently typed, and with it the check. Otherwise the form is
        /// disposed without saving anything, so a new, never-saved check is dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancel.Text == "Pause")
            {
                // Unlike btnAddToCheck_Click, these lines copy the header from the boxes even when
                // the check already has a CheckID.
                check.CheckAmount = Convert.ToDecimal(txtAmount.EditValue);
                check.CheckNumber = txtCheckNumber.EditValue.ToString();
                check.CheckDate = Convert.ToDateTime(dteDate.Text);
                check.Credential = _Credential;
                check.SaveCheck();
            }

            Dispose();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            OpenSearchForm();
        }

        // This procedure is used to remove an item from the check before it is posted
        private void btnRemoveFromCheck_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // While an item is out for editing, the click is ignored without a message and the
            // totals are left as they are.
            if (!check.IsInEditMode)
            {
                // The grid button acts on the focused row of the payments-in-check grid, so the
                // row holding the button must have focus.
                InsuranceCheckDetail checkDetailItem = (InsuranceCheckDetail)gvPymtsInChk.GetFocusedRow();

                check.DeleteDetailFromCheck(checkDetailItem);

                txtAmountPaid.Text = check.TotalClearedAmount().ToString();
                txtClearedAmt.Text = check.TotalClearedAmount().ToString();
            }
        }

        // Procedure is used to edit an item in the list of check
        private void btnEditItemInCheck_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only one item can be edited at a time. The focused detail is taken out through
            // RemoveFromCheck, and the Add button reads "Update" for the edit-mode branch of
            // btnAddToCheck_Click.
            if (!check.IsInEditMode)
            {
                InsuranceCheckDetail checkDetailItem = (InsuranceCheckDetail)gvPymtsInChk.GetFocusedRow();
                check.RemoveFromCheck(checkDetailItem);
                SetCheckGroupProperties();
                btnAddToCheck.Text = "Update";
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("An item is currently being edited.");
            }

            // Totals and the search grid are refreshed even when the edit was refused, so the grid
            // always shows the current SearchResults.
            txtAmountPaid.Text = check.TotalClearedAmount().ToString();
            txtClearedAmt.Text = check.TotalClearedAmount().ToString();

            gridControlInsCheckDetails.DataSource = check.SearchResults;
            SetPolicyDetails();
        }

        /// <summary>
        /// Undoes the disabling done when the not-payable reason panel was shown, and hides the
        /// panel without saving a reason.
        /// </summary>
        private void btnCancelNotPay_Click(object sender, EventArgs e)
        {
            base.Enabled = true;
            grpCntrlNotPayReason.Visible = false;
        }

        // This procedure is used to display all treatments for the policy
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Show All is refused while an item is out for editing, because it would clear
            // SearchResults.
            if (check.IsInEditMode)
            {
                MessageBox.Show("In Edit Mode");
                return;
            }

            if (check.SelectedPatientPolicy != null)
            {
                // Results are cleared before the search, so the grid shows only the treatments in
                // the new date range.
                check.SearchResults.Clear();

                // The Show All flag is passed as well, so unchecking the box between searches
                // changes what DoSearch returns for the same dates.
                check.DoSearch(check.SelectedPatientPolicy.PolicyID, Convert.ToDateTime(dteFrom.DateValue), Convert.ToDateTime(dteTo.DateValue), chkShowAll.CheckState == CheckState.Checked, txtUserName.Text);
                gridControlInsCheckDetails.DataSource = check.SearchResults;
                gcPymtsInChk.DataSource = check.DetailsAddedToChk;
                // Runs after both grids are rebound, so the automatically applied amounts show in
                // the rebound rows.
                InsuranceCheck.AutoApply(check.SearchResults, check);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a patient policy.");
            }
        }

        private void btnOKNotPay_Click(object sender, EventArgs e)
        {
            // A reason must be picked; without one the click does nothing and the panel stays
            // open.
            if (cboNPReasons.EditValue != null)
            {
                InsuranceCheckDetail chkDetails = (InsuranceCheckDetail)gvInsCheckDetails.GetFocusedRow();

                // The reason ID is parsed from the lookup's value as a 16-bit integer and saved
                // against the focused row of the search-results grid.
                check.SaveNotPayableReason(chkDetails,
                             Int16.Parse(cboNPReasons.EditValue.ToString()),
                             txtComment.Text);

                grpCntrlNotPayReason.Visible = false;
                // Resets the picker to the first reason and clears the comment, ready for the next
                // not-payable entry.
                cboNPReasons.EditValue = npReasons[0].NPReasonID;
                txtComment.Text = string.Empty;
            }
        }

        private void btnViewEntireCheck_Click(object sender, EventArgs e)
        {
            // The details view is shown without blocking this form and is given the same check
            // object.
            DPMS.UI.Forms.Ins.frmInsViewCheckDetails frm = new DPMS.UI.Forms.Ins.frmInsViewCheckDetails(check);
            frm.Show();
        }

        /// <summary>
        /// Each of these grid-editor click handlers selects the whole text, so typing replaces the
        /// value instead of inserting into it.
        /// </summary>
        private void txtPayment_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtInsurancePortion_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtNotPayable_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtInsCov_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtInsDiscount_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtPatDeduct_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtRemPatPor_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        private void txtBenPercent_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        // Fee schedule only available if policy has been chosen
        private void cboPolicyID_EditValueChanged(object sender, EventArgs e)
        {
            // An empty edit value means no policy is chosen yet, so the fee schedule controls and
            // the default apply-to are left alone.
            if (cboPolicyID.EditValue.ToString() == string.Empty)
            {
                return;
            }

            // Once a policy is chosen, the fee schedule is shown read-only in the text box and the
            // combo is hidden.
            txtFeeSchedule.Visible = true;
            cboFeeSchedule.Visible = false;
            // The default apply-to is skipped while Show All is checked and its button is
            // disabled.
            if (chkShowAll.CheckState == CheckState.Checked && btnShowAll.Enabled == false)
            {
                return;
            }

            SetDefaultTxApplyTo();
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Show All reveals the date range panel and clears any red highlight left on
            // the date boxes. dteFrom gets focus only when it can take it.
            if (chkShowAll.CheckState == CheckState.Checked)
            {
                pnlShowAllTx.Visible = true;
                if (dteFrom.Enabled == true && dteFrom.Visible)
                {
                    dteFrom.Focus();
                }

                dteFrom.BackColor = System.Drawing.SystemColors.Window;
                dteTo.BackColor = System.Drawing.SystemColors.Window;
            }
            else
            {
                pnlShowAllTx.Visible = false;
            }
        }

        /// <summary>
        /// Other Ins. Monies and patient-level payment entry are exclusive. Checking it disables
        /// search, the procedure and payment grids and the Add button. Unchecking restores every
        /// control the checked branch disabled and also enables cboPolicyID and txtPatient.
        /// </summary>
        private void chkOtherInsMonies_CheckedChanged(object sender, EventArgs e)
        {
            // Don't let Show All Non-Submitted Treatments & Show Payments for Other Parts be check off when
            // applying payments to Other Ins Monies account.
            if (chkOtherInsMonies.CheckState == CheckState.Checked)
            {
                chkShowAll.Enabled = false;
                chkShowAllPayments.Enabled = false;

                // Change the label on the Policy from Policy to Carrier
                lblPolicy.Text = "Carrier:";

                // Clear the Name box
                txtPatient.Text = string.Empty;

                // Paid-to-patients entry does not apply to an Other Ins. Monies check.
                txtAmountPaid.Enabled = false;

                btnSearch.Enabled = false;
                grpcPaymentsInCheck.Enabled = false;
                grpcPatientProcedures.Enabled = false;
                pnlShowAllTx.Enabled = false;
                txtPatient.Text = string.Empty;
                btnAddToCheck.Enabled = false;
            }
            else
            {
                btnAddToCheck.Enabled = true;
                cboPolicyID.Enabled = true;
                txtPatient.Enabled = true;
                btnSearch.Enabled = true;
                pnlShowAllTx.Enabled = true;
                grpcPaymentsInCheck.Enabled = true;
                grpcPatientProcedures.Enabled = true;
                txtAmountPaid.Enabled = true;
                chkShowAll.Enabled = true;
                chkShowAllPayments.Enabled = true;
                lblPolicy.Text = "Policy:";
            }
        }
    }
}
