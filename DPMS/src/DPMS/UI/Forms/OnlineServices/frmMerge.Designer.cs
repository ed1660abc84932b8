namespace DPMS.UI.Forms.OnlineServices
{
    partial class frmMerge
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMerge));
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.lblSmileLinkData = new DevExpress.XtraEditors.LabelControl();
            this.lblOnlineServicesData = new DevExpress.XtraEditors.LabelControl();
            this.lblAcceptedData = new DevExpress.XtraEditors.LabelControl();
            this.grpMerge = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tblMerge = new System.Windows.Forms.TableLayoutPanel();
            this.rdoPatientImageNoImage = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPatientImageOnlineServices = new DevExpress.XtraEditors.CheckEdit();
            this.rdoPatientImageSmileLink = new DevExpress.XtraEditors.CheckEdit();
            this.picPatientImageOnlineServices = new DevExpress.XtraEditors.PictureEdit();
            this.picPatientImageSmileLink = new DevExpress.XtraEditors.PictureEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarkAllOnlineServices = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarkAllSmileLink = new DevExpress.XtraEditors.SimpleButton();
            this.lblStep = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpMerge)).BeginInit();
            this.grpMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPatientImageNoImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPatientImageOnlineServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPatientImageSmileLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPatientImageOnlineServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPatientImageSmileLink.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(847, 527);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "&Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblSmileLinkData
            // 
            this.lblSmileLinkData.Location = new System.Drawing.Point(398, 44);
            this.lblSmileLinkData.Name = "lblSmileLinkData";
            this.lblSmileLinkData.Size = new System.Drawing.Size(68, 13);
            this.lblSmileLinkData.TabIndex = 1;
            this.lblSmileLinkData.Text = "SmileLink Data";
            // 
            // lblOnlineServicesData
            // 
            this.lblOnlineServicesData.Location = new System.Drawing.Point(614, 44);
            this.lblOnlineServicesData.Name = "lblOnlineServicesData";
            this.lblOnlineServicesData.Size = new System.Drawing.Size(99, 13);
            this.lblOnlineServicesData.TabIndex = 2;
            this.lblOnlineServicesData.Text = "Online Services Data";
            // 
            // lblAcceptedData
            // 
            this.lblAcceptedData.Location = new System.Drawing.Point(869, 44);
            this.lblAcceptedData.Name = "lblAcceptedData";
            this.lblAcceptedData.Size = new System.Drawing.Size(71, 13);
            this.lblAcceptedData.TabIndex = 3;
            this.lblAcceptedData.Text = "Accepted Data";
            // 
            // grpMerge
            // 
            this.grpMerge.CaptionImage = ((System.Drawing.Image)(resources.GetObject("grpMerge.CaptionImage")));
            this.grpMerge.Controls.Add(this.panelControl1);
            this.grpMerge.Controls.Add(this.btnClose);
            this.grpMerge.Controls.Add(this.btnMarkAllOnlineServices);
            this.grpMerge.Controls.Add(this.btnMarkAllSmileLink);
            this.grpMerge.Controls.Add(this.lblStep);
            this.grpMerge.Controls.Add(this.btnNext);
            this.grpMerge.Controls.Add(this.lblAcceptedData);
            this.grpMerge.Controls.Add(this.lblSmileLinkData);
            this.grpMerge.Controls.Add(this.lblOnlineServicesData);
            this.grpMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMerge.Location = new System.Drawing.Point(0, 0);
            this.grpMerge.LookAndFeel.SkinName = "Liquid Sky";
            this.grpMerge.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpMerge.Name = "grpMerge";
            this.grpMerge.Size = new System.Drawing.Size(1008, 562);
            this.grpMerge.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tblMerge);
            this.panelControl1.Controls.Add(this.rdoPatientImageNoImage);
            this.panelControl1.Controls.Add(this.rdoPatientImageOnlineServices);
            this.panelControl1.Controls.Add(this.rdoPatientImageSmileLink);
            this.panelControl1.Controls.Add(this.picPatientImageOnlineServices);
            this.panelControl1.Controls.Add(this.picPatientImageSmileLink);
            this.panelControl1.Location = new System.Drawing.Point(12, 63);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 458);
            this.panelControl1.TabIndex = 8;
            // 
            // tblMerge
            // 
            this.tblMerge.AutoScroll = true;
            this.tblMerge.ColumnCount = 1;
            this.tblMerge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMerge.Location = new System.Drawing.Point(2, 2);
            this.tblMerge.Name = "tblMerge";
            this.tblMerge.RowCount = 1;
            this.tblMerge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMerge.Size = new System.Drawing.Size(980, 454);
            this.tblMerge.TabIndex = 0;
            // 
            // rdoPatientImageNoImage
            // 
            this.rdoPatientImageNoImage.Location = new System.Drawing.Point(441, 351);
            this.rdoPatientImageNoImage.Name = "rdoPatientImageNoImage";
            this.rdoPatientImageNoImage.Properties.Caption = "Select None";
            this.rdoPatientImageNoImage.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoPatientImageNoImage.Properties.RadioGroupIndex = 2;
            this.rdoPatientImageNoImage.Size = new System.Drawing.Size(106, 19);
            this.rdoPatientImageNoImage.TabIndex = 13;
            this.rdoPatientImageNoImage.TabStop = false;
            this.rdoPatientImageNoImage.Visible = false;
            // 
            // rdoPatientImageOnlineServices
            // 
            this.rdoPatientImageOnlineServices.Location = new System.Drawing.Point(613, 187);
            this.rdoPatientImageOnlineServices.Name = "rdoPatientImageOnlineServices";
            this.rdoPatientImageOnlineServices.Properties.Caption = "";
            this.rdoPatientImageOnlineServices.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoPatientImageOnlineServices.Properties.RadioGroupIndex = 2;
            this.rdoPatientImageOnlineServices.Size = new System.Drawing.Size(18, 19);
            this.rdoPatientImageOnlineServices.TabIndex = 12;
            this.rdoPatientImageOnlineServices.TabStop = false;
            this.rdoPatientImageOnlineServices.Visible = false;
            // 
            // rdoPatientImageSmileLink
            // 
            this.rdoPatientImageSmileLink.Location = new System.Drawing.Point(90, 187);
            this.rdoPatientImageSmileLink.Name = "rdoPatientImageSmileLink";
            this.rdoPatientImageSmileLink.Properties.Caption = "";
            this.rdoPatientImageSmileLink.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rdoPatientImageSmileLink.Properties.RadioGroupIndex = 2;
            this.rdoPatientImageSmileLink.Size = new System.Drawing.Size(18, 19);
            this.rdoPatientImageSmileLink.TabIndex = 11;
            this.rdoPatientImageSmileLink.TabStop = false;
            this.rdoPatientImageSmileLink.Visible = false;
            // 
            // picPatientImageOnlineServices
            // 
            this.picPatientImageOnlineServices.Location = new System.Drawing.Point(637, 71);
            this.picPatientImageOnlineServices.Name = "picPatientImageOnlineServices";
            this.picPatientImageOnlineServices.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picPatientImageOnlineServices.Size = new System.Drawing.Size(250, 250);
            this.picPatientImageOnlineServices.TabIndex = 10;
            this.picPatientImageOnlineServices.Visible = false;
            this.picPatientImageOnlineServices.Click += new System.EventHandler(this.picPatientImageOnlineServices_Click);
            // 
            // picPatientImageSmileLink
            // 
            this.picPatientImageSmileLink.Location = new System.Drawing.Point(114, 71);
            this.picPatientImageSmileLink.Name = "picPatientImageSmileLink";
            this.picPatientImageSmileLink.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picPatientImageSmileLink.Size = new System.Drawing.Size(250, 250);
            this.picPatientImageSmileLink.TabIndex = 9;
            this.picPatientImageSmileLink.Visible = false;
            this.picPatientImageSmileLink.Click += new System.EventHandler(this.picPatientImageSmileLink_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(928, 527);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMarkAllOnlineServices
            // 
            this.btnMarkAllOnlineServices.Location = new System.Drawing.Point(719, 527);
            this.btnMarkAllOnlineServices.Name = "btnMarkAllOnlineServices";
            this.btnMarkAllOnlineServices.Size = new System.Drawing.Size(122, 23);
            this.btnMarkAllOnlineServices.TabIndex = 6;
            this.btnMarkAllOnlineServices.Text = "Mark all &Online Services";
            this.btnMarkAllOnlineServices.Click += new System.EventHandler(this.btnMarkAllOnlineServices_Click);
            // 
            // btnMarkAllSmileLink
            // 
            this.btnMarkAllSmileLink.Location = new System.Drawing.Point(591, 527);
            this.btnMarkAllSmileLink.Name = "btnMarkAllSmileLink";
            this.btnMarkAllSmileLink.Size = new System.Drawing.Size(122, 23);
            this.btnMarkAllSmileLink.TabIndex = 5;
            this.btnMarkAllSmileLink.Text = "Mark all &SmileLink";
            this.btnMarkAllSmileLink.Click += new System.EventHandler(this.btnMarkAllSmileLink_Click);
            // 
            // lblStep
            // 
            this.lblStep.Location = new System.Drawing.Point(453, 14);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(0, 13);
            this.lblStep.TabIndex = 0;
            // 
            // frmMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.ControlBox = false;
            this.Controls.Add(this.grpMerge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Online Services Merge";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMerge_FormClosing);
            this.Load += new System.EventHandler(this.frmMerge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpMerge)).EndInit();
            this.grpMerge.ResumeLayout(false);
            this.grpMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoPatientImageNoImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPatientImageOnlineServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoPatientImageSmileLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPatientImageOnlineServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPatientImageSmileLink.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.LabelControl lblSmileLinkData;
        private DevExpress.XtraEditors.LabelControl lblOnlineServicesData;
        private DevExpress.XtraEditors.LabelControl lblAcceptedData;
        private DevExpress.XtraEditors.GroupControl grpMerge;
        private DevExpress.XtraEditors.LabelControl lblStep;
        private DevExpress.XtraEditors.SimpleButton btnMarkAllOnlineServices;
        private DevExpress.XtraEditors.SimpleButton btnMarkAllSmileLink;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tblMerge;
        private DevExpress.XtraEditors.PictureEdit picPatientImageOnlineServices;
        private DevExpress.XtraEditors.PictureEdit picPatientImageSmileLink;
        private DevExpress.XtraEditors.CheckEdit rdoPatientImageOnlineServices;
        private DevExpress.XtraEditors.CheckEdit rdoPatientImageSmileLink;
        private DevExpress.XtraEditors.CheckEdit rdoPatientImageNoImage;
    }
}
