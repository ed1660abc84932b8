// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small window telling the user to wait; its caption and description can be changed while shown.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public virtual void SetCaption(string caption)
        {
        }

        public virtual void SetDescription(string description)
        {
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    /// <summary>A caption and description over a moving progress bar.</summary>
    public class ProgressPanel : Panel
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 10 };

        public ProgressPanel()
        {
            Controls.Add(_bar);
            Controls.Add(_description);
            Controls.Add(_caption);
            Caption = "Please Wait";
            Description = "Loading ...";
            Appearance.Changed += (s, e) => ControlAppearance.Apply(this, Appearance);
            AppearanceCaption.Changed += (s, e) => ControlAppearance.Apply(_caption, AppearanceCaption);
            AppearanceDescription.Changed += (s, e) => ControlAppearance.Apply(_description, AppearanceDescription);
        }

        public string Caption { get => _caption.Text; set => _caption.Text = value; }
        public string Description { get => _description.Text; set => _description.Text = value; }
        public bool ShowCaption { get => _caption.Visible; set => _caption.Visible = value; }
        public bool ShowDescription { get => _description.Visible; set => _description.Visible = value; }
        public bool AutoHeight { get; set; }
        public int ImageHorzOffset { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
    }
}
