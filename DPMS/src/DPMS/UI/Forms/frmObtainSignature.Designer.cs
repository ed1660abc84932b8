using DPMS.Signature;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DPMS.UI.Forms {
  partial class frmObtainSignature {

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
      this.lblWait = new DevExpress.XtraEditors.LabelControl();
      this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
      this.ucTopazSig1 = new DPMS.Signature.ucTopazSig();
      this.cmdAttach = new DevExpress.XtraEditors.SimpleButton();
      this.cmdReSign = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // lblWait
      // 
      this.lblWait.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
      this.lblWait.Appearance.ForeColor = System.Drawing.Color.Black;
      this.lblWait.Appearance.Options.UseFont = true;
      this.lblWait.Appearance.Options.UseForeColor = true;
      this.lblWait.Location = new System.Drawing.Point(23, 12);
      this.lblWait.Name = "lblWait";
      this.lblWait.Size = new System.Drawing.Size(234, 24);
      this.lblWait.TabIndex = 0;
      this.lblWait.Text = "Please sign signature pad.";
      // 
      // cmdCancel
      // 
      this.cmdCancel.Location = new System.Drawing.Point(356, 103);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(110, 23);
      this.cmdCancel.TabIndex = 1;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // ucTopazSig1
      // 
      this.ucTopazSig1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ucTopazSig1.Location = new System.Drawing.Point(23, 45);
      this.ucTopazSig1.Name = "ucTopazSig1";
      this.ucTopazSig1.SigText = "Please Sign";
      this.ucTopazSig1.Size = new System.Drawing.Size(314, 81);
      this.ucTopazSig1.TabIndex = 2;
      // 
      // cmdAttach
      // 
      this.cmdAttach.Location = new System.Drawing.Point(356, 45);
      this.cmdAttach.Name = "cmdAttach";
      this.cmdAttach.Size = new System.Drawing.Size(110, 23);
      this.cmdAttach.TabIndex = 3;
      this.cmdAttach.Text = "Confirm";
      this.cmdAttach.Click += new System.EventHandler(this.cmdAttach_Click);
      // 
      // cmdReSign
      // 
      this.cmdReSign.Location = new System.Drawing.Point(356, 74);
      this.cmdReSign.Name = "cmdReSign";
      this.cmdReSign.Size = new System.Drawing.Size(110, 23);
      this.cmdReSign.TabIndex = 4;
      this.cmdReSign.Text = "Re-Sign";
      this.cmdReSign.Click += new System.EventHandler(this.cmdReSign_Click);
      // 
      // frmObtainSignature
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(489, 134);
      this.ControlBox = false;
      this.Controls.Add(this.cmdReSign);
      this.Controls.Add(this.cmdAttach);
      this.Controls.Add(this.ucTopazSig1);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.lblWait);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "frmObtainSignature";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Signature";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblWait;
    private DevExpress.XtraEditors.SimpleButton cmdCancel;
    private ucTopazSig ucTopazSig1;
    private DevExpress.XtraEditors.SimpleButton cmdAttach;
    private DevExpress.XtraEditors.SimpleButton cmdReSign;
  }
}
