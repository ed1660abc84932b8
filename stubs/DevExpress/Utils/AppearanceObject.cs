// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Colours, font and text layout of a control or element. Empty values mean "not set": the owner keeps its own
    /// (a font not set reads as the default font; AssignedFont tells whether one is).
    /// Changed is raised after each change so the owner can apply it.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        private Color _backColor = Color.Empty, _foreColor = Color.Empty;
        private Font _font;
        private Image _image;
        private Color _borderColor = Color.Empty;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public Color BackColor { get => _backColor; set { _backColor = value; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; OnChanged(); } }

        /// <summary>A brush of the fore colour (black when none is set), kept by the cache.</summary>
        public Brush GetForeBrush(Drawing.GraphicsCache cache) => cache.GetSolidBrush(_foreColor.IsEmpty ? Color.Black : _foreColor);
        /// <summary>The font set, or the default font (Windows Forms' own) when none is.</summary>
        public Font Font { get => _font ?? System.Windows.Forms.Control.DefaultFont; set { _font = value; OnChanged(); } }

        /// <summary>The font set, null when none is (the owner keeps its own).</summary>
        internal Font AssignedFont => _font;
        public Image Image { get => _image; set { _image = value; OnChanged(); } }
        public Color BorderColor { get => _borderColor; set { _borderColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; } = Color.Empty;

        /// <summary>Which of the values are meant to be used (setting a value already uses it).</summary>
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }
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
        public WordWrap WordWrap { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        /// <summary>Text centred both ways, cut with an ellipsis where it does not fit.</summary>
        public static TextOptions DefaultOptionsCenteredWithEllipsis { get; } = new TextOptions(null) { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center, Ellipsis = true };

        /// <summary>Whether text that does not fit ends in an ellipsis.</summary>
        internal bool Ellipsis { get; set; }

        /// <summary>A string format with this alignment and wrapping.</summary>
        public StringFormat GetStringFormat() => Build(_h, _v, WordWrap, Ellipsis);

        /// <summary>A string format with this alignment and wrapping, taking what is left at Default from the given options.</summary>
        public StringFormat GetStringFormat(TextOptions defaultOptions)
        {
            if (defaultOptions == null)
                return GetStringFormat();
            return Build(_h == HorzAlignment.Default ? defaultOptions._h : _h, _v == VertAlignment.Default ? defaultOptions._v : _v,
                WordWrap == WordWrap.Default ? defaultOptions.WordWrap : WordWrap, Ellipsis || defaultOptions.Ellipsis);
        }

        private static StringFormat Build(HorzAlignment h, VertAlignment v, WordWrap wrap, bool ellipsis)
        {
            var f = new StringFormat
            {
                Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near,
                LineAlignment = v == VertAlignment.Center ? StringAlignment.Center : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near
            };
            if (wrap == WordWrap.NoWrap)
                f.FormatFlags |= StringFormatFlags.NoWrap;
            if (ellipsis)
                f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }
    }
}
