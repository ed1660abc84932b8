/*
 * Creates a new TBillParty when the dialog loads and binds it through bsBillParty to the editors.
 * As focus leaves them, and again on Save, required fields are checked. Empty ones turn red with a
 * tooltip, while an empty home phone only turns yellow. Leaving the zip field looks up city and
 * state when either is blank. Save asks before storing a bill party whose first and last name
 * already match an existing one. It then saves, raises Canceled and closes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;
using DPMS.Business.Utilities;
using DPMS.Controls.TextEdits;
using System;
using Csla;
using System.Drawing;

namespace DPMS.UI.Forms.Wizards
{
    public partial class dlgAddBillPartyOnly : XtraForm
    {
        /// <summary>
        /// The business object the editors edit; it is replaced by whatever Save returns.
        /// </summary>
        private TBillParty _BillParty;

        public dlgAddBillPartyOnly()
        {
            InitializeComponent();
        }

        private void SetBillParty(TBillParty BillParty)
        {
            _BillParty = BillParty;

            bsBillParty.DataSource = _BillParty;

            // The data source object has changed, so the bound controls must re-read their values;
            // false keeps the binding's property list as is.
            bsBillParty.ResetBindings(false);
        }

        private bool FieldsValid()
        {
            bool isValid = true;

            // Every field is checked even after one fails, so all empty fields get highlighted at
            // once rather than just the first.
            if (!FieldValid(txtBPFirstName)) isValid = false;
            if (!FieldValid(txtBPLastName)) isValid = false;
            if (!FieldValid(txtBPAddress1)) isValid = false;
            if (!FieldValid(txtBPCity)) isValid = false;
            if (!FieldValid(txtBPState)) isValid = false;
            if (!FieldValid(txtBPZip)) isValid = false;


            // Called only to paint its warning colour; it never affects the result.
            FieldValid(txtBPHomePhone);


            return isValid;
        }

        private bool FieldValid(object sender)
        {
            bool isValid = false;
            // Any control passed here must have at least one data binding, because the tooltip
            // text comes from the first binding's field name.
            var thisSender = (BaseControl)sender;

            string thisFieldName = thisSender.Name;
            string thisFieldMember = thisSender.DataBindings[0].BindingMemberInfo.BindingField;
            string thisFieldValue = thisSender.Text;
            Color thisColor = Color.Red;
            string thisToolTip = "(Inavlid) | Error Message: " + thisFieldMember + " required";

            if (thisFieldName == "txtBPZip")
            {
                // The zip check reads RawText from the ZipCodeEdit instead of Text.
                thisFieldValue = ((ZipCodeEdit)sender).RawText;
            }

            // Home phone is optional: when empty it gets yellow and a warning tooltip but still
            // returns true.
            if (thisFieldName == "txtBPHomePhone")
            {
                thisColor = Color.Yellow;
                thisToolTip = "(Warning) | Warning: Warning";
                isValid = true;
            }

            // Whitespace-only counts as empty, e.g. a city of "  " turns red with "BillPartyCity
            // required" and returns false.
            if (string.IsNullOrWhiteSpace(thisFieldValue))
            {
                thisSender.BackColor = thisColor;
                thisSender.ToolTip = thisToolTip;
            }
            else
            {
                thisSender.BackColor = Color.White;
                thisSender.ToolTip = "";
                isValid = true;
            }

            return isValid;
        }

        private void dlgAddBillPartyOnly_Load(object sender, EventArgs e)
        {
            SetBillParty(TBillParty.NewTBillParty());
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (_BillParty != null)
            {
                if (FieldsValid())
                {//see if the bill party already exists!

                    // Duplicates are detected by first and last name only; choosing Cancel returns
                    // with the dialog still open and nothing saved.
                    if (TBillParty.Exists(new TBillPartyCriteria()
                    {
                        BillPartyFirstName = _BillParty.BillPartyFirstName,
                        BillPartyLastName = _BillParty.BillPartyLastName,
                    }))
                        if (XtraMessageBox.Show("The Bill Party already exists.  Do you want to duplicate it?", "Existing Bill Party", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            return;

                    // Pushes pending edits from the controls into the object before it is saved.
                    bsBillParty.EndEdit();
                    _BillParty = _BillParty.Save();

                    if (Canceled != null) { Canceled(cancelButton, new EventArgs()); }

                    Close();
                }
            }
        }

        public event EventHandler Canceled;

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBPState_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed letters become capitals; the mask already limits the field to two letters.
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void txtBPZip_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when city or state is blank, and it fills only the blank ones.
            if ((string.IsNullOrWhiteSpace(txtBPCity.Text)) || (string.IsNullOrWhiteSpace(txtBPState.Text)))
            {
                try
                {
                    ZiptasticResponse zipResults;
                    zipResults = ZiptasticAPI.GetZipCodeInformation(txtBPZip.Text);

                    var thisBillParty = bsBillParty.Current as TBillParty;
                    thisBillParty.BillPartyZip = txtBPZip.ZipValue;

                    if (string.IsNullOrWhiteSpace(txtBPCity.Text))
                    {
                        thisBillParty.BillPartyCity = zipResults.City;
                    }

                    if (string.IsNullOrWhiteSpace(txtBPState.Text))
                    {
                        thisBillParty.BillPartyState = zipResults.State_Short;
                    }
                }
                catch (ApplicationException)
                { }
            }
            // Zip, city and state are validated again so their colours reflect any values the
            // lookup filled in.
            FieldValid(sender);
            FieldValid(txtBPCity);
            FieldValid(txtBPState);
        }

        private void txtBPAddress1_Leave(object sender, EventArgs e)
        {
            FieldValid(sender);
        }

        private void txtBPCity_Leave(object sender, EventArgs e)
        {
            FieldValid(sender);
        }

        private void txtBPState_Leave(object sender, EventArgs e)
        {
            FieldValid(sender);
        }


        private void txtBPFirstName_Leave(object sender, EventArgs e)
        {
            FieldValid(sender);
        }

        private void txtBPHomePhone_Leave(object sender, EventArgs e)
        {
            FieldValid(sender);
        }

        private void txtBPLastName_Leave(object sender, EventArgs e)
        {
            FieldValid(sender);
        }
    }
}
