/*
 * A WinForms user control that answers a referral question. The user picks a referral type in
 * cmbRefsType, and that list's change handler shows the matching input: a patient box with a
 * search button, a dentist lookup, a custom-reference lookup or free text. Each of those editors
 * then writes the answer as "type:value", or the type alone for types with no detail. LoadAnswer
 * parses a stored answer back into the editors. IsValid checks the answer against Manditory. The
 * constructor loads the reference types, non-deleted professionals and active custom references
 * once; the Add button re-fetches a list after adding an entry.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using Csla;
using System.ServiceModel;
using DPMS.SearchPatient;
using DevExpress.XtraEditors.Repository;
using DPMS.Business.OnlineServices;

namespace DPMS.UI
{
    public partial class Referral : UserControl, ICustomQuestionControl
    {
        /// <summary>
        /// Cached lists: each is fetched only while null, except where cmdAdd_Click_1 re-fetches
        /// after an addition.
        /// </summary>
        private TRefList _RefList;
        private TRefsCustomList _RefsCustomList;
        private TProfList _ProfList;
        private MyQuestion _QuestionObject;
        /// <summary>
        /// Backing value for Answer; the type handler writes it directly, while the other handlers
        /// go through the property.
        /// </summary>
        private string _Answer;

        public MyQuestion QuestionObject
        {
            get { return _QuestionObject; }
            set { _QuestionObject = value; }
        }

        /// <summary>
        /// Each of the two bind calls performs a data fetch, so building the control needs the data
        /// layer to be reachable.
        /// </summary>
        public Referral(Boolean manditory)
        {
            this.Manditory = manditory;
            InitializeComponent();
            BindList();
            BindAccountList();
        }

        /// <summary>
        /// Binds active custom references to cmbAccount by RefID. DropDownRows is capped at 7, so 3
        /// entries give 3 rows and 12 give 7.
        /// </summary>
        void BindAccountList()
        {
            #region Fill Custom Reference Type list  TRefsCustomList
            if (_RefsCustomList == null)
            {
                _RefsCustomList = TRefsCustomList.Get(new TRefsCustomCriteria
                {
                    RefActive = true
                });
            }
            this.cmbAccount.Properties.DisplayMember = "RefDescription";
            this.cmbAccount.Properties.ValueMember = "RefID";
            this.cmbAccount.Properties.DataSource = _RefsCustomList;
            this.cmbAccount.Properties.DropDownRows = Math.Min(_RefsCustomList.Count, 7);
            #endregion
        }

        /// <summary>
        /// Only stores the question object; no editor is bound to it here.
        /// </summary>
        public void SetBind(MyQuestion question)
        {
            _QuestionObject = question;
        }

        /// <summary>
        /// A new ErrorProvider is created on each call, tied to this control, with the question
        /// object as its data source.
        /// </summary>
        public void SetErrorProvider()
        {
            ErrorProvider errorProvider2 = new ErrorProvider(this);
            errorProvider2.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider2.DataSource = _QuestionObject;
        }

        #region "ICustomQuestionControl"

        public string Question
        {
            get { return this.lblQuestion.Text; }
            set
            {
                this.lblQuestion.Text = value;
            }
        }

        /// <summary>
        /// Setting Answer does not update any editor; LoadAnswer does that.
        /// </summary>
        public string Answer
        {
            get { return _Answer; }
            set
            {
                _Answer = value;
            }
        }

        public int QuestionID { get; set; }

        public string ControlName
        {
            // For example, QuestionID 12 gives "str12".
            get { return "str" + this.QuestionID.ToString(); }
        }

        public Boolean Manditory { get; set; }

        /// <summary>
        /// Only a mandatory question with a null, empty or whitespace answer fails. A bare type
        /// such as "7" counts as valid even when no detail was picked.
        /// </summary>
        public bool IsValid
        {

            get
            {
                if (Manditory && String.IsNullOrWhiteSpace(this.Answer))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Binds reference types by RefsType, and doctors by ProfNumber.
        /// </summary>
        private void BindList()
        {
            #region Fill Reference Type list  TRefList
            if (_RefList == null)
            {
                _RefList = TRefList.GetAll();
            }
            this.cmbRefsType.Properties.DataSource = _RefList;
            this.cmbRefsType.Properties.DisplayMember = "RefsDesc";
            this.cmbRefsType.Properties.ValueMember = "RefsType";
            this.cmbRefsType.Properties.DropDownRows = Math.Min(_RefList.Count, 7);
            #endregion

            #region Fill Doctors list

            if (_ProfList == null)
            {
                _ProfList = TProfList.Get(new TProfCriteria { Deleted = false });
            }
            // The doctor list is bound as a sorted copy, so the cached _ProfList keeps its fetched
            // order; the row cap still uses its count, which is the same.
            this.cmbDoctor.Properties.DataSource = _ProfList.OrderBy(p => p.ProfLastName).ThenBy(p => p.ProfFirstName).ThenBy(p => p.ProfClinicName).ToList();
            this.cmbDoctor.Properties.DisplayMember = "ProfLastNameFirst";
            this.cmbDoctor.Properties.ValueMember = "ProfNumber";
            this.cmbDoctor.Properties.DropDownRows = Math.Min(_ProfList.Count, 7);

            #endregion
            
        }

        /// <summary>
        /// Rebuilds the visible inputs whenever the type changes. Patient and Dentist clear the
        /// answer, so a mandatory question stays invalid until a patient or dentist is picked. All
        /// other types store the bare type value as the answer.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The picture shows whenever any type is selected.
            pictureBox1.Visible = cmbRefsType.EditValue != null;
            int refType;
            // Concatenating with "" turns a null EditValue into an empty string, so TryParse fails
            // and the default branch runs instead of a throw.
            if (!int.TryParse("" + this.cmbRefsType.EditValue, out refType)) refType = int.MinValue;
            switch (refType)
            {
                case (int)TRefList.TRefType.Patient:
                    this.txtPatient.Text = string.Empty;
                    this.txtPatient.Visible = true;
                    // The box is disabled here, so its text comes only from the search opened by
                    // cmdAdd.
                    this.txtPatient.Enabled = false;
                    this.cmdAdd.Visible = true;
                    this.cmbDoctor.Visible = false;
                    this.cmbAccount.Visible = false;
                    _Answer = string.Empty;
                    break;
                case (int)TRefList.TRefType.Dentist:
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = true;
                    this.cmdAdd.Visible = true;
                    this.cmbAccount.Visible = false;
                    _Answer = string.Empty;
                    break;
                case (int)TRefList.TRefType.Misc:
                case (int)TRefList.TRefType.Search:
                case (int)TRefList.TRefType.ThroughBiteMe:
                    this.txtPatient.Text = string.Empty;
                    this.txtPatient.Visible = true;
                    this.txtPatient.Enabled = true;
                    this.cmbDoctor.Visible = false;
                    this.cmdAdd.Visible = false;
                    this.cmbAccount.Visible = false;
                    _Answer = this.cmbRefsType.EditValue != null ? this.cmbRefsType.EditValue.ToString() : string.Empty;
                    break;
                case (int)TRefList.TRefType.Account:
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = false;
                    this.cmdAdd.Visible = false;
                    this.cmbAccount.Visible = true;
                    _Answer = this.cmbRefsType.EditValue != null ? this.cmbRefsType.EditValue.ToString() : string.Empty;
                    break;

                case (int)TRefList.TRefType.CustomReference:
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = false;
                    this.cmdAdd.Visible = true;
                    this.cmbAccount.Visible = true;
                    _Answer = this.cmbRefsType.EditValue != null ? this.cmbRefsType.EditValue.ToString() : string.Empty;
                    break;
                default:
                    this.cmbDoctor.Visible = false;
                    this.txtPatient.Visible = false;
                    this.cmdAdd.Visible = false;
                    this.cmbAccount.Visible = false;
                    _Answer = this.cmbRefsType.EditValue != null ? this.cmbRefsType.EditValue.ToString() : string.Empty;
                    break;
            }

        }

        /// <summary>
        /// Stores "type:ProfNumber", for example type value 2 and doctor 45 give "2:45".
        /// </summary>
        private void lookupDoctor_EditValueChanged(object sender, EventArgs e)
        {
            Answer = string.Format("{0}:{1}", cmbRefsType.EditValue, cmbDoctor.EditValue);
        }

        private void cmdAdd_Click_1(object sender, EventArgs e)
        {
            // Relies on a numeric type being selected; int.Parse throws otherwise.
            int refType = int.Parse("" + this.cmbRefsType.EditValue);
            switch (refType)
            {
                case (int)TRefList.TRefType.Patient:
                    #region "Patient"
                    TPat pat = null;
                    int? patsnumber = null;
                    using (frmSearchPatient f = new frmSearchPatient())
                    {
                        // patsnumber stays null when the dialog closes without a selection, and
                        // then nothing is changed.
                        f.PatientSelected += (s, patientID) =>
                            {
                                patsnumber = patientID;
                            };
                        f.ShowDialog();
                    }
                    if (patsnumber != null)
                    {
                        pat = TPat.GetByPatsNumber((int)patsnumber);
                    }

                    if (pat != null)
                    {
                        this.txtPatient.Text = string.Format("{0} {1}", pat.PatsFirstName, pat.PatsLastName);
                        // The answer keeps the patient number while the box shows the name, for
                        // example "type:1234" beside "Ann Lee".
                        Answer = string.Format("{0}:{1}", cmbRefsType.EditValue, pat.PatsNumber);
                    }
                    #endregion
                    break;
                case (int)TRefList.TRefType.Dentist:

                    frmNewDentist f2 = new frmNewDentist();
                    var dentist = f2.AddNewDentist();
                    if (dentist != null)
                    {
                        // The list is re-fetched so that the new dentist is in the data source
                        // before it is selected. Setting EditValue then fires
                        // lookupDoctor_EditValueChanged, which writes the answer.
                        _ProfList = TProfList.Get(new TProfCriteria { Deleted = false });
                        this.cmbDoctor.Properties.DataSource = _ProfList.OrderBy(p => p.ProfLastName).ThenBy(p => p.ProfFirstName).ThenBy(p => p.ProfClinicName).ToList();
                        this.cmbDoctor.Properties.DropDownRows = Math.Min(_ProfList.Count, 7);
                        this.cmbDoctor.EditValue = dentist.ProfNumber;
                    }

                    break;
                case (int)TRefList.TRefType.CustomReference:

                    frmCustomRef.DefInstance.Run();

                    // Re-fetches the active custom references so that entries added in the dialog
                    // appear. The current cmbAccount selection is not set here.
                    _RefsCustomList = TRefsCustomList.Get(new TRefsCustomCriteria
                     {
                         RefActive = true
                     });
                    this.cmbAccount.Properties.DataSource = _RefsCustomList;
                    this.cmbAccount.Properties.DropDownRows =Math.Min(_RefsCustomList.Count, 7);

                    break;

                default: break;
            }
        }

        private void txtPatient_Validated(object sender, EventArgs e)
        {
            // Typed text becomes the detail, so "Radio ad" gives "type:Radio ad". A disabled box
            // cannot take focus, so this handler only fires when the text box is editable.
            Answer = string.Format("{0}:{1}", cmbRefsType.EditValue, txtPatient.Text);
        }

        private void cmbAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Stores "type:RefID" from the chosen custom reference.
            Answer = string.Format("{0}:{1}", cmbRefsType.EditValue, cmbAccount.EditValue);
        }

        /// <summary>
        /// The parameter hides the field of the same name. An empty string splits into one empty
        /// part and changes nothing beyond Answer. Text with two or more colons gives three or more
        /// parts, so neither branch runs and only Answer is set.
        /// </summary>
        internal void LoadAnswer(string _Answer)
        {
            Answer =_Answer;
            string[] ans = _Answer.Split(':');
            if (ans.Count()==1 &&  ans[0].Length >0)
            {
                // Setting the type fires its change handler, which rebuilds the visible inputs and
                // replaces the answer with the bare type or an empty string.
                this.cmbRefsType.EditValue = int.Parse(ans[0].Trim());
            }
            else if (ans.Count() == 2)
            {
                if (ans[0] == "1")
                {
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = true;
                    // Setting the type fires its handler, which may clear the answer; the next
                    // line restores the loaded string.
                    this.cmbRefsType.EditValue = 1;
                    Answer = _Answer;
                    var num = 0;
                    // A numeric detail is looked up as a patient number to show the name; any
                    // other detail is shown as stored.
                    if (int.TryParse(ans[1].Trim(), out num))
                    {
                        var pat = TPat.GetByPatsNumber(int.Parse(ans[1].Trim()));
                        if (pat != null)
                        {
                            this.txtPatient.Text = string.Format("{0} {1}", pat.PatsFirstName, pat.PatsLastName);
                        }
                    }
                    else
                    {
                        this.txtPatient.Text = ans[1];
                    }
                    
                    this.cmdAdd.Visible = true;
                    this.cmbAccount.Visible = false;
                }
                else if (ans[0] == "2")
                {
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = true;
                    this.cmbRefsCustom.Visible = false;
                    this.cmdAdd.Visible = true;
                    this.cmbAccount.Visible = false;
                    // The type is set first and the doctor second, so the doctor handler runs last
                    // and rewrites the answer from the trimmed values; " 45" becomes "2:45". A
                    // non-numeric detail makes int.Parse throw.
                    this.cmbRefsType.EditValue = int.Parse(ans[0].Trim());
                    this.cmbDoctor.EditValue=int.Parse(ans[1].Trim());

                }
                else if (ans[0] == "14")
                {
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = false;
                    this.cmbRefsCustom.Visible = false;
                    this.cmdAdd.Visible = true;
                    this.cmbAccount.Visible = true;
                    this.cmbRefsType.EditValue = int.Parse(ans[0].Trim());
                    // Setting the account fires cmbAccount_EditValueChanged, which rewrites the
                    // answer as "14:RefID" after the type handler has run.
                    this.cmbAccount.EditValue = int.Parse(ans[1].Trim());

                }
                else
                {
                    this.txtPatient.Visible = false;
                    this.cmbDoctor.Visible = false;
                    this.cmbRefsCustom.Visible = false;
                    this.cmdAdd.Visible = true;
                    this.cmbAccount.Visible = true;
                    this.cmbRefsType.EditValue = int.Parse(ans[0].Trim());
                    this.txtPatient.Text = ans[1].Trim();
                    // The type's handler cut the answer to the bare type; the loaded answer stands until it is edited.
                    Answer = _Answer;
                }

            }

        }
        /// <summary>
        /// Makes every editor read-only and disables the Add button; what is visible does not
        /// change.
        /// </summary>
        public void SetReadOnly(bool isReadOnly)
        {
            cmbRefsCustom.Properties.ReadOnly = isReadOnly;
            cmbAccount.Properties.ReadOnly = isReadOnly;
            cmbDoctor.Properties.ReadOnly = isReadOnly;
            txtPatient.Properties.ReadOnly = isReadOnly;
            cmbRefsType.Properties.ReadOnly = isReadOnly;
            cmdAdd.Enabled = !isReadOnly;
        }
    }
}
