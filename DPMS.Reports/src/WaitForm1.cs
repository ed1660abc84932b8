using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DPMS.Reports
{
    /// <summary>
    /// The reports' wait window: a progress panel showing the caption and the description.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private ProgressPanel progressPanel1;

        public WaitForm1()
        {
            InitializeComponent();
            progressPanel1.AutoHeight = true;
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }

        private void InitializeComponent()
        {
            progressPanel1 = new ProgressPanel();
            SuspendLayout();
            progressPanel1.Caption = "Please Wait";
            progressPanel1.Description = "Loading ...";
            progressPanel1.Dock = DockStyle.Fill;
            progressPanel1.Name = "progressPanel1";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(246, 73);
            this.Controls.Add(progressPanel1);
            Name = "WaitForm1";
            StartPosition = FormStartPosition.Manual;
            Text = "Please Wait";
            ResumeLayout(false);
        }
    }
}
