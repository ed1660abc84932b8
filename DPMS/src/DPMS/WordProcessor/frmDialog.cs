using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Letters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.WordProcessor
{
    /// <summary>
    /// Dialog for opening and saving letters.
    /// </summary>
    public partial class frmDialog : XtraForm
    {
        /// <summary>
        /// Holds the caption passed to SetFormProperties; stays empty when only the parameterless
        /// overload is used.
        /// </summary>
        private string _FormName = string.Empty;

        private byte[] _FileByteArray;
        private bool _IsLetterNew;

        private TLetter _Letter;

        /// <summary>
        /// Instantiate a new instance of this object
        /// </summary>
        public frmDialog()
        {
            // The letter query below reads the grid columns built here, so InitializeComponent
            // must run first.
            InitializeComponent();
            //Setup the grid with the letters
            var letters = from x in TLetterList.All where x.LetterClass == Data.eLetterClass.Letter orderby x.LetterName select x;
            
            // set this back to a TLetterList object, because we lose that type of binding with the changes above
            var list = TLetterList.NewList();

            // add the filtered list of letters to the new list
            list.AddRange(letters);

            // bind the list to the grid control
            gridControl.DataSource = list;
        }

        /// <summary>
        /// Set the Byte Array of the document
        /// </summary>
        /// <param name="byteArray"></param>
        /// <param name="isLetterNew">Whether the letter passed in is a new one to be saved, or an existing one to be overwritten</param>
        public void SetByteArray(byte[] byteArray, bool isLetterNew)
        {
            // The bytes are stored as given; they are written to the letter only when the save
            // branch of btnCommand_Click runs.
            _FileByteArray = byteArray;
            _IsLetterNew = isLetterNew;
        }

        /// <summary>
        /// Set the form properties, such as the tab order. Can be done before showing this form, or afterwards.
        /// </summary>
        public void SetFormProperties()
        {
            // Overrides the designer order so the file name box takes focus before the grid.
            cmbFileName.TabIndex = 0;
            gridControl.TabIndex = 1;
        }

        /// <summary>
        /// Set the form properties, such as the tab order. Can be done before showing this form, or afterwards.
        /// This has additional parameters for setting the form name and the LetterID to start on
        /// </summary>
        /// <param name="FormName"></param>
        /// <param name="LetterID"></param>
        public void SetFormProperties(string FormName, int LetterID)
        {
            _FormName = FormName;
            Text = _FormName;
            btnCommand.Text = _FormName;

            // Only the exact caption "Open" shows the filter hint and puts focus on the
            // auto-filter row, so typing filters at once.
            if (FormName == "Open")
            {
                lblOpenInstructions.Visible = true;
                gvLetters.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            }
        }

        private void frmDialog_Load(object sender, EventArgs e)
        {
            // Forcing initialization lets VisibleColumns be read here before the grid first
            // paints.
            gridControl.ForceInitialize();  // must be done for hidden columns at least
            gvLetters.FocusedColumn = gvLetters.VisibleColumns[0]; // stop the gridview from putting the focus on the first hidden column
            gvLetters.ShowEditor();
        }

        #region UI Events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Handles Click Event of btnCommand button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommand_Click(object sender, EventArgs e)
        {
            // The mode is read from the button caption, so renaming it changes which branch runs.
            if (btnCommand.Text == "Open")
            {
                frmEditor frm = Owner as frmEditor;
                // Nothing is focused on the auto-filter row, so the cast gives null and the dialog
                // closes without loading a letter.
                _Letter = gvLetters.GetFocusedRow() as TLetter;
                if (_Letter != null)
                    _Letter = TLetter.GetByLetterID(_Letter.LetterID); //reference the selected _letter
                if (_Letter != null)
                {
                    frm.SetLetter(_Letter, true); //set the selected letter to our loaded Letter
                }
                Close();
            }
            else if (cmbFileName.Text != string.Empty)
            {
                // The same name can be saved twice as a new letter; nothing here looks for an
                // existing name.
                if(_IsLetterNew)
                {
                    _Letter = TLetter.NewTLetter();
                    _Letter.LetterName = cmbFileName.Text;
                    _Letter.LetterVSReportName = string.Empty;
                    _Letter.LetterClass = DPMS.Data.eLetterClass.Letter;
                    _Letter.ToPatient = false;
                    _Letter.ToBilling = false;
                    _Letter.ToGD = false;
                    _Letter.ChildOnly = false;
                    _Letter.AdultOnly = false;
                    _Letter.DentalOnly = false;
                    _Letter.PedoOnly = false;
                    _Letter.LetterData = _FileByteArray;
                    _Letter.IsDPMSLetter = true;
                    _Letter = _Letter.Save(); //save the letter with the byte array
                    // The shared list is refreshed after the save so later dialogs include the new
                    // letter.
                    TLetterList.RefreshCache();
                }
                else
                {
                    TLetter focusedLetter = gvLetters.GetFocusedRow() as TLetter;
                    if (focusedLetter != null)
                        _Letter = TLetter.GetByLetterID(focusedLetter.LetterID); //reference the selected _letter
                    if (_Letter == null)
                    {
                        MessageBox.Show("No letter selected!");
                        return;
                    }
                    LetterManager.SaveToTLetter(_Letter, cmbFileName.Text, _FileByteArray);
                }

                // For an overwrite the focused row is reloaded after the save, so the editor gets
                // the stored state.
                if (!_IsLetterNew)
                {
                    _Letter = gvLetters.GetFocusedRow() as TLetter ?? _Letter;
                    _Letter = TLetter.GetByLetterID(_Letter.LetterID); //reference the selected _letter
                }

                (Owner as frmEditor).SetLetter(_Letter, false);
                Close();
            }
            else
            {
                MessageBox.Show("No file name entered!");
            }
        }

        private void gvLetters_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and Enter open a letter only in Open mode; in Save mode they just
            // reload the focused row.
            if (btnCommand.Text == "Open")
            {
                frmEditor frm = Owner as frmEditor;
                _Letter = gvLetters.GetFocusedRow() as TLetter;
                if (_Letter == null)
                {
                    // With the auto-filter row focused, the first data row that matches the filter
                    // is taken instead.
                    _Letter = gvLetters.GetRow(0) as TLetter;
                }
                if (_Letter != null)
                {
                    _Letter = TLetter.GetByLetterID(_Letter.LetterID); //reference the selected _letter
                    frm.SetLetter(_Letter, true); //set the selected letter to our loaded Letter
                    Close();
                }
            }
            else
            {
                _Letter = gvLetters.GetFocusedRow() as TLetter;
                if (_Letter != null)
                {
                    _Letter = TLetter.GetByLetterID(_Letter.LetterID); //reference the selected _letter
                }
            }

        }

        /// <summary>
        /// Both keys are tested because Keys.Return and Keys.Enter are the same value.
        /// </summary>
        private void gvLetters_KeyUp(object sender, KeyEventArgs e)
        {
            //Behave the same as a double-click
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                gvLetters_DoubleClick(null, null);
        }
        #endregion
    } //class
} //namespace
