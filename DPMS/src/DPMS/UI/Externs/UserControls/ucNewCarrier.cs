using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DPMS.UI.Externs.UserControls
{
	public partial class ucNewCarrier : UserControl
	{
		/// <summary>
		/// A basic ctor
		/// </summary>
		public ucNewCarrier()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Raised when cancel button in the UC is pressed
		/// </summary>
		public event EventHandler CancelButtonClicked;

		/// <summary>
		/// Raised when save button in the UC is pressed
		/// </summary>
		public event EventHandler SaveButtonClicked;

		#region events

		/// <summary>
		/// Raises the cancel btn clicked event
		/// </summary>
		private void OnCancelButtonClick()
		{
			// With no subscriber the click does nothing.
			if (CancelButtonClicked != null)
				CancelButtonClicked(this, new EventArgs());
		}

		/// <summary>
		/// Raises the save btn clicked event
		/// </summary>
		private void OnSaveButtonClick()
		{
			if (SaveButtonClicked != null)
				SaveButtonClicked(this, new EventArgs());
		}

		#endregion

		#region methods
		/// <summary>
		/// New carrier save button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(System.Object sender, System.EventArgs e)
		{
			//Verify that fields are provided
			Control ctrlError = CheckControls();

			if ((ctrlError == null)) {
				//every required field was filled in
				//Insert the new record
				DPMS.Business.Insurance.TInsuranceCarrier objCarrier = DPMS.Business.Insurance.TInsuranceCarrier.NewTInsuranceCarrier();

				//save the fields
				objCarrier.CarrierName = this.txtCarrierName.Text;
				objCarrier.CarrierAddress1 = this.txtCarrierAddress1.Text;
				objCarrier.CarrierAddress2 = this.txtCarrierAddress2.Text;
				objCarrier.CarrierCity = this.txtCarrierCity.Text;
				objCarrier.CarrierState = this.txtCarrierState.Text;
				objCarrier.CarrierZIP = this.txtCarrierZIP.Text;
				objCarrier.CarrierPhone = this.txtCarrierPhone.Text;
				objCarrier.CarrierPhoneExt = this.txtCarrierPhoneExt.Text;

				// SSN maps to 1 and employee ID to 2. CheckControls has already required one of
				// them to be checked.
				if (rbNewSSN.Checked) {
					objCarrier.RequiredID = 1;
				}
				if (rbNewID.Checked) {
					objCarrier.RequiredID = 2;
				}
				objCarrier.MedicaidCarrier = chkMedicaid.Checked;

				objCarrier.ProviderID = txtProviderID.Text;
				// Saves before raising SaveButtonClicked, so if Save throws the host is not
				// notified.
				objCarrier.Save();

				OnSaveButtonClick();
			} else {
				MessageBox.Show("Please enter all fields.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ctrlError.Focus();
			}
		}

		/// <summary>
		/// Carrier cancel button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			OnCancelButtonClick();
		}

		/// <summary>
		/// Validates the data in the controls
		/// </summary>
		/// <returns></returns>
		private Control CheckControls()
		{
			// Clears earlier red highlights first. Only direct children are reset, TextBox by
			// exact type and TextEdit including subclasses.
			foreach (Control c1 in this.Controls) {
				if (c1.GetType() == typeof(TextBox) || c1 is TextEdit) {
					c1.BackColor = Color.White;
				}
			}

			// Checks run in this order and stop at the first failure, so only that one field is
			// painted red and returned for focus.
			if ((txtCarrierName.Text == string.Empty)) {
				txtCarrierName.BackColor = Color.Red;
				return txtCarrierName;
			} else if ((txtCarrierAddress1.Text == string.Empty)) {
				txtCarrierAddress1.BackColor = Color.Red;
				return txtCarrierAddress1;
			} else if ((txtCarrierCity.Text == string.Empty)) {
				txtCarrierCity.BackColor = Color.Red;
				return txtCarrierCity;
			} else if ((txtCarrierState.Text.Length != 2)) {
				txtCarrierState.BackColor = Color.Red;
				return txtCarrierState;
			} else if ((txtCarrierZIP.Text.Length != 5) & (txtCarrierZIP.Text.Length != 9)) {
				txtCarrierZIP.BackColor = Color.Red;
				return txtCarrierZIP;
			} else if ((txtCarrierPhone.Text.Length != 10)) {
				txtCarrierPhone.BackColor = Color.Red;
				return txtCarrierPhone;
			} else if ((rbNewID.Checked == false & rbNewSSN.Checked == false)) {
				return rbNewSSN;
			} else {
				return null;
			}
		}
		#endregion
	}
}
