/*
 * A dialog that checks a cash receipt: each time the verification code text changes, it reads the
 * date, receipt number, issuing user and code from the editors, passes them to
 * PaymentReceiptCode.IsCodeValid, and shows the verdict in the result label. A static default
 * instance is shared through DefInstance. Run opens a fresh copy modally and then closes the form
 * it was called on.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI
{

	public partial class frmReceiptVerify : DevExpress.XtraEditors.XtraForm
	{

	    // ***************************************************************
        // Form List Methods
        // ***************************************************************

		private static frmReceiptVerify m_vb6FormDefInstance;
		
		public static frmReceiptVerify DefInstance {
			get {
				// A disposed form is replaced with a new one, so the getter never returns a closed
				// form.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed) {
					m_vb6FormDefInstance = new frmReceiptVerify();
				}
				return  m_vb6FormDefInstance;
			}
			set {
				m_vb6FormDefInstance = value;
			}
		}

        // ***************************************************************
        // Constructor
        // ***************************************************************
		
		public frmReceiptVerify()
		{
			// Only a form built while the slot is empty claims it; later instances, such as the
			// one Run creates, leave it as it is.
			if (m_vb6FormDefInstance == null) {
				m_vb6FormDefInstance = this;
			}
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        // ***************************************************************
        // Run
        // ***************************************************************

        public void Run()
        {
            DPMS.UI.frmReceiptVerify frm = new DPMS.UI.frmReceiptVerify();
            frm.SetResultLabel(false);
            frm.ShowDialog(this.MdiParent);
            // ShowDialog blocks until the new dialog closes, and only then is this instance
            // closed.
            this.Close();
        }

		// ***************************************************************
		// SetResultLabel
		// ***************************************************************

        private void SetResultLabel(bool IsGood)
        {
			if (IsGood) {
                this.lblResult.Text = "Receipt is good!";
			} else {
                this.lblResult.Text = "Receipt is not good!";
			}
        }

        // ***************************************************************
		// OK
		// ***************************************************************		
        private void cmbOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			this.Close();
			
		}
		
		// ***************************************************************
		// Form_KeyPress
		// ***************************************************************
		
        private void Form_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = (int) eventArgs.KeyChar;
			
			// Esc closes the form through the OK handler, while Enter is sent on as Tab so it
			// moves to the next editor instead of closing.
			if (KeyAscii == 27) { //Esc
				cmbOK_Click(null, new EventArgs());
			} else if (KeyAscii == 13) { //Enter
                System.Windows.Forms.SendKeys.SendWait("{TAB}");
			}
			
		}
		
		// ***************************************************************
		// txtValidationCode_Change
		// ***************************************************************
		
		private void txtValidationCode_Change(System.Object eventSender, System.EventArgs eventArgs)
		{
            // Resetting first means any missing field or failed check leaves "not good" showing.
            SetResultLabel(false);

            DateTime OutDate;
            // The && chain short-circuits, so IsCodeValid runs only when the date parses and the
            // user and code are non-null. This check is wired only to the code box, so editing
            // other fields afterwards does not refresh the result.
            if (txtReceiptDate.EditValue != null && txtReceiptDate.EditValue != (object)String.Empty && DateTime.TryParse(txtReceiptDate.EditValue.ToString(), out OutDate) 
                    && txtIssuingUserID.EditValue != null && txtVerificationCode.EditValue != null
                    && DPMS.Business.Financial.PaymentReceiptCode.IsCodeValid(
                            this.txtReceiptNumber.Text, 
                            OutDate, 
                            txtIssuingUserID.EditValue.ToString(),
                            txtVerificationCode.EditValue.ToString()
            )) {
                SetResultLabel(true);
            }
		}

	}
}
