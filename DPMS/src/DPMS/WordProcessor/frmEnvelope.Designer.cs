namespace DPMS.WordProcessor
{
    partial class frmEnvelope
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
            this.memoDeliveryAddress = new DevExpress.XtraEditors.MemoEdit();
            this.memoReturnAddress = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchPatient = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBillParty = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEnvelopeSize = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDeliveryAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoReturnAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnvelopeSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoDeliveryAddress
            // 
            this.memoDeliveryAddress.Location = new System.Drawing.Point(12, 33);
            this.memoDeliveryAddress.Name = "memoDeliveryAddress";
            this.memoDeliveryAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDeliveryAddress.Size = new System.Drawing.Size(272, 96);
            this.memoDeliveryAddress.TabIndex = 0;
            // 
            // memoReturnAddress
            // 
            this.memoReturnAddress.Location = new System.Drawing.Point(12, 160);
            this.memoReturnAddress.Name = "memoReturnAddress";
            this.memoReturnAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoReturnAddress.Size = new System.Drawing.Size(272, 96);
            this.memoReturnAddress.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 141);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Return Address:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(85, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Delivery Address:";
            // 
            // btnSearchPatient
            // 
            this.btnSearchPatient.Location = new System.Drawing.Point(118, 4);
            this.btnSearchPatient.Name = "btnSearchPatient";
            this.btnSearchPatient.Size = new System.Drawing.Size(51, 23);
            this.btnSearchPatient.TabIndex = 4;
            this.btnSearchPatient.Text = "Patient";
            this.btnSearchPatient.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(232, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(52, 23);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "Dentist";
            // 
            // btnBillParty
            // 
            this.btnBillParty.Location = new System.Drawing.Point(175, 4);
            this.btnBillParty.Name = "btnBillParty";
            this.btnBillParty.Size = new System.Drawing.Size(51, 23);
            this.btnBillParty.TabIndex = 6;
            this.btnBillParty.Text = "Bill Party";
            this.btnBillParty.Click += new System.EventHandler(this.btnBillParty_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(456, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(456, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(307, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Envelope Size:";
            // 
            // txtEnvelopeSize
            // 
            this.txtEnvelopeSize.EditValue = "Size 10 (4 1/8 x 9 1/2 in)";
            this.txtEnvelopeSize.Location = new System.Drawing.Point(307, 108);
            this.txtEnvelopeSize.Name = "txtEnvelopeSize";
            this.txtEnvelopeSize.Properties.ReadOnly = true;
            this.txtEnvelopeSize.Size = new System.Drawing.Size(215, 20);
            this.txtEnvelopeSize.TabIndex = 10;
            // 
            // frmEnvelope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(534, 268);
            this.Controls.Add(this.txtEnvelopeSize);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBillParty);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnSearchPatient);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoReturnAddress);
            this.Controls.Add(this.memoDeliveryAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvelope";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envelope";
            ((System.ComponentModel.ISupportInitialize)(this.memoDeliveryAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoReturnAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnvelopeSize.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoDeliveryAddress;
        private DevExpress.XtraEditors.MemoEdit memoReturnAddress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearchPatient;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnBillParty;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtEnvelopeSize;
    }
}
