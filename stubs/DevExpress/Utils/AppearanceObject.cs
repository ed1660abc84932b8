// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Colours, font and text layout of a control or element. Empty values mean "not set": the owner keeps its own.
    /// Changed is raised after each change so the owner can apply it.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        private Color _backColor = Color.Empty, _foreColor = Color.Empty;
        private Font _font;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public Color BackColor { get => _backColor; set { _backColor = value; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; OnChanged(); } }
        public Font Font { get => _font; set { _font = value; OnChanged(); } }

        public TextOptions TextOptions { get; }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _h;
        private VertAlignment _v;

        public TextOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public HorzAlignment HAlignment { get => _h; set { _h = value; _owner?.OnChanged(); } }
        public VertAlignment VAlignment { get => _v; set { _v = value; _owner?.OnChanged(); } }
    }
}
