/*
 * Shows every macro in one grid, where each row picks a picture, an insurance procedure code and a
 * provider through drop-down editors. Load binds the grid to the shared macro list, fills the two
 * lookups from the active procedure codes and active providers, and builds one picture choice per
 * image. Add and Close both push the open cell's value into the row before acting on it. Add
 * starts a new row only when no row is focused or the focused row passes its IsValid check.
 */
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Treatment;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// Edits macros in place; ticking Delete? hides the row through the Deleted filter set on load.
    /// </summary>
    public class frmMaintInsMacro : XtraForm
    {
        private IContainer components;
        private DevExpress.XtraGrid.GridControl grdMacro;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMacro;
        private BindingSource bsMacro;

        private DevExpress.XtraGrid.Columns.GridColumn colMacroPic;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riicMacroPic;
        private ImageList ilMacroPics;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureID;
        /// <summary>
        /// Stores the chosen code's ProcedureCodeID in the row's ProcedureID and shows its
        /// ProcedureCode text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileProcedureCode;
        private BindingSource bsProcedureCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderID;
        /// <summary>
        /// Stores the chosen provider's OCADocPrimary in ProviderID and shows OCADocsName; an empty
        /// value shows a prompt instead.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileProviders;
        private BindingSource bsProviders;
        private SimpleButton btnClose;
        private SimpleButton btnAdd;
        /// <summary>
        /// Bound to Deleted; a ticked row drops out of view through the filter set at load, but it
        /// stays in the bound list.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;

        public frmMaintInsMacro()
        {
            InitializeComponent();
        }

        private void frmMaintInsMacro_Load(object sender, EventArgs e)
        {
            // The grid binds to the shared list itself, so edits made here go straight into it;
            // Close does no separate save.
            bsMacro.DataSource = TDentalMacroList.All;
            // ToList takes a snapshot, so codes or providers that become active after the form
            // opens do not appear until it is reopened.
            bsProcedureCodes.DataSource = TInsProcCodeList.ActiveCodes.ToList();
            bsProviders.DataSource = TOCADocList.ActiveProviders.ToList();

            // One combo item per image index, so MacroPic_Int32 is the image index; removing or
            // reordering images in ilMacroPics changes which picture existing macros show.
            foreach (int i in Enumerable.Range(0, ilMacroPics.Images.Count))
            {
                riicMacroPic.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i));
            }

            // Add active filter to prevent deleted macros
            gvMacro.ActiveFilterString = "[Deleted] = false";
        }

        /// <summary>
        /// Closing the editor first pushes the cell being typed into the row, so IsValid judges
        /// what the user sees.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Close current row editor
            gvMacro.CloseEditor();

            // Check current row
            var CurrentRow = gvMacro.GetFocusedRow() as TDentalMacro;

            // New entry
            if (CurrentRow == null)
            { 
                // With no focused row, as in an empty grid, there is nothing to validate.
                gvMacro.AddNewRow();
            }
            else
            {
                // An invalid focused row blocks adding, so the user must fix it first instead of
                // leaving a half-filled row behind.
                if (CurrentRow.IsValid)
                {
                    // Try to update
                    gvMacro.UpdateCurrentRow();

                    // Add new row
                    gvMacro.AddNewRow();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Same order as Add: the open cell's value reaches the row, UpdateCurrentRow then ends
            // the row edit, and only then does the form close.
            gvMacro.CloseEditor();
            gvMacro.UpdateCurrentRow();
            Close();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintInsMacro));
            this.grdMacro = new DevExpress.XtraGrid.GridControl();
            this.bsMacro = new System.Windows.Forms.BindingSource();
            this.gvMacro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMacroPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riicMacroPic = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilMacroPics = new System.Windows.Forms.ImageList();
            this.colProcedureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rileProcedureCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsProcedureCodes = new System.Windows.Forms.BindingSource();
            this.colProviderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rileProviders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsProviders = new System.Windows.Forms.BindingSource();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMacro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicMacroPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProcedureCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedureCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProviders)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMacro
            // 
            this.grdMacro.DataSource = this.bsMacro;
            this.grdMacro.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdMacro.Location = new System.Drawing.Point(0, 0);
            this.grdMacro.MainView = this.gvMacro;
            this.grdMacro.Name = "grdMacro";
            this.grdMacro.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riicMacroPic,
            this.rileProcedureCode,
            this.rileProviders});
            this.grdMacro.Size = new System.Drawing.Size(568, 564);
            this.grdMacro.TabIndex = 0;
            this.grdMacro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMacro});
            // 
            // bsMacro
            // 
            this.bsMacro.AllowNew = true;
            this.bsMacro.DataSource = typeof(DPMS.Business.Treatment.TDentalMacro);
            // 
            // gvMacro
            // 
            this.gvMacro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMacroPic,
            this.colProcedureID,
            this.colProviderID,
            this.colDeleted});
            this.gvMacro.GridControl = this.grdMacro;
            this.gvMacro.Name = "gvMacro";
            this.gvMacro.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMacro.OptionsView.ShowGroupPanel = false;
            // 
            // colMacroPic
            // 
            this.colMacroPic.Caption = "Macro";
            this.colMacroPic.ColumnEdit = this.riicMacroPic;
            this.colMacroPic.FieldName = "MacroPic_Int32";
            this.colMacroPic.Name = "colMacroPic";
            this.colMacroPic.OptionsColumn.FixedWidth = true;
            this.colMacroPic.Visible = true;
            this.colMacroPic.VisibleIndex = 0;
            this.colMacroPic.Width = 40;
            // 
            // riicMacroPic
            // 
            this.riicMacroPic.AutoHeight = false;
            this.riicMacroPic.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riicMacroPic.Name = "riicMacroPic";
            this.riicMacroPic.SmallImages = this.ilMacroPics;
            // 
            // ilMacroPics
            // 
            this.ilMacroPics.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMacroPics.ImageStream")));
            this.ilMacroPics.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMacroPics.Images.SetKeyName(0, "X-Ray.ico");
            this.ilMacroPics.Images.SetKeyName(1, "Don't Know ER.ico");
            this.ilMacroPics.Images.SetKeyName(2, "Don't Know 6.ico");
            this.ilMacroPics.Images.SetKeyName(3, "Don't Know 7.ico");
            this.ilMacroPics.Images.SetKeyName(4, "Don't Know 8.ico");
            this.ilMacroPics.Images.SetKeyName(5, "Don't Know 5.ico");
            this.ilMacroPics.Images.SetKeyName(6, "Adult Prophy.ico");
            this.ilMacroPics.Images.SetKeyName(7, "Child Prophy.ico");
            this.ilMacroPics.Images.SetKeyName(8, "Prophy.ico");
            this.ilMacroPics.Images.SetKeyName(9, "Extraction.ico");
            this.ilMacroPics.Images.SetKeyName(10, "Don't Know 2.ico");
            this.ilMacroPics.Images.SetKeyName(11, "Retainer Upper.ico");
            this.ilMacroPics.Images.SetKeyName(12, "Brushing.ico");
            this.ilMacroPics.Images.SetKeyName(13, "Retainer Lower.ico");
            this.ilMacroPics.Images.SetKeyName(14, "Bleaching.ico");
            this.ilMacroPics.Images.SetKeyName(15, "Root Canal.ico");
            this.ilMacroPics.Images.SetKeyName(16, "Bridge.ico");
            this.ilMacroPics.Images.SetKeyName(17, "Don't Know 2.ico");
            this.ilMacroPics.Images.SetKeyName(18, "Don't Know 3.ico");
            this.ilMacroPics.Images.SetKeyName(19, "Don't Know 4.ico");
            this.ilMacroPics.Images.SetKeyName(20, "Don't Know 9.ico");
            this.ilMacroPics.Images.SetKeyName(21, "Don't Know.ico");
            this.ilMacroPics.Images.SetKeyName(22, "One side bridge.ico");
            this.ilMacroPics.Images.SetKeyName(23, "Bridge.ico");
            this.ilMacroPics.Images.SetKeyName(24, "Tooth.ico");
            this.ilMacroPics.Images.SetKeyName(25, "ToothFilling.ico");
            this.ilMacroPics.Images.SetKeyName(26, "Gold Crown.ico");
            this.ilMacroPics.Images.SetKeyName(27, "Crown.ico");
            this.ilMacroPics.Images.SetKeyName(28, "Gold Crown.ico");
            this.ilMacroPics.Images.SetKeyName(29, "Don't Know 2.ico");
            this.ilMacroPics.Images.SetKeyName(30, "Don't Know 2.ico");
            this.ilMacroPics.Images.SetKeyName(31, "X-Ray.ico");
            this.ilMacroPics.Images.SetKeyName(32, "X-Ray 2.ico");
            this.ilMacroPics.Images.SetKeyName(33, "X-Ray 4 other.ico");
            this.ilMacroPics.Images.SetKeyName(34, "X-Ray 4.ico");
            this.ilMacroPics.Images.SetKeyName(35, "X-Ray Mouth.ico");
            this.ilMacroPics.Images.SetKeyName(36, "X-Ray 2 other.ico");
            this.ilMacroPics.Images.SetKeyName(37, "cleaning-adult.png");
            this.ilMacroPics.Images.SetKeyName(38, "cleaning-child.png");
            // 
            // colProcedureID
            // 
            this.colProcedureID.Caption = "Procedure";
            this.colProcedureID.ColumnEdit = this.rileProcedureCode;
            this.colProcedureID.FieldName = "ProcedureID";
            this.colProcedureID.Name = "colProcedureID";
            this.colProcedureID.OptionsColumn.FixedWidth = true;
            this.colProcedureID.Visible = true;
            this.colProcedureID.VisibleIndex = 1;
            this.colProcedureID.Width = 150;
            // 
            // rileProcedureCode
            // 
            this.rileProcedureCode.AutoHeight = false;
            this.rileProcedureCode.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rileProcedureCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileProcedureCode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProcedureCode", "Procedure Code", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.rileProcedureCode.DataSource = this.bsProcedureCodes;
            this.rileProcedureCode.DisplayMember = "ProcedureCode";
            this.rileProcedureCode.Name = "rileProcedureCode";
            this.rileProcedureCode.ShowFooter = false;
            this.rileProcedureCode.ShowHeader = false;
            this.rileProcedureCode.ValueMember = "ProcedureCodeID";
            // 
            // bsProcedureCodes
            // 
            this.bsProcedureCodes.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colProviderID
            // 
            this.colProviderID.Caption = "Provider";
            this.colProviderID.ColumnEdit = this.rileProviders;
            this.colProviderID.FieldName = "ProviderID";
            this.colProviderID.Name = "colProviderID";
            this.colProviderID.Visible = true;
            this.colProviderID.VisibleIndex = 2;
            this.colProviderID.Width = 320;
            // 
            // rileProviders
            // 
            this.rileProviders.AutoHeight = false;
            this.rileProviders.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rileProviders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rileProviders.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OCADocsName", "OCA Docs Name", 88, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.rileProviders.DataSource = this.bsProviders;
            this.rileProviders.DisplayMember = "OCADocsName";
            this.rileProviders.Name = "rileProviders";
            this.rileProviders.NullText = "";
            this.rileProviders.NullValuePrompt = "Choose a provider...";
            this.rileProviders.NullValuePromptShowForEmptyValue = true;
            this.rileProviders.ShowFooter = false;
            this.rileProviders.ShowHeader = false;
            this.rileProviders.ValueMember = "OCADocPrimary";
            // 
            // bsProviders
            // 
            this.bsProviders.DataSource = typeof(DPMS.Business.Letters.TOCADoc);
            // 
            // colDeleted
            // 
            this.colDeleted.Caption = "Delete?";
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.OptionsColumn.FixedWidth = true;
            this.colDeleted.Visible = true;
            this.colDeleted.VisibleIndex = 3;
            this.colDeleted.Width = 45;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(465, 570);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Save && &Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(384, 570);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frmMaintInsMacro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 605);
            this.ControlBox = false;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdMacro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintInsMacro";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macro Maintenance";
            this.Load += new System.EventHandler(this.frmMaintInsMacro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMacro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicMacroPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProcedureCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedureCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rileProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProviders)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
