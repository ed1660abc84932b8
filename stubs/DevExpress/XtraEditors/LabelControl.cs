// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A Windows Forms label whose Appearance sets its colours, font and text alignment.</summary>
    public class LabelControl : System.Windows.Forms.Label, ISupportInitialize
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            _appearance.Changed += (s, e) => ApplyAppearance();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;

        /// <summary>How the label sizes to its text: None keeps the set size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set
            {
                _autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical;
            }
        }

        public ImageAlignToText ImageAlignToText { get; set; }

        private XtraEditors.Controls.BorderStyles _borderStyle;

        /// <summary>The label's border; drawn as the nearest Windows Forms border.</summary>
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                base.BorderStyle = XtraEditors.Controls.BorderStylesConvert.ToWinForms(value, System.Windows.Forms.BorderStyle.None);
            }
        }

        public string ToolTip
        {
            get => _toolTipText;
            set
            {
                _toolTipText = value;
                (_toolTip ?? (_toolTip = new System.Windows.Forms.ToolTip())).SetToolTip(this, value);
            }
        }

        public ToolTipIconType ToolTipIconType { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        private LabelAutoSizeMode _autoSizeMode;
        private System.Windows.Forms.ToolTip _toolTip;
        private string _toolTipText;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ApplyAppearance()
        {
            if (!_appearance.BackColor.IsEmpty)
                BackColor = _appearance.BackColor;
            if (!_appearance.ForeColor.IsEmpty)
                ForeColor = _appearance.ForeColor;
            if (_appearance.AssignedFont != null)
                Font = _appearance.AssignedFont;
            TextAlign = AlignmentConvert.ToContent(_appearance.TextOptions.HAlignment, _appearance.TextOptions.VAlignment);
            if (_appearance.Image != null)
                Image = _appearance.Image;
        }
    }
}
