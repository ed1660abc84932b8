namespace DPMS.Reports
{
    partial class frmTreatmentReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ToolTip ToolTip1;
        private DevExpress.XtraEditors.SimpleButton butPrint;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraEditors.SimpleButton butPreview;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.RadioGroup rdgPrintOptions;
        private DevExpress.XtraEditors.GroupControl grpPrintOptions;
        private DevExpress.XtraEditors.LabelControl labelControl1;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTreatmentReport));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.butPrint = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butPreview = new DevExpress.XtraEditors.SimpleButton();
            this.rdgPrintOptions = new DevExpress.XtraEditors.RadioGroup();
            this.grpPrintOptions = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkPrintGraphics = new DevExpress.XtraEditors.CheckEdit();
            this.chkGraphicalChart = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseTimeStamp = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPrintOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintOptions)).BeginInit();
            this.grpPrintOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintGraphics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGraphicalChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTimeStamp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Enabled = false;
            this.deEndDate.Location = new System.Drawing.Point(143, 145);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEndDate.Size = new System.Drawing.Size(91, 20);
            this.deEndDate.TabIndex = 5;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Enabled = false;
            this.deStartDate.Location = new System.Drawing.Point(30, 145);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartDate.Size = new System.Drawing.Size(91, 20);
            this.deStartDate.TabIndex = 3;
            // 
            // butPrint
            // 
            this.butPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.Location = new System.Drawing.Point(102, 179);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 23);
            this.butPrint.TabIndex = 6;
            this.butPrint.Text = "&Print";
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.Location = new System.Drawing.Point(264, 179);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 8;
            this.butCancel.Text = "&Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butPreview
            // 
            this.butPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPreview.Image = ((System.Drawing.Image)(resources.GetObject("butPreview.Image")));
            this.butPreview.Location = new System.Drawing.Point(183, 179);
            this.butPreview.Name = "butPreview";
            this.butPreview.Size = new System.Drawing.Size(75, 23);
            this.butPreview.TabIndex = 7;
            this.butPreview.Text = "Pre&view";
            this.butPreview.Click += new System.EventHandler(this.butPreview_Click);
            // 
            // rdgPrintOptions
            // 
            this.rdgPrintOptions.Location = new System.Drawing.Point(5, 43);
            this.rdgPrintOptions.Name = "rdgPrintOptions";
            this.rdgPrintOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgPrintOptions.Properties.Appearance.Options.UseBackColor = true;
            this.rdgPrintOptions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgPrintOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All Treatments"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Selected Treatments"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dates")});
            this.rdgPrintOptions.Size = new System.Drawing.Size(127, 96);
            this.rdgPrintOptions.TabIndex = 0;
            this.rdgPrintOptions.EditValueChanged += new System.EventHandler(this.rdgPrintOptions_EditValueChanged);
            // 
            // grpPrintOptions
            // 
            this.grpPrintOptions.CaptionImage = ((System.Drawing.Image)(resources.GetObject("grpPrintOptions.CaptionImage")));
            this.grpPrintOptions.Controls.Add(this.chkUseTimeStamp);
            this.grpPrintOptions.Controls.Add(this.labelControl1);
            this.grpPrintOptions.Controls.Add(this.butPrint);
            this.grpPrintOptions.Controls.Add(this.deEndDate);
            this.grpPrintOptions.Controls.Add(this.butCancel);
            this.grpPrintOptions.Controls.Add(this.butPreview);
            this.grpPrintOptions.Controls.Add(this.chkPrintGraphics);
            this.grpPrintOptions.Controls.Add(this.deStartDate);
            this.grpPrintOptions.Controls.Add(this.chkGraphicalChart);
            this.grpPrintOptions.Controls.Add(this.rdgPrintOptions);
            this.grpPrintOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPrintOptions.Location = new System.Drawing.Point(0, 0);
            this.grpPrintOptions.Name = "grpPrintOptions";
            this.grpPrintOptions.Size = new System.Drawing.Size(351, 214);
            this.grpPrintOptions.TabIndex = 0;
            this.grpPrintOptions.Text = "Print Options";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(127, 152);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "to";
            // 
            // chkPrintGraphics
            // 
            this.chkPrintGraphics.EditValue = true;
            this.chkPrintGraphics.Location = new System.Drawing.Point(184, 52);
            this.chkPrintGraphics.Name = "chkPrintGraphics";
            this.chkPrintGraphics.Properties.Caption = "Print Graphics";
            this.chkPrintGraphics.Size = new System.Drawing.Size(127, 19);
            this.chkPrintGraphics.TabIndex = 1;
            this.chkPrintGraphics.CheckedChanged += new System.EventHandler(this.chkPrintGraphics_CheckedChanged);
            // 
            // chkGraphicalChart
            // 
            this.chkGraphicalChart.Location = new System.Drawing.Point(199, 77);
            this.chkGraphicalChart.Name = "chkGraphicalChart";
            this.chkGraphicalChart.Properties.Caption = "Use Graphical Chart";
            this.chkGraphicalChart.Size = new System.Drawing.Size(120, 19);
            this.chkGraphicalChart.TabIndex = 2;
            // 
            // chkUseTimeStamp
            // 
            this.chkUseTimeStamp.EditValue = true;
            this.chkUseTimeStamp.Location = new System.Drawing.Point(183, 111);
            this.chkUseTimeStamp.Name = "chkUseTimeStamp";
            this.chkUseTimeStamp.Properties.Caption = "Include Time with Date";
            this.chkUseTimeStamp.Size = new System.Drawing.Size(142, 19);
            this.chkUseTimeStamp.TabIndex = 9;
            // 
            // frmTreatmentReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(351, 214);
            this.Controls.Add(this.grpPrintOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTreatmentReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "2559";
            this.Text = "Print Treatment Plan";
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPrintOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintOptions)).EndInit();
            this.grpPrintOptions.ResumeLayout(false);
            this.grpPrintOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintGraphics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGraphicalChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTimeStamp.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.CheckEdit chkPrintGraphics;
        private DevExpress.XtraEditors.CheckEdit chkGraphicalChart;
        private DevExpress.XtraEditors.CheckEdit chkUseTimeStamp;
    }
}
