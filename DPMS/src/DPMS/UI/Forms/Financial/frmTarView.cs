/*
 * Shows one accounts-receivable transaction in a modal dialog. The constructor loads the
 * transaction and the patient's financial data, then binds the transaction to the header labels.
 * It shows or hides tabs and the print button according to the transaction's sub-type
 * classification and code. History is loaded only the first time its tab is opened. For qualifying
 * insurance payments and discounts, admin-level users can use the Auditor tab to move the
 * transaction to another policy, which unapplies it and then reopens the apply-to editor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Insurance;
using DPMS.Business.Financial.Ledger;

namespace DPMS.UI.Forms.Financial
{
    public partial class frmTarView : XtraForm
    {
        /// <summary>
        /// Loaded once in the constructor; every handler reads it and none replaces it.
        /// </summary>
        private readonly TAR _TAR;
        /// <summary>
        /// Patient-wide data loaded when the form opens, supplying detail lines, treatment lines,
        /// policies and family members.
        /// </summary>
        private readonly FinInfoFactory _FinInfo;

        /// <summary>
        /// Private, so callers must go through ViewTar.
        /// </summary>
        private frmTarView(int arTransNumber)
        {
            InitializeComponent();

            // A null source marks History as not yet loaded; xtabDetails_SelectedPageChanging
            // tests for exactly this null.
            tARHistoryInfoBindingSource.DataSource = null;
            _TAR = TAR.GetByARTransNumber(arTransNumber);
            _FinInfo = FinInfoFactory.GetByPatient(_TAR.ARPatsNumber);
            tARBindingSource.DataSource = _TAR;
            // SetAuditorTab reads both _TAR and _FinInfo, so it must run after both are assigned.
            SetAuditorTab();
            // First throws if no family member has the transaction's PatsNumber.
            Text = string.Format("Patient : {0}", _FinInfo.FamilyMembers.First(x => x.PatsNumber == _TAR.ARPatsNumber).NameFML);
            lblCodeTypeDesc.Text = _TAR.TarSubType().ClassificationDesc != string.Empty ? string.Format("({0})", _TAR.TarSubType().ClassificationDesc) : string.Empty;

            // Replaces the designer binding for grdChg: the Charges grid lists lines whose ChgNum
            // is this transaction, while the Payments grid, through detailLineBindingSource, lists
            // lines whose TranNum is this transaction.
            grdChg.DataSource = _FinInfo.DetailLines.Where(x => x.ChgNum == _TAR.ARTransNumber);
            detailLineBindingSource.DataSource = _FinInfo.DetailLines.Where(x => x.TranNum == _TAR.ARTransNumber);

            // Classification 1 or 2 shows the Charges and Treatment tabs and hides Payments; any
            // other value shows only Payments of those three.
            if (_TAR.TarSubType().Classification == 1 ||
                _TAR.TarSubType().Classification == 2)
            {
                xtabPayment.PageVisible = false;
                xtabCharge.PageVisible = true;
                xtabTx.PageVisible = true;
                grdTx.DataSource =
                    _FinInfo.TxChgLines.Where(x => x.ChgNum == _TAR.ARTransNumber);
                // For code 7 the print button opens the refund form instead of a receipt; other
                // charge-side codes hide it.
                if (_TAR.ARCode == (int)CodeType.NEW_REFUND_ADJ_7)
                {
                    btnReprintReceipt.Visible = true;
                    btnReprintReceipt.Text = "Refund Form";
                }
                else
                {
                    btnReprintReceipt.Visible = false;
                }
            }
            else
            {
                xtabTx.PageVisible = false;
                xtabPayment.PageVisible = true;
                xtabCharge.PageVisible = false;
                // Code 75 hides the button; other payment codes keep the designer's visible
                // button, which prints a payment receipt.
                if (_TAR.ARCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75)
                {
                    btnReprintReceipt.Visible = false;
                }
            }
        }

        public static void ViewTar(int arTransNumber)
        {
            using (var frm = new frmTarView(arTransNumber))
            {
                frm.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xtabDetails_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Runs before the page switch, so the list is fetched on the first visit to History
            // and reused on later visits.
            if (e.Page == xtraHistory && tARHistoryInfoBindingSource.DataSource == null)
            {
                tARHistoryInfoBindingSource.DataSource = TARHistoryInfoList.GetByARTransNumber(_TAR.ARTransNumber);
            }
        }

        private void btnReprintReceipt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_TAR.ARCode == (int)CodeType.NEW_REFUND_ADJ_7)
            {
                using (var report = new DPMS.Reports.rptRefundRequestForm())
                {
                    report.PrintRefundRequest(_TAR.ARTransNumber);
                    if (report.PrintDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        report.ShowPrintStatusDialog = true;
                    }
                }
            }
            else
            {
                using (var report = new DPMS.Reports.rptPaymentReceipt())
                {
                    report.GetReceipt(_TAR);
                    report.PrintDialog();
                }
            }
        }

        /// <summary>
        /// ARReference is bound to both carrier and check labels. Keeping the text before the first
        /// colon turns "Acme: 555" into "Acme".
        /// </summary>
        private void lblCarrier_BindingContextChanged(object sender, EventArgs e)
        {
            string[] text = ((System.Windows.Forms.Label)sender).Text.Split(':');
            lblCarrier.Text = text[0];
            if (text.Length > 2)
            {
                lblCheckNumber.Text = text[1];
            }
        }
        
        /// <summary>
        /// "Acme: 555" splits into "Acme" and " 555", so the label shows "555"; with no colon it
        /// keeps the whole reference.
        /// </summary>
        private void lblCheckNumber_BindingContextChanged(object sender, EventArgs e)
        {
            string[] text = ((System.Windows.Forms.Label)sender).Text.Split(':');
            if (text.Length >= 2)
            {
                lblCheckNumber.Text = text[1].Trim();
            }
        }
        #region " Carrier Gridview "
        /// <summary>
        /// Lookup row: PolicyID is the ValueMember and Description the DisplayMember of
        /// cboPolCarrier.
        /// </summary>
        class CarrierGridHelper
        {
            public string CarrierName { get; set; }
            public int PolicyID { get; set; }
            public string Description { get; set; }
        }
        #endregion
        
        /// <summary>
        /// With no matching row, the current InsPolID is used, so nothing is saved; the form closes
        /// in every case.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var rowsData = (CarrierGridHelper)cboPolCarrier.Properties.GetDataSourceRowByKeyValue(cboPolCarrier.EditValue);
            int? polideditvalue = rowsData != null ? rowsData.PolicyID : _TAR.InsPolID;
            if (polideditvalue != _TAR.InsPolID)
            {
                String refremark = txtReference.Text;
                TAR.SaveNewPolicyID(_TAR.ARTransNumber, rowsData.PolicyID, refremark, frmMain.DefInstance.LoggedInUser);
                // Runs after the new policy is stored, clearing existing applications before the
                // apply-to editor is opened.
                PaymentApplier.ClearAllApplyTo(_TAR.ARTransNumber);
                ReAppliedInsPaymentDiscount();
            }
            Close();
        }

        private void ReAppliedInsPaymentDiscount()
        {
            // Looks in the financial lines loaded when the form opened, not in freshly fetched
            // data.
            FinLine tar = _FinInfo.FinLines.Where(x => x.ArTransNumber == _TAR.ARTransNumber).FirstOrDefault();
            if (tar.ArCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75 || (tar.ArCode == (int)CodeType.NEW_DISCOUNT_3 && tar.ArType == 7 || tar.ArType == 8))
            {
                frmInsuranceApplyTo.EditInsuranceCheck(tar);
            }
            frmMain.RefreshPatient(true, false);
        }
        private void cboPolCarrier_EditValueChanged(object sender, EventArgs e)
        {
            CarrierGridHelper rowsData = (CarrierGridHelper)cboPolCarrier.Properties.GetDataSourceRowByKeyValue(cboPolCarrier.EditValue);
            if (rowsData != null)
            {
                // Rebuilds the reference as "carrier: check", the format the label handlers split
                // on; choosing "Acme" with check "555" gives "Acme: 555".
                txtReference.Text = string.Format("{0}: {1}", rowsData.CarrierName, lblCheckNumber.Text);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetAuditorTab()
        {
            cboPolCarrier_Fill();
            // Visible only for code 75, or code 3 with ARType 7 or 8, and only for Admin or
            // Administrator users.
            xtabAuditor.PageVisible = (_TAR.ARCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75 ||
                (_TAR.ARCode == (int)CodeType.NEW_DISCOUNT_3 && (_TAR.ARType == 7 || _TAR.ARType == 8)))
                && (frmMain.DefInstance.LoggedInUser.UserLevel == DPMS.Business.Security.Userlevel.Admin ||
                    frmMain.DefInstance.LoggedInUser.UserLevel == DPMS.Business.Security.Userlevel.Administrator);
            // "Payment" for code 75, otherwise "Discount".
            lblWarning.Text = string.Format("{0} will be unapplied when policy is changed", _TAR.ARCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75 ?"Payment":"Discount");
        }

        private void cboPolCarrier_Fill()
        {
            cboPolCarrier.Properties.DataSource = null;
            List<CarrierGridHelper> Carriers = GetCarriersPolicyDataSource();
            cboPolCarrier.Properties.DataSource = Carriers;
            // Makes the list as tall as the policy count, so every policy shows without scrolling.
            cboPolCarrier.Properties.DropDownRows = Carriers.Count;
            cboPolCarrier.Properties.DisplayMember = "Description";
            cboPolCarrier.Properties.ValueMember = "PolicyID";
            // Preselects the current policy, which btnSave_Click compares against to decide
            // whether anything changed.
            cboPolCarrier.EditValue = _TAR.InsPolID;
        }

        private List<CarrierGridHelper> GetCarriersPolicyDataSource()
        {
            List<CarrierGridHelper> carrierList = new List<CarrierGridHelper>();
            foreach (TInsurancePol pol in _FinInfo.PatientPolicies)
            {
                // First throws if a policy's carrier is missing from the carrier list.
                TInsuranceCarrier carrier = TInsuranceCarrierList.All.First(x => x.CarrierID == pol.PolCarrierID);
                if (pol.IsActive)
                {
                    carrierList.Add(new CarrierGridHelper()
                    {
                        CarrierName = carrier.CarrierName,
                        PolicyID = pol.PolicyID,
                        Description = string.Format("{0} ({1})", carrier.CarrierName, pol.PolicyID)
                    });
                }
                else
                {
                    // Inactive policies stay selectable but are tagged "Terminated" in their
                    // description.
                    carrierList.Add(new CarrierGridHelper()
                    {
                        CarrierName = carrier.CarrierName,
                        PolicyID = pol.PolicyID,
                        Description = string.Format("{0} ({1}) ({2})", carrier.CarrierName, pol.PolicyID, "Terminated")
                    });
                }
            }
            return carrierList;
        }
    }
}
