/*
 * Dialog that asks how the schedule should be printed. Closing through Print or Advanced copies
 * the two check boxes into ShowGraphical and ShowChartNumber. ShowAdvanced records which of the
 * two buttons was used. The caller reads these properties after the dialog closes.
 */
using DPMS.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI.Forms.Schedule
{
    public class frmSchedulerPrintOption : XtraForm
    {
        private IContainer components;

        public bool ShowGraphical
        {
            get;
            set;
        }

        public bool ShowChartNumber
        {
            get;
            set;
        }

        public bool ShowAdvanced
        {
            get;
            set;
        }

        private SimpleButton cmdPrint;

        private SimpleButton Cancel;

        private CheckEdit chkGraphical;

        private CheckEdit chkChartNumber;

        private SimpleButton btnAdvanced;

        public frmSchedulerPrintOption()
        {
            InitializeComponent();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            ShowGraphical = chkGraphical.Checked;
            ShowChartNumber = chkChartNumber.Checked;
            // Print and Advanced both carry DialogResult.OK, so this flag is the only way for the
            // caller to tell them apart.
            ShowAdvanced = false;
            Close();
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            ShowGraphical = chkGraphical.Checked;
            ShowChartNumber = chkChartNumber.Checked;
            // Cancel has no click handler and leaves all three properties at their previous
            // values, false unless already set.
            ShowAdvanced = true;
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
            cmdPrint = new DevExpress.XtraEditors.SimpleButton();
            Cancel = new DevExpress.XtraEditors.SimpleButton();
            chkGraphical = new DevExpress.XtraEditors.CheckEdit();
            chkChartNumber = new DevExpress.XtraEditors.CheckEdit();
            btnAdvanced = new DevExpress.XtraEditors.SimpleButton();
            chkGraphical.Properties.BeginInit();
            chkChartNumber.Properties.BeginInit();
            SuspendLayout();
            cmdPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            cmdPrint.Location = new System.Drawing.Point(137, 109);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new System.Drawing.Size(75, 23);
            cmdPrint.TabIndex = 0;
            cmdPrint.Text = "&Print";
            cmdPrint.Click += new System.EventHandler(cmdPrint_Click);
            Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel.Location = new System.Drawing.Point(218, 109);
            Cancel.Name = "Cancel";
            Cancel.Size = new System.Drawing.Size(75, 23);
            Cancel.TabIndex = 1;
            Cancel.Text = "&Cancel";
            chkGraphical.Location = new System.Drawing.Point(12, 12);
            chkGraphical.Name = "chkGraphical";
            chkGraphical.Properties.Caption = "Show Graphical (Color)";
            chkGraphical.Size = new System.Drawing.Size(271, 19);
            chkGraphical.TabIndex = 2;
            chkChartNumber.EditValue = true;
            chkChartNumber.Location = new System.Drawing.Point(12, 37);
            chkChartNumber.Name = "chkChartNumber";
            chkChartNumber.Properties.Caption = "Show Chart Number";
            chkChartNumber.Size = new System.Drawing.Size(271, 19);
            chkChartNumber.TabIndex = 3;
            btnAdvanced.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnAdvanced.Location = new System.Drawing.Point(56, 109);
            btnAdvanced.Name = "btnAdvanced";
            btnAdvanced.Size = new System.Drawing.Size(75, 23);
            btnAdvanced.TabIndex = 4;
            btnAdvanced.Text = "&Advanced...";
            btnAdvanced.Click += new System.EventHandler(btnAdvanced_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(301, 144);
            Controls.Add(btnAdvanced);
            Controls.Add(chkChartNumber);
            Controls.Add(chkGraphical);
            Controls.Add(Cancel);
            Controls.Add(cmdPrint);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSchedulerPrintOption";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Scheduler Print Options";
            chkGraphical.Properties.EndInit();
            chkChartNumber.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
