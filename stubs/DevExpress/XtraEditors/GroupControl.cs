// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A captioned frame around other controls (a Windows Forms group box); its caption may be hidden.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private string _caption = string.Empty;
        private bool _showCaption = true;
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public GroupControl()
        {
            CaptionImageOptions = new GroupCaptionImageOptions();
            _appearance.Changed += (s, e) => ControlAppearance.Apply(this, _appearance);
        }

        public override string Text
        {
            get => _caption;
            set
            {
                _caption = value ?? string.Empty;
                base.Text = _showCaption ? _caption : string.Empty;
            }
        }

        public bool ShowCaption
        {
            get => _showCaption;
            set
            {
                _showCaption = value;
                base.Text = value ? _caption : string.Empty;
            }
        }

        public Image CaptionImage { get => CaptionImageOptions.Image; set => CaptionImageOptions.Image = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GroupCaptionImageOptions CaptionImageOptions { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        private XtraEditors.Controls.BorderStyles _borderStyle;

        /// <summary>The frame's border: NoBorder paints no frame line (only the caption, when shown).</summary>
        public XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_borderStyle != XtraEditors.Controls.BorderStyles.NoBorder)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.Clear(BackColor);
            if (_showCaption && _caption.Length > 0)
                TextRenderer.DrawText(e.Graphics, _caption, Font, new Point(6, 0), ForeColor);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>A panel (a Windows Forms panel with a border) grouping other controls.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public PanelControl()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _appearance.Changed += (s, e) => ControlAppearance.Apply(this, _appearance);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
