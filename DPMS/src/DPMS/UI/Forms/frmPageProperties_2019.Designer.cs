using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DPMS.UI.Forms {
  partial class frmPageProperties_2019 {

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPageProperties_2019));
      this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
      this.grpProperties = new DevExpress.XtraEditors.GroupControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.lblSize = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.txtPageComment = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.lblIsPDF = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.lblAppointment = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.lblDateModified = new DevExpress.XtraEditors.LabelControl();
      this.lblDocumentName = new DevExpress.XtraEditors.LabelControl();
      this.lblPatientName = new DevExpress.XtraEditors.LabelControl();
      this.lblDocumentType = new DevExpress.XtraEditors.LabelControl();
      this.bsProperties = new BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.grpProperties)).BeginInit();
      this.grpProperties.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPageComment.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsProperties)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonClose
      // 
      this.simpleButtonClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonClose.ImageOptions.Image")));
      this.simpleButtonClose.Location = new System.Drawing.Point(368, 275);
      this.simpleButtonClose.Name = "simpleButtonClose";
      this.simpleButtonClose.Size = new System.Drawing.Size(75, 23);
      this.simpleButtonClose.TabIndex = 7;
      this.simpleButtonClose.Text = "&Close";
      this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
      // 
      // grpProperties
      // 
      this.grpProperties.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("grpProperties.CaptionImageOptions.Image")));
      this.grpProperties.Controls.Add(this.labelControl9);
      this.grpProperties.Controls.Add(this.simpleButtonClose);
      this.grpProperties.Controls.Add(this.lblSize);
      this.grpProperties.Controls.Add(this.labelControl1);
      this.grpProperties.Controls.Add(this.labelControl4);
      this.grpProperties.Controls.Add(this.labelControl2);
      this.grpProperties.Controls.Add(this.txtPageComment);
      this.grpProperties.Controls.Add(this.labelControl3);
      this.grpProperties.Controls.Add(this.labelControl5);
      this.grpProperties.Controls.Add(this.lblIsPDF);
      this.grpProperties.Controls.Add(this.labelControl6);
      this.grpProperties.Controls.Add(this.lblAppointment);
      this.grpProperties.Controls.Add(this.labelControl7);
      this.grpProperties.Controls.Add(this.lblDateModified);
      this.grpProperties.Controls.Add(this.lblDocumentName);
      this.grpProperties.Controls.Add(this.lblPatientName);
      this.grpProperties.Controls.Add(this.lblDocumentType);
      this.grpProperties.Dock = DockStyle.Fill;
      this.grpProperties.Location = new System.Drawing.Point(0, 0);
      this.grpProperties.Name = "grpProperties";
      this.grpProperties.Size = new System.Drawing.Size(469, 310);
      this.grpProperties.TabIndex = 21;
      this.grpProperties.Text = "Page Properties";
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(9, 187);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(57, 13);
      this.labelControl9.TabIndex = 33;
      this.labelControl9.Text = "Description:";
      // 
      // lblSize
      // 
      this.lblSize.Location = new System.Drawing.Point(115, 167);
      this.lblSize.Name = "lblSize";
      this.lblSize.Size = new System.Drawing.Size(0, 13);
      this.lblSize.TabIndex = 36;
      this.lblSize.Visible = false;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(9, 54);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(82, 13);
      this.labelControl1.TabIndex = 21;
      this.labelControl1.Text = "Document Name:";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(9, 168);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(23, 13);
      this.labelControl4.TabIndex = 35;
      this.labelControl4.Text = "Size:";
      this.labelControl4.Visible = false;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(9, 73);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(79, 13);
      this.labelControl2.TabIndex = 22;
      this.labelControl2.Text = "Document Type:";
      // 
      // txtPageComment
      // 
      this.txtPageComment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "Description", true));
      this.txtPageComment.Location = new System.Drawing.Point(115, 186);
      this.txtPageComment.Name = "txtPageComment";
      this.txtPageComment.Size = new System.Drawing.Size(330, 72);
      this.txtPageComment.TabIndex = 34;
      this.txtPageComment.TemplateCategory = null;
      this.txtPageComment.UseTemplates = true;

      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(9, 92);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(68, 13);
      this.labelControl3.TabIndex = 23;
      this.labelControl3.Text = "Patient Name:";
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(9, 111);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(70, 13);
      this.labelControl5.TabIndex = 24;
      this.labelControl5.Text = "Date Modified:";
      this.labelControl5.Visible = false;
      // 
      // lblIsPDF
      // 
      this.lblIsPDF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "IsPdf", true));
      this.lblIsPDF.Location = new System.Drawing.Point(115, 149);
      this.lblIsPDF.Name = "lblIsPDF";
      this.lblIsPDF.Size = new System.Drawing.Size(0, 13);
      this.lblIsPDF.TabIndex = 32;
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(9, 130);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(65, 13);
      this.labelControl6.TabIndex = 25;
      this.labelControl6.Text = "Appointment:";
      // 
      // lblAppointment
      // 
      this.lblAppointment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "Appointment", true));
      this.lblAppointment.Location = new System.Drawing.Point(115, 130);
      this.lblAppointment.Name = "lblAppointment";
      this.lblAppointment.Size = new System.Drawing.Size(0, 13);
      this.lblAppointment.TabIndex = 31;
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(9, 149);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(35, 13);
      this.labelControl7.TabIndex = 26;
      this.labelControl7.Text = "Is PDF:";
      // 
      // lblDateModified
      // 
      this.lblDateModified.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "DateModified", true));
      this.lblDateModified.Location = new System.Drawing.Point(115, 111);
      this.lblDateModified.Name = "lblDateModified";
      this.lblDateModified.Size = new System.Drawing.Size(0, 13);
      this.lblDateModified.TabIndex = 30;
      this.lblDateModified.Visible = false;
      // 
      // lblDocumentName
      // 
      this.lblDocumentName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "DocumentName", true));
      this.lblDocumentName.Location = new System.Drawing.Point(115, 54);
      this.lblDocumentName.Name = "lblDocumentName";
      this.lblDocumentName.Size = new System.Drawing.Size(0, 13);
      this.lblDocumentName.TabIndex = 27;
      // 
      // lblPatientName
      // 
      this.lblPatientName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "PatientName", true));
      this.lblPatientName.Location = new System.Drawing.Point(115, 92);
      this.lblPatientName.Name = "lblPatientName";
      this.lblPatientName.Size = new System.Drawing.Size(0, 13);
      this.lblPatientName.TabIndex = 29;
      // 
      // lblDocumentType
      // 
      this.lblDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProperties, "DocumentType", true));
      this.lblDocumentType.Location = new System.Drawing.Point(115, 73);
      this.lblDocumentType.Name = "lblDocumentType";
      this.lblDocumentType.Size = new System.Drawing.Size(0, 13);
      this.lblDocumentType.TabIndex = 28;
      // 
      // bsProperties
      // 
      this.bsProperties.DataSource = typeof(frmPageProperties_2019Model);

      // 
      // frmPageProperties_2019
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(469, 310);
      this.ControlBox = false;
      this.Controls.Add(this.grpProperties);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "frmPageProperties_2019";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Page Properties";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPageProperties_FormClosing);
      this.Load += new System.EventHandler(this.frmPageProperties_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grpProperties)).EndInit();
      this.grpProperties.ResumeLayout(false);
      this.grpProperties.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPageComment.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsProperties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    private DevExpress.XtraEditors.GroupControl grpProperties;
    private DevExpress.XtraEditors.LabelControl lblSize;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DPMS.Controls.MemoEdits.TemplateMemoEdit txtPageComment;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl lblIsPDF;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl lblAppointment;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl lblDateModified;
    private DevExpress.XtraEditors.LabelControl lblDocumentName;
    private DevExpress.XtraEditors.LabelControl lblPatientName;
    private DevExpress.XtraEditors.LabelControl lblDocumentType;
    private BindingSource bsProperties;
    private DevExpress.XtraEditors.LabelControl labelControl9;
  }
}
