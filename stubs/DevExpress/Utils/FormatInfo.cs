// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using DevExpress.WebUtils;

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>Something whose loading (designer deserialization) can be in progress.</summary>
    public interface IComponentLoading
    {
        bool IsLoading { get; }
    }

    /// <summary>How a value is turned into display text: a .NET format string applied to numbers or dates.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        private string _formatString = string.Empty;
        private FormatType _formatType = FormatType.None;

        public FormatInfo()
        {
        }

        public FormatInfo(IComponentLoading componentLoading, IViewBagOwner bagOwner, string objectPath)
        {
        }

        public FormatInfo(IViewBagOwner bagOwner, string objectPath)
        {
        }

        public FormatInfo(IComponentLoading componentLoading)
        {
        }

        public virtual string FormatString { get => _formatString; set => _formatString = value ?? string.Empty; }

        public virtual FormatType FormatType { get => _formatType; set => _formatType = value; }

        /// <summary>Value as text: formatted when the type matches the format type, else its plain text.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (FormatString.Length > 0 && value is IFormattable f)
            {
                bool numeric = !(value is DateTime);
                if (FormatType == FormatType.Custom
                    || (FormatType == FormatType.Numeric && numeric)
                    || (FormatType == FormatType.DateTime && !numeric))
                    return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            }
            return value.ToString();
        }

        public void Assign(FormatInfo info)
        {
            FormatType = info.FormatType;
            FormatString = info.FormatString;
        }
    }
}
