using System.ComponentModel;

namespace DPMS.UI.Forms.Financial
{
    partial class frmEmailPrintOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailPrintOption));
            this.gcOptions = new DevExpress.XtraEditors.GroupControl();
            this.cmdDone = new DevExpress.XtraEditors.SimpleButton();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lueEmails = new DevExpress.XtraEditors.LookUpEdit();
            this.chkEmailTextbox = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkEmailDropdown = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOptions)).BeginInit();
            this.gcOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDropdown.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcOptions
            // 
            this.gcOptions.CaptionImage = ((System.Drawing.Image)(resources.GetObject("gcOptions.CaptionImage")));
            this.gcOptions.Controls.Add(this.cmdDone);
            this.gcOptions.Controls.Add(this.txtEmail);
            this.gcOptions.Controls.Add(this.lueEmails);
            this.gcOptions.Controls.Add(this.chkEmailTextbox);
            this.gcOptions.Controls.Add(this.chkPrint);
            this.gcOptions.Controls.Add(this.chkEmailDropdown);
            this.gcOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOptions.Location = new System.Drawing.Point(0, 0);
            this.gcOptions.Name = "gcOptions";
            this.gcOptions.Size = new System.Drawing.Size(313, 149);
            this.gcOptions.TabIndex = 0;
            this.gcOptions.Text = "Please select an option(s).";
            // 
            // cmdDone
            // 
            this.cmdDone.Location = new System.Drawing.Point(203, 119);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(98, 23);
            this.cmdDone.TabIndex = 1;
            this.cmdDone.Text = "Done";
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(115, 93);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(185, 20);
            this.txtEmail.TabIndex = 4;
            // 
            // lueEmails
            // 
            this.lueEmails.Location = new System.Drawing.Point(115, 68);
            this.lueEmails.Name = "lueEmails";
            this.lueEmails.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmails.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Email", "Email")});
            this.lueEmails.Properties.DisplayMember = "Email";
            this.lueEmails.Properties.NullText = "";
            this.lueEmails.Properties.NullValuePrompt = "No Emails.";
            this.lueEmails.Size = new System.Drawing.Size(186, 20);
            this.lueEmails.TabIndex = 3;
            // 
            // chkEmailTextbox
            // 
            this.chkEmailTextbox.Location = new System.Drawing.Point(5, 93);
            this.chkEmailTextbox.Name = "chkEmailTextbox";
            this.chkEmailTextbox.Properties.Caption = "Email Receipt To:";
            this.chkEmailTextbox.Size = new System.Drawing.Size(106, 19);
            this.chkEmailTextbox.TabIndex = 2;
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(5, 43);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "Print Receipt";
            this.chkPrint.Size = new System.Drawing.Size(106, 19);
            this.chkPrint.TabIndex = 1;
            // 
            // chkEmailDropdown
            // 
            this.chkEmailDropdown.Location = new System.Drawing.Point(5, 68);
            this.chkEmailDropdown.Name = "chkEmailDropdown";
            this.chkEmailDropdown.Properties.Caption = "Email Receipt";
            this.chkEmailDropdown.Size = new System.Drawing.Size(106, 19);
            this.chkEmailDropdown.TabIndex = 0;
            // 
            // frmEmailPrintOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 149);
            this.ControlBox = false;
            this.Controls.Add(this.gcOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEmailPrintOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Email and Print Options";
            ((System.ComponentModel.ISupportInitialize)(this.gcOptions)).EndInit();
            this.gcOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDropdown.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcOptions;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LookUpEdit lueEmails;
        private DevExpress.XtraEditors.CheckEdit chkEmailTextbox;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.CheckEdit chkEmailDropdown;
        private DevExpress.XtraEditors.SimpleButton cmdDone;
    }
}
