/*
 * Event handlers and helpers of a DevExpress form that spreads one insurance check over patient
 * procedure rows and posts it. The rows live in check.SearchResults, which the grid edits.
 * searchResults_ListChanged reacts to each edit: it recomputes coverage through
 * InsuranceCoverageEstimator, caps the row's PaymentAmt so the total stays within the check
 * amount, sets Included, and refreshes the summary labels. The Include, Deny and fee-schedule
 * checkboxes change the focused row directly. They share the running total currentPymtAmt with
 * CalculatePaymentAmt, which works out how much of the check is still unassigned. Handlers that
 * write row fields turn RaiseListChangedEvents off first, so their own writes do not run the list
 * handler again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Controls;
using DPMS.SearchPatient;
using DPMS.UI;

namespace DPMS.UI
{
    public partial class frmInsPayDetailsNew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Central recalculation point for the bound row list: a PaymentAmt edit only toggles
        /// Included, an InsurancePortion or other field edit or a new row reruns the coverage
        /// estimate, and the totals labels are refreshed after every notification.
        /// </summary>
        private void searchResults_ListChanged(object sender, ListChangedEventArgs e)
        {
            //The user changed the payment amount for one row
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.DisplayName == "PaymentAmt")
            {
                // e.NewIndex is the position of the changed row in SearchResults, so the row is
                // read from the list rather than from the grid's focus.
                IInsuranceCheckDetail detail = check.SearchResults[e.NewIndex];
                // Notifications are suppressed so that setting Included below does not come back
                // into this handler as another ItemChanged.
                check.SearchResults.RaiseListChangedEvents = false;
                // Only an exact zero excludes the row; any other amount, including a negative one,
                // marks it included.
                if (detail.PaymentAmt == 0)
                {
                    detail.Included = false;
                }
                else
                {
                    detail.Included = true;
                }

                check.SearchResults.RaiseListChangedEvents = true;
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.DisplayName == "Included")
            {
                check.SearchResults.RaiseListChangedEvents = false;
                check.SearchResults.RaiseListChangedEvents = true;
            }
            else if ((e.ListChangedType == ListChangedType.ItemChanged) || (e.ListChangedType == ListChangedType.ItemAdded))
            {
                // Any other field change, or a newly added row, falls through to here; rows that
                // are not IICEable skip the recalculation and only refresh the labels.
                IInsuranceCheckDetail detail = check.SearchResults[e.NewIndex];
                if (detail is IICEable)
                {
                    check.SearchResults.RaiseListChangedEvents = false;
                    IICEable icePatient = detail as IICEable;
                    // The estimator works on a detached ICEDetail, so the result has to be written
                    // back with SetDetails before the row's own fields are read.
                    InsuranceCoverageEstimator.ICEDetail iceDetails = icePatient.GetDetails();
                    //If user changes the InsurancePortion update details from InsPortion
                    if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.DisplayName == "InsurancePortion")
                    {
                        // When the user typed the insurance portion, the package is derived from
                        // that portion instead of being recomputed from the fee data.
                        InsuranceCoverageEstimator.CalculatePackageFromInsPor(iceDetails);
                    }
                    else
                    {
                        InsuranceCoverageEstimator.CalculatePackage(iceDetails);
                    }
                    icePatient.SetDetails(iceDetails);
                    // The discount here follows the row's own FeeSchedule flag, unlike
                    // chkFeeSched_CheckedChanged, which passes the checkbox state.
                    detail.InsuranceDiscount = InsuranceCoverageEstimator.CalculateInsDiscount(detail.FeeSchedule, detail.StandardFee, detail.InsCoveredAmount);
                    // Example: a standard fee of 200 with an insurance portion of 120 and a
                    // discount of 30 leaves 50 for the patient.
                    detail.RemainingPatientPortion = detail.StandardFee - detail.InsurancePortion - detail.InsuranceDiscount;

                    // The payment first defaults to the full insurance portion; the total below
                    // then includes this new amount.
                    detail.PaymentAmt = detail.InsurancePortion;

                    //recalculate total amount
                    currentPymtAmt = check.SearchResults.Sum(x => x.PaymentAmt);

                    // Caps the row so the sum never passes the check amount. Example: check 500,
                    // total 560 with this row's portion of 100, so diff is 60 and the row pays 40.
                    if (currentPymtAmt > check.CheckAmount)
                    {
                        decimal diff = currentPymtAmt - check.CheckAmount;
                        detail.PaymentAmt = detail.InsurancePortion - diff;
                    }

                    // If the cap pushes the payment to zero or below, the row drops out of the
                    // check.
                    detail.Included = (detail.PaymentAmt > 0);

                    check.SearchResults.RaiseListChangedEvents = true;
                }
            }

            // Runs for every notification, including the Included branch and non-ICE rows, so the
            // labels always match the list.
            SetCurrentLabelAmounts(check.SearchResults);
        }

        /// <summary>
        /// Shows the not-payable reason group once the field is left with text other than exactly
        /// "0"; a null value leaves the group as it is, and nothing here hides it again.
        /// </summary>
        private void txtNotPayable_Leave(object sender, EventArgs e)
        {
            var myTextBox = (TextEdit)sender;

            if (myTextBox.EditValue == null)
            {
                return;
            }

            if (myTextBox.EditValue.ToString() != "0")
            {
                grpCntrlNotPayReason.Visible = true;
                grpCntrlNotPayReason.Enabled = true;
            }
        }

        /// <summary>
        /// Colours individual cells to flag amounts that do not fit together; it is called once per
        /// visible cell.
        /// </summary>
        private void gvInsCheckDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = (GridView)sender;
            // Negative handles are not data rows, so only real rows are styled.
            if (e.RowHandle >= 0)
            {
                InsuranceCheckDetail detail = view.GetRow(e.RowHandle) as InsuranceCheckDetail;
                decimal NPamt = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "NotPayable"));
                decimal insCover = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "InsCoveredAmount"));
                decimal patDeduc = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "PatsDeductible"));
                decimal insPortion = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "InsurancePortion"));
                decimal patsPortion = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "RemainingPatientPortion"));
                decimal paymentAmt = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "PaymentAmt"));
                // TxStatus is read from the cell's display text and parsed as an integer before it
                // is compared with the completed status.
                int txStatus = Convert.ToInt32(view.GetRowCellDisplayText(e.RowHandle, view.Columns["TxStatus"]));

                view.Columns["Procedure"].AppearanceCell.ForeColor = (txStatus == (int)mdlClinicalCharting.TxStatus.STATUS_COMPLETED) ? System.Drawing.Color.Black : System.Drawing.Color.Red;

                // Not-payable above the covered amount turns that cell red; this test reads the
                // row object, while the later tests use the cell values.
                if ((detail.NotPayable > detail.InsCoveredAmount) && (e.Column.FieldName == "NotPayable"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                }
                else if (patDeduc > insCover && e.Column.FieldName == "PatsDeductible")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                }
                //there is not enougth in InsCoveredAmount - Incurrent NP
                else if (patDeduc + NPamt > insCover)
                {
                    if (e.Column.FieldName == "NotPayable" || e.Column.FieldName == "PatsDeductible")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }

                //When the payment amount is more than the insurance portion make it yellow
                if (paymentAmt > insPortion && e.Column.FieldName == "PaymentAmt")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }

        private void gvInsCheckDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Validation only runs while the not-payable reason group is hidden.
        /// check.IsCheckDetailValid decides, and a failure puts the message on the PaymentAmt
        /// column.
        /// </summary>
        private void gvInsCheckDetails_ValidateRow(object sender, ValidateRowEventArgs e)
        {

            if (!grpCntrlNotPayReason.Visible)
            {
                GridView view = sender as GridView;
                GridColumn column = view.Columns["PaymentAmt"];
                InsuranceCheckDetail det = view.GetFocusedRow() as InsuranceCheckDetail;

                e.Valid = check.IsCheckDetailValid(det);

                //Error will show up if user tries to exceed the alloted insurance portion of the procedure
                if (!e.Valid)
                {
                    view.SetColumnError(column, "The value must be less than Insurance Portion");
                }
            }
        }

        /// <summary>
        /// Balancing by showing all payments needs every part of this check owned by the current
        /// user to be closed; both states clear the loaded patient and both row lists.
        /// </summary>
        private void chkShowAllPayments_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkShowAll.CheckState == CheckState.Checked)
            {
                if (AllPartsClosed())
                {
                    check.Pat = null;
                    SetPolicyDetails();
                    check.SearchResults.Clear();
                    check.DetailsAddedToChk.Clear();

                    if (txtClearedAmt.EditValue != txtAmount.EditValue)
                    {
                        txtClearedAmt.BackColor = ColorTranslator.FromOle(Convert.ToInt32(WarningColors.WarningColor));
                    }
                }
                else
                {
                    // Refusing leaves the box unchecked and the Post button disabled, so an
                    // unbalanced check cannot be posted from here.
                    MessageBox.Show("Some parts of this check are still open. Please close all before balancing", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    chkShowAll.CheckState = CheckState.Unchecked;
                    btnPostCheck.Enabled = false;
                }
            }
            else
            {
                // Unchecking resets the same state without the open-parts test.
                check.Pat = null;
                SetPolicyDetails();
                check.SearchResults.Clear();
                check.DetailsAddedToChk.Clear();
            }
        }

        private void txtClearedAmt_TextChanged(object sender, EventArgs e)
        {
            // Yellow means a cleared amount that is positive but does not equal the check amount;
            // zero or an exact match returns the normal window colour.
            if (txtClearedAmt.MoneyValue > 0 && txtClearedAmt.MoneyValue != txtAmount.MoneyValue)
            {
                txtClearedAmt.Properties.Appearance.BackColor = Color.Yellow;
            }
            else
            {
                txtClearedAmt.Properties.Appearance.BackColor = SystemColors.Window;
            }
        }

        private void txtCheckNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Undoes the red highlight that CheckHeaderCorrect puts on an empty check number as
            // soon as the user edits it.
            txtCheckNumber.BackColor = ColorTranslator.FromOle(Convert.ToInt32(WarningColors.NormalColor));
        }

        private void cboNPReasons_EditValueChanged(object sender, EventArgs e)
        {
            // The free-text comment and its label appear only for the reason whose text is exactly
            // "Other".
            if (cboNPReasons.Text == "Other")
            {
                txtComment.Visible = true;
                lblNPComment.Visible = true;
            }
            else
            {
                txtComment.Visible = false;
                lblNPComment.Visible = false;
            }
        }

        private void chkFeeSched_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Posting the in-place editor commits the checkbox value to the row right away,
            // instead of waiting for the cell to lose focus, so dependent handlers see it.
            gridControlInsCheckDetails.FocusedView.PostEditor();
        }

        private void chkDeny_EditValueChanged(object sender, EventArgs e)
        {
            gridControlInsCheckDetails.FocusedView.PostEditor();
        }

        /// <summary>
        /// Re-prices the focused row when Include is toggled: unchecking zeroes its payment, and
        /// checking gives it whatever is left of the check, up to its insurance portion.
        /// </summary>
        private void chkInclude_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chkInclude = (CheckEdit)sender;
            InsuranceCheckDetail detail = (InsuranceCheckDetail)gvInsCheckDetails.GetFocusedRow();
            decimal newPaymentAmt;

            // Outside edit mode the check balance is taken from the search rows; in edit mode it
            // comes from the details already added to the check.
            if (!check.IsInEditMode)
            {
                // The sum is taken before this row changes, so it still contains the row's
                // previous payment.
                currentPymtAmt = check.SearchResults.Sum(x => x.PaymentAmt);
                newPaymentAmt = 0;

                if (chkInclude.Checked == false)
                {
                    detail.PaymentAmt = 0;
                }
                else
                {
                    newPaymentAmt = CalculatePaymentAmt(detail, newPaymentAmt);
                }
            }
            else
            {
                currentPymtAmt = check.DetailsAddedToChk.Sum(x => x.PaymentAmt);
                newPaymentAmt = 0;

                if (chkInclude.Checked == false)
                {
                    detail.PaymentAmt = 0;
                }
                else
                {
                    newPaymentAmt = CalculatePaymentAmt(detail, newPaymentAmt);
                }
            }
        }

        /// <summary>
        /// Deny on an excluded row includes it with a zero payment, which records the procedure as
        /// denied; clearing Deny excludes the row and zeroes it again.
        /// </summary>
        private void chkDeny_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chkDeny = (CheckEdit)sender;
            InsuranceCheckDetail detail = (InsuranceCheckDetail)gvInsCheckDetails.GetFocusedRow();

            if (chkDeny.Checked == true)
            {
                if (detail.Included == false)
                {
                    detail.Included = true;
                    detail.PaymentAmt = 0;
                }
            }
            else
            {
                detail.Included = false;
                detail.PaymentAmt = 0;
            }

            if (!check.IsInEditMode)
            {
                // The line keeps the zero payment set above; CalculatePaymentAmt, which would
                // replace it with an amount from the check balance, is not run for it.
                currentPymtAmt = check.SearchResults.Sum(x => x.PaymentAmt);
            }
        }

        /// <summary>
        /// Stores the sender checkbox in IsFeeScheduleUsed and reprices the focused row from that
        /// state; the grid is refreshed by hand because list notifications are off while the row
        /// fields are written.
        /// </summary>
        private void chkFeeSched_CheckedChanged(object sender, EventArgs e)
        {
            IsFeeScheduleUsed = (CheckEdit)sender;
            InsuranceCheckDetail detail = (InsuranceCheckDetail)gvInsCheckDetails.GetFocusedRow();
            InsuranceCoverageEstimator.ICEDetail iceDetails = detail.GetDetails();

            InsuranceCoverageEstimator.CalculatePackage(iceDetails);
            check.SearchResults.RaiseListChangedEvents = false;
            detail.SetDetails(iceDetails);
            detail.InsuranceDiscount = InsuranceCoverageEstimator.CalculateInsDiscount(IsFeeScheduleUsed.Checked, detail.StandardFee, detail.InsCoveredAmount);
            detail.RemainingPatientPortion = detail.StandardFee - detail.InsurancePortion - detail.InsuranceDiscount;
            check.SearchResults.RaiseListChangedEvents = true;
            gridControlInsCheckDetails.RefreshDataSource();
        }

        private void gvPymtsInChk_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == columnHasSecIns)
            {
                // The event gives a data-source index, so it is converted to a row handle before
                // the CanFileSecondary value is read.
                bool canFileSecondary = Convert.ToBoolean(gvPymtsInChk.GetRowCellValue(gvPymtsInChk.GetRowHandle(e.ListSourceRowIndex), "CanFileSecondary"));
                e.DisplayText = canFileSecondary ? "YES" : "NO";
            }
        }

        /// <summary>
        /// Enter moves through the header fields in order: date, check number, amount, then the
        /// Search button.
        /// </summary>
        private void dteDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                txtCheckNumber.Focus();
            }
        }

        private void txtCheckNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                txtAmount.Focus();
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnSearch.Focus();
            }
        }

        private void chkInsOtherMonies_CheckedChanged(object sender, EventArgs e)
        {
            // Other-insurance-monies mode is only allowed while no rows have been searched or
            // added; it unlocks the carrier choice and locks searching, the procedure grid and
            // adding to the check.
            if (((CheckEdit)sender).Checked && check.SearchResults.Count == 0 && check.DetailsAddedToChk.Count == 0)
            {
                cboCarrierInsOtherMonies.Properties.ReadOnly = false;
                cboCarrierInsOtherMonies.Enabled = true;

                grpSearch.Enabled = false;
                grpcPatientProcedures.Enabled = false;
                grpcPaymentsInCheck.Enabled = false;
                btnAddToCheck.Enabled = false;
                btnSearch.Enabled = false;
            }
            else
            {
                // Any other state, including a checked box while rows exist, restores normal row
                // entry and locks the carrier choice.
                cboCarrierInsOtherMonies.Properties.ReadOnly = true;
                cboCarrierInsOtherMonies.Enabled = false;

                grpSearch.Enabled = true;
                grpcPatientProcedures.Enabled = true;
                grpcPaymentsInCheck.Enabled = true;
                btnAddToCheck.Enabled = true;
                btnSearch.Enabled = true;
            }
        }

        private void txtOtherInsMonies_TextChanged(object sender, EventArgs e)
        {
            // The cleared total is recomputed by the check object on each keystroke, so it
            // reflects the other-monies amount at once.
            txtClearedAmt.Text = check.TotalClearedAmount().ToString();
        }

        private void moneyEdit1_TextChanged(object sender, EventArgs e)
        {
            txtClearedAmt.Text = check.TotalClearedAmount().ToString();
        }

        private void txtOtherInsMonies_Click(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        private void moneyEdit1_Click(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }


        /// <summary>
        /// Fills the unbound IsPrimary column of the policy lookup by comparing the row's PolicyID
        /// text with the patient's primary and secondary policy IDs. When neither matches, the
        /// value is left unset; when both match, "Secondary" wins because it is assigned last.
        /// </summary>
        private void cboPolicyID_GetNotInListValue(object sender, DevExpress.XtraEditors.Controls.GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "IsPrimary")
            {
                string selectedPolicy = cboPolicyID.Properties.GetDataSourceValue("PolicyID", e.RecordIndex).ToString();

                if (check.Pat.PatsPrimaryInsPolID.HasValue && !string.IsNullOrWhiteSpace(selectedPolicy))
                {
                    if (selectedPolicy == check.Pat.PatsPrimaryInsPolID.Value.ToString())
                        e.Value = "Primary";
                }

                if (check.Pat.PatsSecondaryInsPolID.HasValue && !string.IsNullOrWhiteSpace(selectedPolicy))
                {
                    if (selectedPolicy == check.Pat.PatsSecondaryInsPolID.Value.ToString())
                        e.Value = "Secondary";
                }
            }

        }

        private void chkInsOtherMonies_EditValueChanged(object sender, EventArgs e)
        {
            var chkInsOtherMoniesEdit = (CheckEdit)sender;
            // Keeps the checkbox state in a field so that other code can read it without going
            // back to the control.
            IsOtherInsMoniesChecked = chkInsOtherMoniesEdit.Checked;
        }

        private void cboCarrierInsOtherMonies_EditValueChanged(object sender, EventArgs e)
        {
            //clear background when user selects a value
            var lkCarrierINsOtherMonies = (LookUpEdit)sender;
            // Clears the highlight once a carrier is chosen; clearing the choice back to null
            // keeps the current colour.
            if (lkCarrierINsOtherMonies.EditValue != null)
            {
                lkCarrierINsOtherMonies.BackColor = Color.White;
            }
        }

        #region Custom Methods

        /// <summary>
        /// The "included in check" total adds the payments of every row, while the
        /// remaining-patient-portion and discount totals count only included rows. Example: rows
        /// paying 60 (included) and 0 (excluded) give 60, and only the first row's portion and
        /// discount are summed.
        /// </summary>
        private void SetCurrentLabelAmounts(IEnumerable<IInsuranceCheckDetail> details)
        {
            IEnumerable<IInsuranceCheckDetail> includedDetails = details.Where(x => x.Included);
            currentPymtAmt = details.Sum(x => x.PaymentAmt);
            lblIncInCheck.MoneyValue = currentPymtAmt;
            decimal sumRemainingPatientPortion = includedDetails.Sum(x => x.RemainingPatientPortion);
            lblRemPatPorSum.MoneyValue = sumRemainingPatientPortion;
            decimal sumInsDiscount = includedDetails.Sum(x => x.InsuranceDiscount);
            lblInsDiscSum.MoneyValue = sumInsDiscount;
        }

        //This function calculates the appropriate payment amount to override the insportion total
        //if too much is paid during the insurance claim.
        private decimal CalculatePaymentAmt(InsuranceCheckDetail detail, decimal newPaymentAmt)
        {
            // Balance left on the check is the amount typed in the header minus the running total
            // currentPymtAmt, which the caller sets before this call.
            newPaymentAmt = txtAmount.MoneyValue - currentPymtAmt;

            //If amount entered is greater than insportion, try to calculate the difference
            //to determine if there are overages
            if (detail.InsurancePortion <= newPaymentAmt)
            {
                // Fits in the balance: the row takes its whole insurance portion.
                detail.PaymentAmt = detail.InsurancePortion;
            }
            else
            {
                // Example: check 500, running total 450, portion 80; the balance of 50 is too
                // small, so this gives 500 - 450 - 80 = -30.
                newPaymentAmt = txtAmount.MoneyValue - currentPymtAmt - detail.InsurancePortion;

                if (detail.InsurancePortion <= newPaymentAmt)
                {
                    detail.PaymentAmt = detail.InsurancePortion;
                }
                else
                {
                    if (newPaymentAmt < 0)
                    {
                        newPaymentAmt = Math.Abs(newPaymentAmt);
                    }
                    // Continuing the example: the absolute value is 30, so the payment is 80 - 30
                    // = 50, which is exactly the remaining balance.
                    detail.PaymentAmt = detail.InsurancePortion - newPaymentAmt;
                }
            }

            // The caller receives the adjusted difference, not the payment; the payment is written
            // to the row itself.
            return newPaymentAmt;
        }

        private bool OtherPartsPresent()
        {
            // Any part of this check that belongs to a user other than the logged-in one counts as
            // another part.
            foreach (TInsCheckUser part in TInsCheckUserList.GetByCheckID(check.CheckID))
            {
                if (part.UserID != _Credential.UserID)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the header fields in order (date, then check number, then amount) and stops at
        /// the first empty one. That field is turned red and focused, but only when it is visible
        /// and enabled.
        /// </summary>
        private bool CheckHeaderCorrect()
        {
            bool correct = false;
            Control c = null;

            if (String.Compare(dteDate.Text, string.Empty) != 0)
            {
                if (String.Compare(txtCheckNumber.Text, "") != 0)
                {
                    if (txtAmount.EditValue != (object)string.Empty)
                    {
                        correct = true;
                    }
                    else
                    {
                        c = txtAmount;
                    }
                }
                else
                {
                    c = txtCheckNumber;
                }
            }
            else
            {
                c = dteDate;
            }

            if (!correct && c != null)
            {
                // Enabled and BackColor are read and set by late binding through
                // Interaction.CallByName on the generic Control reference.
                if (c.Visible && Convert.ToBoolean(Interaction.CallByName(c
                    , "Enabled", CallType.Get)))
                {
                    Interaction.CallByName(c, "BackColor", CallType.Set, Color.Red);
                    c.Focus();
                }
            }

            return correct;
        }

        private void FillMoneyType()
        {
        }

        private void PopulateNPReasons()
        {
            // All not-payable reasons are bound with the description shown and the ID stored; the
            // first reason in the list is preselected.
            npReasons = TNotPayableReasonList.All;
            this.cboNPReasons.Properties.DataSource = npReasons;
            this.cboNPReasons.Properties.DisplayMember = "NPReasonDesc";
            this.cboNPReasons.Properties.ValueMember = "NPReasonID";
            this.cboNPReasons.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboNPReasons.EditValue = npReasons[0].NPReasonID;
        }

        /// <summary>
        /// Set the default value for each InsuranceDetail based on the patient's Plan Type.
        /// </summary>
        private void SetDefaultTxApplyTo()
        {
            // AutoApply sets the default apply-to value on every search row; the grid is refreshed
            // afterwards so the new defaults appear.
            InsuranceCheck.AutoApply(check.SearchResults, check);
            gridControlInsCheckDetails.RefreshDataSource();
        }

        /// <summary>
        /// Leaves show-all mode, lets the user pick a patient in a modal search dialog, then loads
        /// that patient's procedures into the check.
        /// </summary>
        private void OpenSearchForm()
        {
            chkShowAll.CheckState = CheckState.Unchecked;
            pnlShowAllTx.Visible = false;

            if (check.IsInEditMode)
            {
                MessageBox.Show("In Edit Mode");
            }
            else
            {
                int? patientNumber = null;
                using (frmSearchPatient frmSearch = new frmSearchPatient())
                {

                    // The handler captures the local variable, so patientNumber keeps the ID
                    // raised before the dialog closed; closing without a selection leaves it null
                    // and no patient is loaded.
                    frmSearch.PatientSelected += (s, patientID) =>
                    {
                        patientNumber = patientID;
                    };
                    frmSearch.ShowDialog();
                }

                if (patientNumber != null)
                {
                    check.LoadPatient((int)patientNumber);
                    // ResetBindings(false) makes the controls re-read the check's values, because
                    // loading the patient replaces them underneath the binding.
                    insuranceCheckBindingSource.ResetBindings(false);
                    tPatBindingSource.DataSource = check.Pat;
                }
            }

            // Defaults are applied even in edit mode or when no patient was chosen; in that case
            // they act on whatever rows are already there.
            SetDefaultTxApplyTo();
        }

        /// <summary>
        /// Does nothing in edit mode. With a patient loaded, several policies clear the results so
        /// the user picks one, a single policy is selected automatically, and no policy switches to
        /// the plain fee-schedule text box.
        /// </summary>
        private void SetPolicyDetails()
        {
            if (!check.IsInEditMode)
            {
                txtFeeSchedule.Text = string.Empty;

                if (check.Pat != null)
                {
                    if (check.Policies.Count > 1)
                    {
                        check.SearchResults.Clear();
                    }
                    else if (check.Policies.Count == 1)
                    {
                        cboPolicyID.EditValue = check.Policies[0];
                    }
                    else
                    {
                        txtFeeSchedule.Text = string.Empty;
                        cboFeeSchedule.Visible = false;
                        txtFeeSchedule.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only the current user's open parts block balancing; open parts owned by other users do
        /// not make this return false.
        /// </summary>
        private bool AllPartsClosed()
        {
            bool clear = true;
            TInsCheckUserList parts = TInsCheckUserList.GetByCheckID(check.CheckID);

            foreach (TInsCheckUser part in parts.Where(x => x.CheckID == check.CheckID))
            {
                if (part.OpenStatus && part.UserID == _Credential.UserID)
                {
                    clear = false;
                }
            }

            return clear;
        }

        /// <summary>
        /// Empties the patient, fee-schedule inputs and search rows and leaves show-all mode, so a
        /// new search starts from nothing.
        /// </summary>
        private void ResetSearchControls()
        {
            cboFeeSchedule.Properties.DataSource = null;
            txtPatient.EditValue = null;
            txtFeeSchedule.EditValue = null;
            chkShowAll.CheckState = CheckState.Unchecked;
            check.SearchResults.Clear();
        }

        private void SetCheckGroupProperties()
        {
            // In edit mode the check header and the search controls are locked, so the check being
            // edited cannot be switched.
            grpCheck.Enabled = !check.IsInEditMode;
            grpSearch.Enabled = !check.IsInEditMode;
        }
        #endregion


        #region VB Methods 
        /// <summary>
        /// Single-instance accessor: a new form is created whenever the stored one is missing or
        /// has been disposed, and the setter lets callers replace or clear it.
        /// </summary>
        public static frmInsPayDetailsNew DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_vb6FormDefInstance = new frmInsPayDetailsNew();
                }

                return m_vb6FormDefInstance;
            }
            set
            {
                m_vb6FormDefInstance = value;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer-created components before the base form disposes its own
        /// resources.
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
