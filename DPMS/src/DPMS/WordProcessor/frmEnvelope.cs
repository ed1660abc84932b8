/*
 * Builds and prints an envelope. The return address is filled from the office configuration when
 * the form is constructed, and the delivery address comes from a patient or bill party picked
 * through the search dialog. Print passes both memo texts to rptEnvelope. Each lookup button
 * replaces _Pat and _ProcessorList and copies an address from the first processor entry.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DPMS.Business.Personal;
using DPMS.Business.Maint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DPMS.Reports;
using DPMS.SearchPatient;

namespace DPMS.WordProcessor
{
    /// <summary>
    /// Form to create and print envelopes
    /// </summary>
    public partial class frmEnvelope : XtraForm
    {
        TPat _Pat;
        frmEditor _frmEditor;
        private readonly TConfig _TConfig = TConfig.Current;
        private List<Processor> _ProcessorList = new List<Processor>();

        /// <summary>
        /// Instantiate an instance of this object
        /// </summary>
        public frmEnvelope()
        {
            InitializeComponent();
            // Format index 1 is the newline, so the name and both address lines each get their own
            // line, followed by a line like "City, ST 12345".
            memoReturnAddress.Text = string.Format("{0}{1}{2}{1}{3}{1}{4}, {5} {6}", _TConfig.ConfigOfficeName, Environment.NewLine,
                _TConfig.ConfigOfficeAddress1, _TConfig.ConfigOfficeAddress2, _TConfig.ConfigOfficeCity,
                _TConfig.ConfigOfficeState, _TConfig.ConfigOfficeZIP);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The using block disposes the report once the print dialog returns.
            using (rptEnvelope rpt = new rptEnvelope(memoDeliveryAddress.Text, memoReturnAddress.Text))
            {
                rpt.PrintDialog();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int? pat = fdlgSearchPat.DoSearch(); // when over, _Pat has been filled out
            // A null result means no patient was chosen, so the current address stays as it is.
            if (pat != null)
            {
                _Pat = TPat.GetByPatsNumber(pat.Value);
                _frmEditor = new frmEditor(null, _Pat.PatsNumber);
                _ProcessorList = ProcessorHelper.GetDataSource(_Pat.PatsNumber);
                memoDeliveryAddress.Text = _ProcessorList[0].fullPatientAddress;
            }
        }

        private void btnBillParty_Click(object sender, EventArgs e)
        {
            int? BillParty = null;
            // BillPartyFound fills BillParty through the ref argument and returns whether one was
            // found.
            if (fdlgSearchPat.DefInstance.BillPartyFound(ref BillParty))
            {
                _Pat = TPat.GetByPatsBillPartyNumber(BillParty);
                _frmEditor = new frmEditor(null, _Pat.PatsNumber);
                _ProcessorList = ProcessorHelper.GetDataSource(_Pat.PatsNumber);
                memoDeliveryAddress.Text = _ProcessorList[0].fullBillingPartyAddress;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    } //class
} //namespace
