/*
 * Lets a user pick a patient database system, list its questions in a read-only grid, and add or
 * edit one question at a time in the lower Edit/Add panel. One controller holds the chosen system,
 * its questions and categories, and the lookup lists. bsController exposes it, and bsQuestions
 * reads its Questions list. Clicking a row binds a clone of that question to bsQuestion, and Add
 * binds a new question from the controller. Saving stores a further clone, then SetSystem reloads
 * the list and returns the panel to view-only mode.
 */
using DevExpress.Images;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Maint.Controllers;
using DPMS.Business.Personal;
using DPMS.UI.Utilities;
using DPMS.Extensions;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DPMS.UI.UserControls;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintPatientDatabase : BorderlessForm
    {

        /// <summary>
        /// Created once in the constructor and shared by every handler; SetSystem changes which
        /// system's questions and categories it serves.
        /// </summary>
        private MaintPatientDatabaseController _Controller;

        #region Private Enums

        /// <summary>
        /// Decides which panel editors are enabled and how the save button reads. None is
        /// view-only, and only Add lets the question type be changed.
        /// </summary>
        private enum EditMode
        {
            None,
            Add,
            Edit
        }

        #endregion

        #region Constructors

        public frmMaintPatientDatabase()
        {
            InitializeComponent();

            this.MakeMoveable(grpMaintPatientDatabase);

            // Create a new instance of the controller model
            _Controller = new MaintPatientDatabaseController();
        }

        #endregion

        #region Events

        /// <summary>
        /// SetEditMode runs before Bind, so the panel starts disabled and bound only to the
        /// TPDField type before the controller's lists are attached.
        /// </summary>
        private void frmMaintPatientDatabase_Load(object sender, EventArgs e)
        {
            // By default The Edit/Add will be in 'View' Mode only
            this.SetEditMode(EditMode.None);

            this.Bind();
        }

        private void frmMaintPatientDatabase_Shown(object sender, EventArgs e)
        {
            this.LblVisible4ysEvaluateVisible();
        }

        /// <summary>
        /// Compares the combo's display text, which is a system's description, so the label appears
        /// only while that description reads exactly "Online Services".
        /// </summary>
        private void LblVisible4ysEvaluateVisible()
        {
            this.lblVisible4ys.Visible = this.cboSystem.Text == "Online Services"
                ? true
                : false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on Shown and after every system change so the label tracks the current selection.
        /// </summary>
        private void cboSystem_EditValueChanged(object sender, EventArgs e)
        {
            using (new ShowWaitCursor())
            {
                try
                {
                    // EditValue holds the dictionary Value, the system itself. Any exception from
                    // the cast or from SetSystem is caught, so the previous system stays loaded.
                    var System = (PatientDatabaseSystem)cboSystem.EditValue;
                    this.SetSystem(System);
                }
                catch
                {
                    // Nothing
                }
            }

            this.LblVisible4ysEvaluateVisible();
        }

        private void gvQuestions_RowClick(object sender, RowClickEventArgs e)
        {
            // The as-cast yields null for a row that is not a TPDField, and such clicks are
            // ignored.
            var Question = gvQuestions.GetRow(e.RowHandle) as TPDField;

            if (Question != null)
            {
                // We want a copy of this.
                var cloned = Question.Clone();

                // Binding a clone means panel edits never touch the object shown in the grid,
                // which changes only when a save reloads the list.
                this.BindQuestion(cloned, EditMode.Edit);

                // Show any (bk color / style) formatting on control we want to have shown
                //  we don't want to see the others until we ship.
                epQuestion.ShowSuppressedValidationErrors();
            }
        }

        private void rdoEditAddQuestionType_EditValueChanged(object sender, EventArgs e)
        {

            using (new ShowWaitCursor())
            {
                try
                {
                    // The radio items carry ints 1, 3 and 2, cast here to PatientDatabaseType.
                    // When no question is bound, the casts throw and the catch leaves the choices
                    // grid as it was.
                    if ((PatientDatabaseType)this.rdoEditAddQuestionType.EditValue == PatientDatabaseType.DropdownList)
                    {
                        this.bsChoicesAnswers.DataSource = this._Controller.GetChoices((TPDField)this.bsQuestion.DataSource);
                        // Choices unlock only for a question that already exists. A new dropdown
                        // question must be saved first, which is why the save handler rebinds it
                        // in Edit mode.
                        if (!((TPDField)this.bsQuestion.DataSource).IsNew)
                        {
                            grpChoices.Enabled = true;
                        }
                    }
                    else
                    {
                        // Assigning the item type empties the grid while keeping its TPDcboAnswer
                        // columns.
                        this.bsChoicesAnswers.DataSource = typeof(TPDcboAnswer);
                    }
                }
                catch
                {
                    // Nothing
                }
            }
        }

        private void btnAddChoice_Click(object sender, EventArgs e)
        {
            // CLICKABLE
            this.gvChoices.AddNewRow();

            // After AddNewRow, the handle for index DataRowCount is the pending row. For example,
            // with 3 choices it is index 3, and IsNewItemRow confirms this before any cell is
            // written.
            var newRowHandle = this.gvChoices.GetRowHandle(this.gvChoices.DataRowCount);
            if (this.gvChoices.IsNewItemRow(newRowHandle))
            {
                var question = this.bsQuestion.DataSource as TPDField;
                // CboFieldID links the new choice to the bound question's FieldID.
                this.gvChoices.SetRowCellValue(newRowHandle, "CboFieldID", question.FieldID);
                this.gvChoices.ShowEditor();
            }
        }

        private void btnDeleteChoice_Click(object sender, EventArgs e)
        {
            // CLICKABLE
            var rowHandle = this.gvChoices.FocusedRowHandle;
            // Removes the focused choice from the bound list.
            this.gvChoices.DeleteRow(rowHandle);
        }

        private void btnAddNewQuestion_Click(object sender, EventArgs e)
        {
            // Add mode enables every editor, including the question type, which Edit mode locks.
            var NewQuestion = _Controller.CreateNewQuestion();

            // Get the reference
            this.BindQuestion(NewQuestion, EditMode.Add);
        }

        private void btnEditAddSave_Click(object sender, EventArgs e)
        {

            var Question = this.bsQuestion.DataSource as TPDField;
            if (Question != null)
            {
                // Non-blank text in the new-category box overrides the category picked in the
                // combo; whitespace-only text is ignored.
                if (!string.IsNullOrWhiteSpace(this.txtEditAddNewCategory.Text))
                {
                    var NewCategory = this.txtEditAddNewCategory.Text;
                    Question.GroupName = NewCategory;
                }

                // Shows every held-back validation colour before IsValid decides whether anything
                // is saved. An invalid question stays bound with its errors marked.
                epQuestion.ShowSuppressedValidationErrors();


                TPDField savedQuestion = null;
                if (Question.IsValid)
                {
                    using (new ShowWaitCursor())
                    {
                        savedQuestion = this.SaveQuestion(Question);
                        // Null means SaveQuestion failed and already showed a message, so the
                        // edited question stays bound for correction.
                        if (savedQuestion == null)
                        {
                            return;
                        }
                        // Reloads the question list and categories and resets the panel to
                        // view-only mode.
                        this.SetSystem(Question.System);
                    }


                    // IsNew is read from the edited object, which keeps its state because only its
                    // clone was saved. A new dropdown question is rebound as its saved copy in
                    // Edit mode so choices can be entered.
                    if (Question.IsNew && savedQuestion.AnswerType == PatientDatabaseType.DropdownList)
                    {
                        this.BindQuestion(savedQuestion, EditMode.Edit);
                    }

                }
            }
        }

        #endregion

        #region Methods

        private void Bind()
        {
            // The controller must be attached before the member lists below are read from it.
            this.bsController.DataSource = this._Controller;
            // Mono's BindingSource drops a DataMember given while its parent source is still empty: the
            // lists are read from the controller once it is bound.
            this.bsQuestions.DataMember = "Questions";

            /// Systems
            var vSystems = _Controller.Systems.ToDictionary(x => DPMSExtensions.GetDescription(x)).ToList();
            // Each system is keyed by its description: the combo shows Key and stores Value.
            // ToDictionary throws if two systems share a description.
            this.cboSystem.Properties.DataSource = vSystems;
            // Caps the dropdown at 7 rows: 3 systems give 3 rows, and 10 give 7.
            this.cboSystem.Properties.DropDownRows = Math.Min(7, vSystems.Count);

            /// Question Types
            var vQuestionTypes = _Controller.QuestionTypes.ToDictionary(x => DPMSExtensions.GetDescription(x), y => (int)y).ToList();
            // Values are cast to int so they match the FieldDataType integers in the grid's
            // Question Type column.
            this.ricboAnswerTypes.DataSource = vQuestionTypes;
            this.ricboAnswerTypes.DropDownRows = Math.Min(7, vQuestionTypes.Count);
        }

        private void BindSystemSpecific()
        {
            /// Question Categories
            var vCategories = _Controller.Categories.ToDictionary(x => x, y => y).ToList();
            // Each category maps to itself, so the selected value is the category name written to
            // GroupName. Duplicate names would make ToDictionary throw.
            this.cboEditAddCategory.Properties.DataSource = vCategories;
            this.cboEditAddCategory.Properties.DropDownRows = Math.Min(7, vCategories.Count);
        }

        private void BindQuestion(TPDField Question, EditMode Mode)
        {

            // Must run first, because SetEditMode resets bsQuestion to the bare type and would
            // otherwise drop the question assigned below.
            this.SetEditMode(Mode);

            this.bsQuestion.DataSource = Question;
            // The error provider is pointed at the same object so its colours reflect this
            // question's rules.
            this.epQuestion.DataSource = Question;
            this.bsQuestion.ResetBindings(false);
        }

        private void SetEditMode(EditMode Mode)
        {
            // Every mode locks the choices grid and clears the new-category text. Only the
            // question-type handler unlocks choices again.
            this.grpChoices.Enabled = false;
            this.txtEditAddNewCategory.Text = string.Empty;

            switch (Mode)
            {
                case EditMode.Add:
                    {
                        this.cboEditAddCategory.Enabled = true;
                        this.txtEditAddNewCategory.Enabled = true;
                        this.txtEditAddQuestion.Enabled = true;
                        this.rdoEditAddQuestionType.Enabled = true;
                        this.chkEditAddEnabled.Enabled = true;
                        this.btnEditAddSave.Enabled = true;
                        this.txtEditAddOrder.Enabled = true;
                        this.btnEditAddSave.Text = "Add Question";
                        this.btnEditAddSave.Image = ImageResourceCache.Default.GetImage("images/actions/add_16x16.png");
                        break;
                    }
                case EditMode.Edit:
                    {
                        this.cboEditAddCategory.Enabled = true;
                        this.txtEditAddNewCategory.Enabled = true;
                        this.txtEditAddQuestion.Enabled = true;
                        this.rdoEditAddQuestionType.Enabled = false;
                        this.chkEditAddEnabled.Enabled = true;
                        this.btnEditAddSave.Enabled = true;
                        this.txtEditAddOrder.Enabled = true;
                        this.btnEditAddSave.Text = "Save Question";
                        this.btnEditAddSave.Image = ImageResourceCache.Default.GetImage("images/save/save_16x16.png");
                        break;
                    }
                case EditMode.None:
                    /// By default The Edit/Add will be in 'View' Mode only
                    {
                        this.cboEditAddCategory.Enabled = false;
                        this.txtEditAddNewCategory.Enabled = false;
                        this.txtEditAddQuestion.Enabled = false;
                        this.rdoEditAddQuestionType.Enabled = false;
                        this.chkEditAddEnabled.Enabled = false;
                        this.btnEditAddSave.Enabled = false;
                        this.txtEditAddOrder.Enabled = false;
                        this.btnEditAddSave.Text = "";
                        this.btnEditAddSave.Image = null;
                        break;
                    }
            }

            // Binding
            this.bsQuestion.DataSource = typeof(TPDField);
            // Clears any choices left from the previous question.
            this.bsChoicesAnswers.DataSource = typeof(TPDcboAnswer);
            this.epQuestion.DataSource = bsQuestion;
            this.bsQuestion.ResetBindings(false);

            this.txtEditAddQuestion.DoValidate();
        }

        private void SetSystem(PatientDatabaseSystem System)
        {
            // The controller changes system first, so the rebinding below and BindSystemSpecific
            // read the new system's lists.
            _Controller.SetSystem(System);
            // Mono's BindingSource keeps the list it read first: the controller's new question list
            // is named again, the source let go of and attached once more.
            this.bsQuestions.DataSource = null;
            this.bsQuestions.DataMember = "Questions";
            this.bsQuestions.DataSource = this.bsController;
            this.BindSystemSpecific();
            // Switching system always leaves the panel empty and view-only.
            this.SetEditMode(EditMode.None);
        }

        private TPDField SaveQuestion(TPDField Question)
        {
            TPDField retTPDField = null;

            /// We need to halt the 'triggering' of binding for performance
            /// and also risk of an Error
            /// 
            bsQuestions.RaiseListChangedEvents = false;  // To prevent extra re-loads
            // Both sources stop raising list events while pending edits are committed, and the
            // finally block turns them back on and resets bindings whether or not the save
            // succeeded.
            bsQuestion.RaiseListChangedEvents = false;

            this.bsQuestions.EndEdit();
            this.bsQuestion.EndEdit();

            /// CLONE - This is the very important line
            /// and then we want to SAVE the clone to the DB
            /// 

            try
            {
                // The clone is what gets saved, so a failed save leaves the edited Question
                // untouched and still bound and returns null; a successful one returns the new
                // object that Save gives back.
                retTPDField = Question.Clone().Save();
            }
            catch (Csla.DataPortalException ex)
            {
                // BusinessException carries the exception raised inside the data portal, which is
                // more telling than the wrapper.
                MessageBox.Show(ex.BusinessException.ToString(), "Error saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error Saving", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                //refresh to retrive newly saved information
                this.bsQuestions.RaiseListChangedEvents = true;
                this.bsQuestion.RaiseListChangedEvents = true;
                // Resetting rebinds the controls to current data, but the grid list itself is
                // reloaded by the caller's SetSystem.
                this.bsQuestions.ResetBindings(false);
                this.bsQuestion.ResetBindings(false);
            }


            /// Return
            return retTPDField;
        }

        #endregion

    }
}
