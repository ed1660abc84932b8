using DevExpress.XtraGrid.Columns;

namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintLetterTriggers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdTriggers = new DevExpress.XtraGrid.GridControl();
            this.bsTriggers = new System.Windows.Forms.BindingSource(this.components);
            this.gvTriggers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLetterID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboLetter = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsLetters = new System.Windows.Forms.BindingSource(this.components);
            this.colLetterShortKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboKeys = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsKeys = new System.Windows.Forms.BindingSource(this.components);
            this.colPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendToPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPrinterOptions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPrintPreview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPrintPreview = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSendToQueue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromptWhenPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLetter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrinterOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(911, 488);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save and Close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdTriggers
            // 
             this.grdTriggers.DataSource = this.bsTriggers;
            this.grdTriggers.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdTriggers.Location = new System.Drawing.Point(0, 0);
            this.grdTriggers.MainView = this.gvTriggers;
            this.grdTriggers.Name = "grdTriggers";
            this.grdTriggers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboLetter,
            this.cboKeys,
            this.chkPrinterOptions,
            this.chkPrintPreview});
            this.grdTriggers.Size = new System.Drawing.Size(1018, 482);
            this.grdTriggers.TabIndex = 1;
            this.grdTriggers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTriggers});
            // 
            // bsTriggers
            // 
            this.bsTriggers.DataSource = typeof(DPMS.Business.Letters.TLetterTrigger);
            // 
            // gvTriggers
            // 
            this.gvTriggers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLetterID,
            this.colLetterShortKey,
            this.colPrinter,
            this.colSendToPrinter,
            this.colPrintPreview,
            this.colSendToQueue,
            this.colPromptWhenPrint});
            this.gvTriggers.GridControl = this.grdTriggers;
            this.gvTriggers.Name = "gvTriggers";
            this.gvTriggers.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvTriggers.OptionsView.ShowGroupPanel = false;
            // 
            // colLetterID
            // 
            this.colLetterID.Caption = "Letter";
            this.colLetterID.ColumnEdit = this.cboLetter;
            this.colLetterID.FieldName = "LetterID";
            this.colLetterID.Name = "colLetterID";
            this.colLetterID.Visible = true;
            this.colLetterID.VisibleIndex = 0;
            this.colLetterID.Width = 286;
            // 
            // cboLetter
            // 
            this.cboLetter.AutoHeight = false;
            this.cboLetter.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboLetter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLetter.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LetterName", "Letter Name", 69, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboLetter.DataSource = this.bsLetters;
            this.cboLetter.DisplayMember = "LetterName";
            this.cboLetter.Name = "cboLetter";
            this.cboLetter.NullText = "";
            this.cboLetter.ShowFooter = false;
            this.cboLetter.ShowHeader = false;
            this.cboLetter.ValueMember = "LetterID";
            // 
            // bsLetters
            // 
            this.bsLetters.DataSource = typeof(DPMS.Business.Letters.TLetter);
            // 
            // colLetterShortKey
            // 
            this.colLetterShortKey.Caption = "Shortcut";
            this.colLetterShortKey.ColumnEdit = this.cboKeys;
            this.colLetterShortKey.FieldName = "LetterShortKey";
            this.colLetterShortKey.Name = "colLetterShortKey";
            this.colLetterShortKey.OptionsColumn.FixedWidth = true;
            this.colLetterShortKey.Visible = true;
            this.colLetterShortKey.VisibleIndex = 1;
            this.colLetterShortKey.Width = 100;
            // 
            // cboKeys
            // 
            this.cboKeys.AutoHeight = false;
            this.cboKeys.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboKeys.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKeys.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key")});
            this.cboKeys.DataSource = this.bsKeys;
            this.cboKeys.DisplayMember = "Key";
            this.cboKeys.Name = "cboKeys";
            this.cboKeys.NullText = "";
            this.cboKeys.ShowFooter = false;
            this.cboKeys.ShowHeader = false;
            this.cboKeys.ValueMember = "Value";
            // 
            // colPrinter
            // 
            this.colPrinter.FieldName = "Printer";
            this.colPrinter.Name = "colPrinter";
            this.colPrinter.Visible = true;
            this.colPrinter.VisibleIndex = 2;
            this.colPrinter.Width = 274;
            // 
            // colSendToPrinter
            // 
            this.colSendToPrinter.ColumnEdit = this.chkPrinterOptions;
            this.colSendToPrinter.FieldName = "SendToPrinter";
            this.colSendToPrinter.Name = "colSendToPrinter";
            this.colSendToPrinter.OptionsColumn.FixedWidth = true;
            this.colSendToPrinter.Visible = true;
            this.colSendToPrinter.VisibleIndex = 3;
            this.colSendToPrinter.Width = 85;
            // 
            // chkPrinterOptions
            // 
            this.chkPrinterOptions.AutoHeight = false;
            this.chkPrinterOptions.Name = "chkPrinterOptions";
            this.chkPrinterOptions.EditValueChanged += new System.EventHandler(this.chkPrinterOptions_EditValueChanged);
            // 
            // colPrintPreview
            // 
            this.colPrintPreview.ColumnEdit = this.chkPrintPreview;
            this.colPrintPreview.FieldName = "PrintPreview";
            this.colPrintPreview.Name = "colPrintPreview";
            this.colPrintPreview.OptionsColumn.FixedWidth = true;
            this.colPrintPreview.Visible = true;
            this.colPrintPreview.VisibleIndex = 4;
            this.colPrintPreview.Width = 70;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoHeight = false;
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.EditValueChanged += new System.EventHandler(this.chkPrintPreview_EditValueChanged);
            // 
            // colSendToQueue
            // 
            this.colSendToQueue.ColumnEdit = this.chkPrinterOptions;
            this.colSendToQueue.FieldName = "SendToQueue";
            this.colSendToQueue.Name = "colSendToQueue";
            this.colSendToQueue.OptionsColumn.FixedWidth = true;
            this.colSendToQueue.Visible = true;
            this.colSendToQueue.VisibleIndex = 5;
            this.colSendToQueue.Width = 85;
            // 
            // colPromptWhenPrint
            // 
            this.colPromptWhenPrint.ColumnEdit = this.chkPrinterOptions;
            this.colPromptWhenPrint.FieldName = "PromptWhenPrint";
            this.colPromptWhenPrint.Name = "colPromptWhenPrint";
            this.colPromptWhenPrint.OptionsColumn.FixedWidth = true;
            this.colPromptWhenPrint.Visible = true;
            this.colPromptWhenPrint.VisibleIndex = 6;
            this.colPromptWhenPrint.Width = 100;
            // 
            // frmMaintLetterTriggers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 523);
            this.ControlBox = false;
            this.Controls.Add(this.grdTriggers);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintLetterTriggers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Letter Trigger Maintenance";
            this.Load += new System.EventHandler(this.frmMaintLetterTriggers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLetter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrinterOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl grdTriggers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTriggers;
        private System.Windows.Forms.BindingSource bsTriggers;
        private GridColumn colLetterShortKey;
        private GridColumn colLetterID;
        private GridColumn colSendToPrinter;
        private GridColumn colPrintPreview;
        private GridColumn colSendToQueue;
        private GridColumn colPromptWhenPrint;
        private GridColumn colPrinter;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboLetter;
        private System.Windows.Forms.BindingSource bsLetters;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboKeys;
        private System.Windows.Forms.BindingSource bsKeys;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPrinterOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPrintPreview;
    }
}
