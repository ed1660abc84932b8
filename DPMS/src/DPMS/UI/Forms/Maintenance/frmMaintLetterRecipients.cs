/*
 * Binds the grid to the shared letter list at load, so ticks in the recipient columns change those
 * letters directly. Each change in the search box replaces the grid's filter with a name match.
 * Save ends the active cell edit, commits the focused row, and closes the form.
 */
using DPMS.Business.Letters;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// Edits per letter whether it goes to the patient, billing party or guardian.
    /// </summary>
    public class frmMaintLetterRecipients : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        private DevExpress.XtraGrid.GridControl grdLetters;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLetters;
        private BindingSource bsLetters;
        private DevExpress.XtraGrid.Columns.GridColumn colLetterName;
        private DevExpress.XtraGrid.Columns.GridColumn colToPatient;
        private DevExpress.XtraGrid.Columns.GridColumn colToBilling;
        private DevExpress.XtraGrid.Columns.GridColumn colToGD;
        /// <summary>
        /// Each change to this box rewrites the grid's filter, so the list narrows by letter name
        /// as the user types.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblSearch;

        public frmMaintLetterRecipients()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes the open cell's value into the row; without this step, a box ticked just
            // before Save would not be committed.
            gvLetters.CloseEditor();
            gvLetters.UpdateCurrentRow();
            Close();
        }

        private void frmMaintLetterRecipients_Load(object sender, EventArgs e)
        {
            // The grid edits the shared letter list directly, which saves each row as its edit
            // ends; the Save button ends the focused row's edit and closes.
            bsLetters.DataSource = TLetterList.All;
        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so a name like O'Brien stays inside the filter literal; an
            // empty box gives '%%', which shows every letter.
            gvLetters.ActiveFilterString = string.Format("[LetterName] LIKE '%{0}%'", Convert.ToString(txtSearch.EditValue).Replace("'", "''"));
        }

        /// <summary>
        /// bsLetters is created inside components, so disposing the form releases it here as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintLetterRecipients));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdLetters = new DevExpress.XtraGrid.GridControl();
            this.bsLetters = new System.Windows.Forms.BindingSource(this.components);
            this.gvLetters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLetterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToBilling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToGD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdLetters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLetters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(420, 630);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save && Close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdLetters
            // 
            this.grdLetters.DataSource = this.bsLetters;
            this.grdLetters.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdLetters.Location = new System.Drawing.Point(0, 0);
            this.grdLetters.MainView = this.gvLetters;
            this.grdLetters.Name = "grdLetters";
            this.grdLetters.Size = new System.Drawing.Size(524, 620);
            this.grdLetters.TabIndex = 2;
            this.grdLetters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLetters});
            // 
            // bsLetters
            // 
            this.bsLetters.DataSource = typeof(DPMS.Business.Letters.TLetter);
            // 
            // gvLetters
            // 
            this.gvLetters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLetterName,
            this.colToBilling,
            this.colToPatient,
            this.colToGD});
            this.gvLetters.GridControl = this.grdLetters;
            this.gvLetters.Name = "gvLetters";
            this.gvLetters.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvLetters.OptionsView.ShowGroupPanel = false;
            this.gvLetters.OptionsView.ShowIndicator = false;
            // 
            // colLetterName
            // 
            this.colLetterName.FieldName = "LetterName";
            this.colLetterName.Name = "colLetterName";
            this.colLetterName.Visible = true;
            this.colLetterName.VisibleIndex = 0;
            this.colLetterName.Width = 519;
            // 
            // colToBilling
            // 
            this.colToBilling.FieldName = "ToBilling";
            this.colToBilling.Name = "colToBilling";
            this.colToBilling.OptionsColumn.FixedWidth = true;
            this.colToBilling.Visible = true;
            this.colToBilling.VisibleIndex = 1;
            this.colToBilling.Width = 50;
            // 
            // colToPatient
            // 
            this.colToPatient.FieldName = "ToPatient";
            this.colToPatient.Name = "colToPatient";
            this.colToPatient.OptionsColumn.FixedWidth = true;
            this.colToPatient.Visible = true;
            this.colToPatient.VisibleIndex = 2;
            this.colToPatient.Width = 60;
            // 
            // colToGD
            // 
            this.colToGD.FieldName = "ToGD";
            this.colToGD.Name = "colToGD";
            this.colToGD.OptionsColumn.FixedWidth = true;
            this.colToGD.Visible = true;
            this.colToGD.VisibleIndex = 3;
            this.colToGD.Width = 50;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(51, 629);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(176, 20);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(12, 632);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(33, 13);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "Search";
            // 
            // frmMaintLetterRecipients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 661);
            this.ControlBox = false;
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.grdLetters);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintLetterRecipients";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Letter Recipient Maintenance";
            this.Load += new System.EventHandler(this.frmMaintLetterRecipients_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLetters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLetters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
