// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    [Flags]
    public enum VerticalAnchorStyles
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Both = 3
    }

    public enum SnappingMode
    {
        None,
        SnapLines,
        SnapToGrid,
        SnapToGridAndSnapLines
    }

    [Flags]
    public enum HorizontalAnchorStyles
    {
        None = 0,
        Left = 1,
        Right = 2,
        Both = 3
    }

    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    /// <summary>Which of a control's own style values win over its style's.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>A value of a data field put into a property of a control ("Text" ← "Table.PatientName").</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        /// <summary>Puts a report parameter's value into the property.</summary>
        public XRBinding(Parameters.Parameter parameter, string propertyName, string formatString)
            : this(propertyName, parameter, null)
        {
            FormatString = formatString;
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
            : this(propertyName, dataSource, dataMember)
        {
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding b in bindings)
                Add(b);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember);
            Add(b);
            return b;
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }

        public XRBinding this[string propertyName]
        {
            get
            {
                foreach (XRBinding b in this)
                    if (b.PropertyName == propertyName)
                        return b;
                return null;
            }
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl _owner;

        internal XRControlCollection(XRControl owner)
        {
            _owner = owner;
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls)
                Add(c);
        }

        public XRControl this[string name]
        {
            get
            {
                foreach (XRControl c in this)
                    if (c.Name == name)
                        return c;
                return null;
            }
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// A control of a report: where it sits (hundredths of an inch), its text and look, the data fields bound to it
    /// and the events raised as it is printed.
    /// </summary>
    public class XRControl : Component, ISupportInitialize
    {
        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        private SizeF _size = new SizeF(100, 23);

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; } = string.Empty;
        public PointFloat LocationFloat { get; set; }
        public PointF LocationF { get => new PointF(LocationFloat.X, LocationFloat.Y); set => LocationFloat = new PointFloat(value.X, value.Y); }
        /// <summary>The entry for this control in the document map; kept.</summary>
        public string Bookmark { get; set; }
        public virtual SizeF SizeF { get => _size; set => _size = value; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1;
        public PaddingInfo Padding { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public string StyleName { get; set; }
        public string TextFormatString { get; set; }
        public object Tag { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public Collection<FormattingRule> FormattingRules { get; } = new Collection<FormattingRule>();
        public XRControl Parent { get; internal set; }

        /// <summary>The report the control belongs to.</summary>
        public XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport))
                    c = c.Parent;
                return (XtraReport)c;
            }
        }

        /// <summary>The controls inside this one: its Controls, and a report's bands, a table's rows, a row's cells.</summary>
        internal virtual IEnumerable<XRControl> Children => Controls;

        /// <summary>The first control of that name at any depth inside this one, or null.</summary>
        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (XRControl c in Children)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
                    return c;
                XRControl inner = c.FindControl(name, ignoreCase);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public event PrintEventHandler BeforePrint;

        public event EventHandler AfterPrint;

        /// <summary>Raises BeforePrint; false when a handler cancelled printing the control.</summary>
        internal bool RaiseBeforePrint()
        {
            if (BeforePrint == null)
                return true;
            var e = new PrintEventArgs();
            BeforePrint(this, e);
            return !e.Cancel;
        }

        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);

        /// <summary>The text the control prints.</summary>
        internal virtual string PrintText => Text;
    }

    public class XRLabel : XRControl
    {
    }

    /// <summary>Rich text; printed as its plain text.</summary>
    public class XRRichText : XRLabel
    {
        private string _rtf;

        public string Rtf
        {
            get => _rtf;
            set
            {
                _rtf = value;
                Text = PlainText(value);
            }
        }

        /// <summary>The designer's stored form of the rich text, kept as given.</summary>
        public string SerializableRtfString { get; set; }

        /// <summary>The words of RTF without its control words and groups.</summary>
        private static string PlainText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith("{\\rtf"))
                return rtf ?? string.Empty;
            string s = Regex.Replace(rtf, @"\{\\\*[^{}]*\}|\{\\(fonttbl|colortbl|stylesheet|info)[^{}]*(\{[^{}]*\}[^{}]*)*\}", string.Empty);
            s = Regex.Replace(s, @"\\par[d]?\b ?", "\n");
            s = Regex.Replace(s, @"\\'([0-9a-fA-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            s = Regex.Replace(s, @"\\[a-zA-Z]+-?\d* ?", string.Empty);
            s = s.Replace("{", string.Empty).Replace("}", string.Empty).Replace("\\\\", "\\");
            return s.Trim('\r', '\n', ' ');
        }
    }

    public class XRPanel : XRControl
    {
    }

    /// <summary>Another report printed in place, inside the band that holds this control, for the current row.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public enum LineDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public XtraPrinting.Drawing.ImageSource ImageSource { get => Image == null ? null : new XtraPrinting.Drawing.ImageSource(Image); set => Image = value?.Image; }
        public ImageSizeMode Sizing { get; set; }
        public string ImageUrl { get; set; }
    }

    /// <summary>Page number, page count or date, filled in when the document is made.</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal string GetText(int number, int count)
        {
            string format = !string.IsNullOrEmpty(TextFormatString) ? TextFormatString : Format;
            switch (PageInfo)
            {
                case PageInfo.DateTime: return string.Format(string.IsNullOrEmpty(format) ? "{0}" : format, DateTime.Now);
                case PageInfo.Number: return string.Format(string.IsNullOrEmpty(format) ? "{0}" : format, number);
                case PageInfo.Total: return string.Format(string.IsNullOrEmpty(format) ? "{0}" : format, count);
                case PageInfo.UserName: return Environment.UserName;
                case PageInfo.None: return Text;
                default: return string.Format(string.IsNullOrEmpty(format) ? "{0} / {1}" : format, number, count);
            }
        }
    }

    public class XRTableCell : XRLabel
    {
        /// <summary>The cell's place in its row, or -1.</summary>
        public int Index => (Parent as XRTableRow)?.Cells.IndexOf(this) ?? -1;

        public double Weight { get; set; } = 1;
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow _row;

        internal XRTableCellCollection(XRTableRow row)
        {
            _row = row;
        }

        public void AddRange(XRTableCell[] cells)
        {
            foreach (XRTableCell c in cells)
                Add(c);
        }

        protected override void InsertItem(int index, XRTableCell item)
        {
            item.Parent = _row;
            base.InsertItem(index, item);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; }
        internal override IEnumerable<XRControl> Children => Cells;
        public double Weight { get; set; } = 1;
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable _table;

        internal XRTableRowCollection(XRTable table)
        {
            _table = table;
        }

        public void AddRange(XRTableRow[] rows)
        {
            foreach (XRTableRow r in rows)
                Add(r);
        }

        protected override void InsertItem(int index, XRTableRow item)
        {
            item.Parent = _table;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Rows of cells; a row's height and a cell's width are shares (Weight) of the table's.</summary>
    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows;

        /// <summary>Adds a row under the given one with as many cells, and makes the table taller by one row.</summary>
        public XRTableRow InsertRowBelow(XRTableRow baseRow)
        {
            var row = new XRTableRow { Weight = baseRow?.Weight ?? 1 };
            if (baseRow != null)
                foreach (XRTableCell c in baseRow.Cells)
                    row.Cells.Add(new XRTableCell { Weight = c.Weight, Font = c.Font, TextAlignment = c.TextAlignment, Padding = c.Padding });
            int index = baseRow == null ? Rows.Count : Rows.IndexOf(baseRow) + 1;
            float rowHeight = Rows.Count == 0 ? HeightF : HeightF / Rows.Count;
            Rows.Insert(index, row);
            HeightF += rowHeight;
            return row;
        }

    }

    /// <summary>A named set of look values that controls take by StyleName.</summary>
    public class XRControlStyle : Component
    {
        public XRControlStyle()
        {
        }

        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles)
        {
            foreach (XRControlStyle s in styles)
                Add(s);
        }

        public XRControlStyle this[string name]
        {
            get
            {
                foreach (XRControlStyle s in this)
                    if (s.Name == name)
                        return s;
                return null;
            }
        }
    }

    /// <summary>Look values a rule applies when its condition holds.</summary>
    public class Formatting
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public TextAlignment? TextAlignment { get; set; }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public Formatting Formatting { get; } = new Formatting();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class FormattingRuleSheet : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (FormattingRule r in rules)
                Add(r);
        }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>A named image of a report.</summary>
    public class ImageItem
    {
        public ImageItem(string id, ImageSource imageSource)
        {
            Id = id;
            ImageSource = imageSource;
        }

        public string Id { get; }

        public ImageSource ImageSource { get; }
    }

    public class ImageItemCollection : System.Collections.ObjectModel.Collection<ImageItem>
    {
        public void AddRange(ImageItem[] items)
        {
            foreach (ImageItem i in items)
                Add(i);
        }
    }

    /// <summary>An image given to a picture box.</summary>
    public class ImageSource
    {
        public ImageSource(System.Drawing.Image image)
        {
            Image = image;
        }

        public ImageSource(System.Drawing.Image image, bool useImageSize)
            : this(image)
        {
        }

        /// <summary>An image stored in the designer's text form (kept as given, not read).</summary>
        public ImageSource(string imageType, string data)
        {
            ImageType = imageType;
            Data = data;
        }

        public string ImageType { get; }

        public string Data { get; }

        public System.Drawing.Image Image { get; }
    }
}
