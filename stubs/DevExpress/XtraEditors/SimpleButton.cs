// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        BottomCenter,
        BottomLeft,
        BottomRight
    }

    /// <summary>A Windows Forms button with DevExpress' image options, appearance and tooltip.</summary>
    public class SimpleButton : Button
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private ToolTip _toolTip;
        private string _toolTipText;
        private ImageLocation _imageLocation;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            _appearance.Changed += (s, e) => ControlAppearance.Apply(this, _appearance);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance => _appearance;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        private XtraEditors.Controls.BorderStyles _borderStyle;

        /// <summary>The button's border: NoBorder and the flat styles draw a flat button.</summary>
        public XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                FlatStyle = value == XtraEditors.Controls.BorderStyles.Default || value == XtraEditors.Controls.BorderStyles.Style3D ? FlatStyle.Standard : FlatStyle.Flat;
                FlatAppearance.BorderSize = value == XtraEditors.Controls.BorderStyles.NoBorder ? 0 : 1;
            }
        }

        /// <summary>Where the image sits against the text.</summary>
        public ImageLocation ImageLocation
        {
            get => _imageLocation;
            set
            {
                _imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleRight: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: TextImageRelation = TextImageRelation.TextAboveImage; break;
                    case ImageLocation.MiddleCenter: TextImageRelation = TextImageRelation.Overlay; break;
                    default: TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }

        /// <summary>Whether the button takes focus when clicked or tabbed to.</summary>
        public bool AllowFocus
        {
            get => GetStyle(ControlStyles.Selectable);
            set
            {
                SetStyle(ControlStyles.Selectable, value);
                TabStop = value;
            }
        }

        public string ToolTip
        {
            get => _toolTipText;
            set
            {
                _toolTipText = value;
                (_toolTip ?? (_toolTip = new ToolTip())).SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The image of a button, from an image or an image list.</summary>
    public enum DropDownArrowStyle
    {
        Default,
        Show,
        Hide,
        SplitButton
    }

    /// <summary>A button with a drop-down menu: acting as a drop-down, a click opens the menu under it instead of raising Click.</summary>
    public class DropDownButton : SimpleButton
    {
        public XtraBars.PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (ActAsDropDown && DropDownControl != null)
                DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
            else
                base.OnClick(e);
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton _owner;

        internal SimpleButtonImageOptions(SimpleButton owner)
        {
            _owner = owner;
        }

        public Image Image { get => _owner.Image; set => _owner.Image = value; }

        private object _imageList;

        /// <summary>The images the index picks from: a Windows Forms image list or an image collection.</summary>
        public object ImageList
        {
            get => _imageList;
            set
            {
                _imageList = value;
                _owner.ImageList = value is DevExpress.Utils.ImageCollection c ? c.List : value as ImageList;
            }
        }

        public int ImageIndex { get => _owner.ImageIndex; set => _owner.ImageIndex = value; }

        public ImageLocation Location { get => _owner.ImageLocation; set => _owner.ImageLocation = value; }
    }

    /// <summary>Puts the set values of an appearance onto a control.</summary>
    internal static class ControlAppearance
    {
        public static void Apply(Control control, AppearanceObject a)
        {
            if (!a.BackColor.IsEmpty)
            {
                try
                {
                    control.BackColor = a.BackColor;
                }
                catch (ArgumentException)
                {
                    // a control that cannot be transparent keeps its own colour
                }
            }
            if (!a.ForeColor.IsEmpty)
                control.ForeColor = a.ForeColor;
            if (a.AssignedFont != null)
                control.Font = a.AssignedFont;
        }
    }
}
