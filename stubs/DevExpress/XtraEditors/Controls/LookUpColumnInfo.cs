// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A column of a lookup editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
            Caption = fieldName;
        }

        public LookUpColumnInfo(string fieldName, string caption)
            : this(fieldName)
        {
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption)
        {
            Width = width;
        }

        public LookUpColumnInfo(string fieldName, int width, string caption)
            : this(fieldName, caption, width)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder = ColumnSortOrder.None, DefaultBoolean allowSort = DefaultBoolean.Default)
            : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }

        /// <summary>The text of a value in this column, in its format.</summary>
        internal string Format(object value)
        {
            var f = new FormatInfo { FormatType = FormatType, FormatString = FormatString ?? string.Empty };
            return f.GetDisplayText(value);
        }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo c in columns)
                Add(c);
        }

        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo c in this)
                    if (c.FieldName == fieldName)
                        return c;
                return null;
            }
        }
    }
}
