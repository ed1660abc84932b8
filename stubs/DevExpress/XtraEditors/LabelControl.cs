// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A Windows Forms label whose Appearance sets its colours, font and text alignment.</summary>
    public class LabelControl : System.Windows.Forms.Label
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            _appearance.Changed += (s, e) => ApplyAppearance();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;

        private void ApplyAppearance()
        {
            if (!_appearance.BackColor.IsEmpty)
                BackColor = _appearance.BackColor;
            if (!_appearance.ForeColor.IsEmpty)
                ForeColor = _appearance.ForeColor;
            if (_appearance.Font != null)
                Font = _appearance.Font;
            TextAlign = AlignmentConvert.ToContent(_appearance.TextOptions.HAlignment, _appearance.TextOptions.VAlignment);
        }
    }
}
