// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum FormatCondition
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }

    /// <summary>A format rule: when a value meets the condition (or the expression holds), the appearance applies.</summary>
    public class FormatConditionRuleValue
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Whether the rule holds for a cell value in a row whose fields the reader gives.</summary>
        internal bool IsMet(object value, Func<string, object> field)
        {
            int Cmp(object other) => Data.FilterCriteria.Compare(value, other);
            switch (Condition)
            {
                case FormatCondition.Equal: return Cmp(Value1) == 0;
                case FormatCondition.NotEqual: return Cmp(Value1) != 0;
                case FormatCondition.Less: return Cmp(Value1) < 0;
                case FormatCondition.Greater: return Cmp(Value1) > 0;
                case FormatCondition.LessOrEqual: return Cmp(Value1) <= 0;
                case FormatCondition.GreaterOrEqual: return Cmp(Value1) >= 0;
                case FormatCondition.Between: return Cmp(Value1) >= 0 && Cmp(Value2) <= 0;
                case FormatCondition.NotBetween: return Cmp(Value1) < 0 || Cmp(Value2) > 0;
                case FormatCondition.Expression:
                    try
                    {
                        var test = Data.FilterCriteria.Parse(Expression);
                        return test != null && test(field);
                    }
                    catch (FormatException)
                    {
                        return false;
                    }
                default: return false;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>An item of a checked list box: value, text and check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        public CheckedListBoxItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState)
            : this(value, description)
        {
            CheckState = checkState;
        }

        public CheckedListBoxItem(object value, bool isChecked)
            : this(value)
        {
            CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;

        public override string ToString() => Description ?? Convert.ToString(Value);
    }
}
