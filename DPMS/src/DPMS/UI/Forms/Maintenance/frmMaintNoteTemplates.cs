/*
 * Lists all note templates in an editable grid bound through bsNoteTemplates, where rows can be
 * added, deleted, given a category and have their definition tested in a preview dialog. Load
 * fills both the grid and the category lookup, and Save & Close commits the cell being edited to
 * its row before closing the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Notes;
using DPMS.UI.Forms.Notes;
using System.Collections.Generic;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintNoteTemplates : DevExpress.XtraEditors.XtraForm
    {
        public frmMaintNoteTemplates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Line count of the definition editor when it last changed. It is static, so every open
        /// instance of this form shares it.
        /// </summary>
        static int lineCount = 0;

        #region Events

        #region Form Events

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            gvNoteTemplates.AddNewRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            gvNoteTemplates.DeleteRow(gvNoteTemplates.FocusedRowHandle);
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            gvNoteTemplates.CloseEditor();
            // CloseEditor has to run first so that text still in the active cell is written to the
            // row before UpdateCurrentRow commits it.
            gvNoteTemplates.UpdateCurrentRow();
            this.Close();
        }

        private void frmMaintNoteTemplates_Load(object sender, EventArgs e)
        {
            bsNoteTemplates.DataSource = NoteTemplateList.GetAll();
            // The lookup shows each Key, such as "Financial", and stores the paired enum Value in
            // the row's TemplateCategory.
            List<KeyValuePair<string, NoteTemplateCategory>> categories = new List<KeyValuePair<string, NoteTemplateCategory>>() {
            new KeyValuePair<string,NoteTemplateCategory>("Treatment",NoteTemplateCategory.TreatmentPlanRelated),
            new KeyValuePair<string,NoteTemplateCategory>("Financial",NoteTemplateCategory.Financial),
            new KeyValuePair<string,NoteTemplateCategory>("Office",NoteTemplateCategory.Office),
            new KeyValuePair<string,NoteTemplateCategory>("Coverage",NoteTemplateCategory.Coverage),
            };
            cboTemplateCategory.DataSource = categories;

        }

        #endregion

        private void btnCheckTemplate_Click(object sender, EventArgs e)
        {
            var template = gvNoteTemplates.GetFocusedRow() as NoteTemplate;
            // Returns without a dialog if no row is focused.
            if (template == null) return;
            using (var frm = new frmNoteTemplate(template.TemplateDefinition))
                frm.ShowDialog();
        }

        #region Text template Events
        private void txtTemplateDefinition_EditValueChanged(object sender, EventArgs e)

        {
            var txt = sender as MemoEdit;
            // Acts only when the line count changes, such as Enter taking 2 lines to 3. It posts
            // the text and reopens the editor so that RowAutoHeight resizes the row, then restores
            // the caret and selection that reopening would reset.
            if (lineCount != txt.Lines.Length)
            {
                lineCount = txt.Lines.Length;
                var pos = txt.SelectionStart;
                var selectionLength = txt.SelectionLength;
                gvNoteTemplates.PostEditor();
                gvNoteTemplates.ShowEditor();
                txt.SelectionStart = pos;
                txt.SelectionLength = selectionLength;
            }
        }
        #endregion
        #endregion
    }
}
