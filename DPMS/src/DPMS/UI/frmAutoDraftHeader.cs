/*
 * Edits one TAutoDraftHeader, either a credit card or a bank account set up for automatic payment,
 * through a binding source that every editor on the card and account pages is tied to. The form
 * opens shrunk to the login page with every other control hidden. A successful login in
 * btnLogin_Click hands the user to the header, enlarges and centres the form, and shows the card
 * or account page to match the header's type. The tab headers are hidden in
 * frmAutoDraftHeader_Load, so pages change only through the login and radio-group handlers. Save
 * validates, saves, and closes the dialog with OK or Cancel; the text handlers capitalise the
 * first letter of each word as the user types.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.Controls;
using Csla;
using Csla.Rules;
using DPMS.UI.Forms;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Security;

namespace DPMS.UI
{
    public partial class frmAutoDraftHeader : XtraForm
    {
        /// <summary>
        /// Returns the current instance. After a save this is the object returned by Save, not the
        /// one passed to the constructor.
        /// </summary>
        public TAutoDraftHeader AutoDraftHeader
        {
            get { return _AutoDraftHeader; }
        }

        private TAutoDraftHeader _AutoDraftHeader;

        public frmAutoDraftHeader(TAutoDraftHeader header, string billPartyName = "")
        {
            var refText = "Account";
            // Any type other than ACH, including the credit card type, is labelled "Card".
            if (header.AutoDraftType != (int)TAutoDraftHeader.AutoDraftTypes.AUTOPAY_ACH_TYPE)
                refText = "Card";

            InitializeComponent();
            _AutoDraftHeader = header;
            // A new header starts with an empty card number, so the card field never opens with a
            // carried-over value.
            if (_AutoDraftHeader.IsNew)
                _AutoDraftHeader.CreditCardNumber = string.Empty;

            if (header.IsNew)
            {
                header.NameOnAccount = billPartyName;
                this.Text = string.Format("Auto Payment - Add New", refText);
            }
            else
            {
                this.Text = string.Format("Auto Payment {0} - Edit", refText);
            }


            // The CVV box and its label appear only for new headers; existing ones are edited
            // without it.
            creditCardCVV.Visible = header.IsNew;
            lblCVV.Visible = header.IsNew;
            // Only the login page is reachable at first. The radio group, account-type lookup,
            // buttons and type label are hidden until btnLogin_Click shows them.
            tcFrame.SelectedTabPage = tpLogin;
            autoDraftTypeRadioGroup.Visible = false;
            eFTAcctTypeLookUpEdit.Visible = false;
            cmdSave.Visible = false;
            cmdCancel.Visible = false;
            label10.Visible = false;
            cmdActivate.Visible = false;

            ChangeFormSize(false);
        }

        private void ChangeFormSize(bool isLoggedIn)
        {
            if (isLoggedIn == false)
            {
                // A 290 x 105 client area is large enough for the login page alone, whatever frame the
                // window gets.
                tcFrame.Location = new Point(0, 0);
                this.ClientSize = new Size(290, 105);

            }
            else
            {
                // The logged-in layout restores the designer position of the tab frame. It sets
                // the outer Width and Height rather than ClientSize, then centres the larger
                // window.
                tcFrame.Location = new Point(12, 113);
                this.Width = 712;
                this.Height = 456;

                CenterForm();
            }
        }

        private void CenterForm()
        {

            Rectangle resolution = Screen.PrimaryScreen.WorkingArea; //as of now primary screen working area 

            // Centres within the primary screen's working area. For a 1920 by 1040 area and a 712
            // by 456 form, Top = 520 - 228 = 292 and Left = 960 - 356 = 604.
            Top = (resolution.Height / 2) - (this.Height / 2);
            Left = (resolution.Width / 2) - (this.Width / 2);

        }

        private void frmAutoDraftHeader_Load(object sender, EventArgs e)
        {
            tcFrame.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Binding happens here rather than in the designer, so every bound editor reads from
            // the header passed to the constructor.
            tAutoDraftHeaderBindingSource.DataSource = _AutoDraftHeader;
            // The lookup shows the "Value" column and stores the "Key" member into EFTAcctType, as
            // the designer configures it.
            eFTAcctTypeLookUpEdit.Properties.DataSource = _AutoDraftHeader.GetEFTTypeDescription();


        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focus is set in OnShown because a control cannot take focus before the form is
            // visible.
            ucLogin.Focus();

        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (_AutoDraftHeader.IsValid)
            {
                // ApplyEdit commits the pending edit level before Save. Save returns a new object,
                // which replaces the field so AutoDraftHeader exposes the saved state.
                _AutoDraftHeader.ApplyEdit();
                try
                {
                    _AutoDraftHeader = _AutoDraftHeader.Save();


                    // A credit card header that comes back with no InstitutionName is treated as a
                    // service failure: the user sees the unavailable message, and the dialog
                    // closes with Cancel even though Save returned.
                    if (_AutoDraftHeader.AutoDraftType == (int)TAutoDraftHeader.AutoDraftTypes.AUTOPAY_CREDITCARD_TYPE && _AutoDraftHeader.InstitutionName == null)
                    {
                        frmPopup.Popup("Autopay Services are currently unavailable. Please contact Helpdesk.", "Error", PopupIconType.Information);
                        this.DialogResult = DialogResult.Cancel;

                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;       
                    }


                    
                }
                catch(DataPortalException ex)
                {

                    // The service popup appears when the portal error wraps two nested inner
                    // exceptions; otherwise the error message is shown. The dialog closes with Cancel either way.
                    if(ex.InnerException != null && ex.InnerException.InnerException != null)
                    {
                        frmPopup.Popup("Autopay Services are currently unavailable. Please contact Helpdesk.", "Error", PopupIconType.Information);
                    }
                    else
                    {
                        frmPopup.Popup(ex.Message, "Error", PopupIconType.Information);
                    }
                    this.DialogResult = DialogResult.Cancel;

                }
                catch (Exception ex)
                {

                    frmPopup.Popup(ex.Message, "Error", PopupIconType.Information);
                    
                    this.DialogResult = DialogResult.Cancel;

                }
            }
            else
            {
                // Attaching the error provider only on a failed save makes its icons appear after
                // the first rejected attempt, not while the user is still typing.
                errorProvider1.DataSource = tAutoDraftHeaderBindingSource;

                // The card box is coloured red when the "CreditCardNumberByUserLevel" rule is
                // broken and reset to white otherwise, the same check as
                // creditCardNumTextEdit_Validated.
                var brokenRule = _AutoDraftHeader.GetBrokenRules().FirstOrDefault(x => x.Property == "CreditCardNumberByUserLevel");

                if (brokenRule != null)
                {
                    creditCardNumTextEdit.BackColor = Color.FromArgb(255, 51, 51);
                    
                } else
                {
                    creditCardNumTextEdit.BackColor = Color.White;
                }
            }
        }

        private void autoDraftTypeRadioGroup_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The radio items carry byte values 2 for Credit Card and 1 for Account. Parsing the
            // string form gives 1 for the account page; any other value selects the card page and
            // hides the account-type lookup.
            int currentValue = int.Parse(e.NewValue.ToString());


            if (currentValue == 1)
            {
                tcFrame.SelectedTabPage = tpAccount;
                eFTAcctTypeLookUpEdit.Visible = true;
            }
            else
            {
                eFTAcctTypeLookUpEdit.Visible = false;
                tcFrame.SelectedTabPage = tpCard;
            }

        }

        public void DisableAutoDraftType()
        {
            autoDraftTypeRadioGroup.Enabled = false;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the form closes after
            // CancelEdit has rolled back the header's uncommitted changes.
            _AutoDraftHeader.CancelEdit();
        }

        private void autoDraftTypeRadioGroup_Validated(object sender, EventArgs e)
        {
            // Makes every bound control re-read the header after the type changes, since other
            // bound properties may depend on the type.
            tAutoDraftHeaderBindingSource.ResetBindings(false);
        }

        private void cCVTypeLabel1_TextChanged(object sender, EventArgs e)
        {
            if (cCVTypeLabel1.Text == "Invalid")
            {
                cCVTypeLabel1.ForeColor = Color.Red;
            }
            else
            {
                cCVTypeLabel1.ForeColor = Color.Green;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A null result means the credentials were rejected. The form then stays on the login
            // page and shows the error instead.
            var validatedCredentials = ucLogin.GetValidatedUser();
            if (validatedCredentials != null)
            {
                // The user is set on the header before any editing control is shown.
                this._AutoDraftHeader.SetUser(validatedCredentials);
                ChangeFormSize(true);
                if (_AutoDraftHeader.AutoDraftType == (int)TAutoDraftHeader.AutoDraftTypes.AUTOPAY_ACH_TYPE)
                {
                    tcFrame.SelectedTabPage = tpAccount;
                    eFTAcctTypeLookUpEdit.Visible = true;
                }
                else
                {
                    tcFrame.SelectedTabPage = tpCard;
                }
                autoDraftTypeRadioGroup.Visible = true;
                cmdSave.Visible = true;
                cmdCancel.Visible = true;
                label10.Visible = true;

                // Inactivate and reactivate apply only to headers that already exist, so the
                // button stays hidden for new ones.
                if (_AutoDraftHeader.IsNew == false)
                {
                    cmdActivate.Visible = true;
                }

                ucLogin.ClearErrorMode();
                RefreshCaption();
                CheckActive();
                autoDraftTypeRadioGroup.Focus();
            }
            else
            {
                ucLogin.SetErrorMode("Invalid account");
            }
        }
        private void CheckActive()
        {
                // An inactive account locks the whole tab frame and the account-type lookup. The
                // type radio group, Save and Cancel stay enabled.
                if (_AutoDraftHeader.AccountActive)
                {
                    tcFrame.Enabled = true;
                    this.eFTAcctTypeLookUpEdit.Enabled = true;
                }
                else
                {
                    tcFrame.Enabled = false;
                    this.eFTAcctTypeLookUpEdit.Enabled = false;
                }

        }

        private void cmdActivate_Click(object sender, EventArgs e)
        {
            

            if (_AutoDraftHeader.AccountActive)
            {
                // Only a Yes answer flips AccountActive and commits it with ApplyEdit. The change
                // reaches storage only when Save is clicked later.
                if (System.Windows.Forms.MessageBox.Show(string.Format("Inactivate the current {0} account?" ,_AutoDraftHeader.GetReference), "Inactivate AutoDraft Account", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _AutoDraftHeader.AccountActive = false;
                    _AutoDraftHeader.CreditCardCCV = "123";
                    _AutoDraftHeader.ApplyEdit();
                }
            }
            else
            {
                if(System.Windows.Forms.MessageBox.Show(string.Format("Reactivate the current {0} account?", _AutoDraftHeader.GetReference), "Reactivate AutoDraft Account", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _AutoDraftHeader.AccountActive = true;
                    _AutoDraftHeader.CreditCardCCV = "123";
                    _AutoDraftHeader.ApplyEdit();
                }
            }

            // Runs even after a No answer, so the caption and enabled state always match the
            // header.
            RefreshCaption();

            CheckActive();
               
        
        }
        void RefreshCaption()
        {
            if (_AutoDraftHeader.AccountActive)
            {
                // Image 1 in the collection is the remove icon and image 0 is the refresh icon, so
                // the button shows the action that a click would perform.
                cmdActivate.ImageIndex = 1;
                cmdActivate.Text = "In&activate";

            }
            else
            {
                
                cmdActivate.ImageIndex = 0;
                cmdActivate.Text = "Re&activate";
            }
        }

        private string FirstCharToUpper(string text)
        {
            char[] charArray = text.ToCharArray();
            StringBuilder s = new StringBuilder();

            for (int counter = 0; counter < charArray.Length; counter++)
            {
                // Upper-cases the first character and each character after a space, leaving all
                // others unchanged. For example, "mcdonald  st" becomes "Mcdonald  St" and "ABC
                // def" becomes "ABC Def".
                if ((counter > 0 && charArray[counter - 1] == ' ') || counter == 0)
                {
                    s.Append(charArray[counter].ToString().ToUpper());
                }
                else
                {
                    s.Append(charArray[counter]);
                }
            }

            return s.ToString();
        }
        /// <summary>
        /// Writes the box's text back through FirstCharToUpper and puts the caret where it was, so
        /// what is typed next follows it.
        /// </summary>
        private void SetFirstCharToUpper(TextEdit txtBox)
        {
            int caret = txtBox.SelectionStart;
            txtBox.Text = FirstCharToUpper(txtBox.Text);
            txtBox.SelectionStart = caret;
        }
        private void nameOnAccountTextEdit_TextChanged(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit) sender;

            if (txtBox != null)
            {
                SetFirstCharToUpper(txtBox);
            }
        }

        private void creditCardBillAddress1TextEdit_TextChanged(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;

            if (txtBox != null)
            {
                SetFirstCharToUpper(txtBox);
            }
        }

        private void creditCardBillAddress2TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;

            if (txtBox != null)
            {
                SetFirstCharToUpper(txtBox);
            }
        }

        private void creditCardBillCityTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;

            if (txtBox != null)
            {
                SetFirstCharToUpper(txtBox);
            }
        }

        private void nameOnAccountTextEdit1_TextChanged(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;

            if (txtBox != null)
            {
                SetFirstCharToUpper(txtBox);
            }
        }

        private void institutionNameTextEdit_TextChanged(object sender, EventArgs e)
        {
            TextEdit txtBox = (TextEdit)sender;

            if (txtBox != null)
            {
                SetFirstCharToUpper(txtBox);
            }
        }

        private void creditCardZipCodeTextEdit_Leave(object sender, EventArgs e)
        {
        }

        private void creditCardZipCodeTextEdit_Enter(object sender, EventArgs e)
        {
            var txt = (Controls.TextEdits.ZipCodeEdit)sender;

            if (sender != null)
            {
                txt.Select(-1, 0);


            }


        }

        private void creditCardZipCodeTextEdit_Click(object sender, EventArgs e)
        {
            var txt = (Controls.TextEdits.ZipCodeEdit)sender;

            // When the zip box is empty, a click puts the caret at the start so typing fills the
            // mask from its first position.
            if (txt.RawText == string.Empty || txt.EditValue == string.Empty)
            {
                txt.Select(0, 0);
            }



        }

        private void creditCardNumTextEdit_Validated(object sender, EventArgs e)
        {
            // Colours the card box after it loses focus from the same broken-rule check that
            // cmdSave_Click uses, so the user sees the result before saving.
            var brokenRule = _AutoDraftHeader.GetBrokenRules().FirstOrDefault(x => x.Property == "CreditCardNumberByUserLevel");

            if (brokenRule != null)
            {
                creditCardNumTextEdit.BackColor = Color.FromArgb(255, 51, 51);

            }
            else
            {
                creditCardNumTextEdit.BackColor = Color.White;
            }
        }

        private void creditCardNumTextEdit_Enter(object sender, EventArgs e)
        {
            // Each time the card field gains focus it is cleared, so the user re-enters the full
            // number rather than editing the shown value.
            creditCardNumTextEdit.Text = string.Empty;

        }

        private void creditCardNumTextEdit_Leave(object sender, EventArgs e)
        {
        }
    }
}
