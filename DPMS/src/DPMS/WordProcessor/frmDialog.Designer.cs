namespace DPMS.WordProcessor
{
    partial class frmDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDialog));
            this.cmbFileName = new System.Windows.Forms.ComboBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gvLetters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtmodfd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnLetterID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblOpenInstructions = new DevExpress.XtraEditors.LabelControl();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCommand = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLetters)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbFileName
            // 
            this.cmbFileName.FormattingEnabled = true;
            this.cmbFileName.Location = new System.Drawing.Point(68, 297);
            this.cmbFileName.Name = "cmbFileName";
            this.cmbFileName.Size = new System.Drawing.Size(331, 21);
            this.cmbFileName.TabIndex = 1;
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(4, 33);
            this.gridControl.MainView = this.gvLetters;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(557, 257);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLetters});
            // 
            // gvLetters
            // 
            this.gvLetters.Appearance.FocusedRow.BackColor = System.Drawing.Color.DarkBlue;
            this.gvLetters.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvLetters.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvLetters.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvLetters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FileName,
            this.dtmodfd,
            this.columnLetterID});
            this.gvLetters.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvLetters.GridControl = this.gridControl;
            this.gvLetters.Name = "gvLetters";
            this.gvLetters.OptionsBehavior.Editable = false;
            this.gvLetters.OptionsBehavior.ReadOnly = true;
            this.gvLetters.OptionsFind.FindFilterColumns = "FileName";
            this.gvLetters.OptionsMenu.EnableColumnMenu = false;
            this.gvLetters.OptionsMenu.EnableFooterMenu = false;
            this.gvLetters.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvLetters.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLetters.OptionsView.BestFitMaxRowCount = 2;
            this.gvLetters.OptionsView.ShowAutoFilterRow = true;
            this.gvLetters.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvLetters.OptionsView.ShowGroupPanel = false;
            this.gvLetters.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvLetters.OptionsView.ShowIndicator = false;
            this.gvLetters.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvLetters.PaintStyleName = "Skin";
            this.gvLetters.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvLetters_KeyUp);
            this.gvLetters.DoubleClick += new System.EventHandler(this.gvLetters_DoubleClick);
            // 
            // FileName
            // 
            this.FileName.Caption = "File Name";
            this.FileName.FieldName = "LetterName";
            this.FileName.Name = "FileName";
            this.FileName.Visible = true;
            this.FileName.VisibleIndex = 0;
            this.FileName.Width = 350;
            // 
            // dtmodfd
            // 
            this.dtmodfd.Caption = "Last Used";
            this.dtmodfd.FieldName = "dtmodfdShort";
            this.dtmodfd.Name = "dtmodfd";
            this.dtmodfd.Visible = true;
            this.dtmodfd.VisibleIndex = 1;
            this.dtmodfd.Width = 205;
            // 
            // columnLetterID
            // 
            this.columnLetterID.Caption = "LetterID";
            this.columnLetterID.FieldName = "LetterID";
            this.columnLetterID.Name = "columnLetterID";
            // 
            // lblOpenInstructions
            // 
            this.lblOpenInstructions.Location = new System.Drawing.Point(12, 12);
            this.lblOpenInstructions.Name = "lblOpenInstructions";
            this.lblOpenInstructions.Size = new System.Drawing.Size(444, 13);
            this.lblOpenInstructions.TabIndex = 4;
            this.lblOpenInstructions.Text = "Start typing to filter the list of letters, or use your mouse to find the letter you wish to open.";
            this.lblOpenInstructions.Visible = false;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(10, 301);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(46, 13);
            this.lblFileName.TabIndex = 5;
            this.lblFileName.Text = "File Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(405, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCommand
            // 
            this.btnCommand.Location = new System.Drawing.Point(486, 295);
            this.btnCommand.Name = "btnCommand";
            this.btnCommand.Size = new System.Drawing.Size(75, 23);
            this.btnCommand.TabIndex = 7;
            this.btnCommand.Text = "&Save As";
            this.btnCommand.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // frmDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 325);
            this.Controls.Add(this.btnCommand);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblOpenInstructions);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.cmbFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save As";
            this.Load += new System.EventHandler(this.frmDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLetters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbFileName;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLetters;
        private DevExpress.XtraGrid.Columns.GridColumn FileName;
        private DevExpress.XtraGrid.Columns.GridColumn dtmodfd;
        private DevExpress.XtraGrid.Columns.GridColumn columnLetterID;
        private DevExpress.XtraEditors.LabelControl lblOpenInstructions;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCommand;
    }
}
