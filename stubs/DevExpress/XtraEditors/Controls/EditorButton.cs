// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Combo,
        Delete,
        DropDown,
        Ellipsis,
        OK,
        Plus,
        Minus,
        Search,
        Clear
    }

    /// <summary>A button shown at the right of an editor: a predefined kind (drop-down, close, delete …) or a caption/image.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, Utils.KeyShortcut shortcut, Utils.SerializableAppearanceObject appearance,
            Utils.SerializableAppearanceObject appearanceHovered, Utils.SerializableAppearanceObject appearancePressed,
            Utils.SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, Utils.SuperToolTip superTip,
            Utils.ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            Caption = caption ?? string.Empty;
            Enabled = enabled;
            Visible = visible;
            Image = imageOptions?.Image;
            Shortcut = shortcut;
            ToolTip = string.IsNullOrEmpty(toolTip) ? superTip?.ToString() : toolTip;
            Tag = tag;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, Utils.KeyShortcut shortcut, Utils.SerializableAppearanceObject appearance,
            string toolTip, object tag, Utils.SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption ?? string.Empty;
            Enabled = enabled;
            Visible = visible;
            Image = image;
            Shortcut = shortcut;
            ToolTip = string.IsNullOrEmpty(toolTip) ? superTip?.ToString() : toolTip;
            Tag = tag;
        }

        public Utils.KeyShortcut Shortcut { get; set; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = string.Empty;
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string ToolTip { get; set; }

        /// <summary>The text the button shows for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption))
                    return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "▾";
                    case ButtonPredefines.Close: return "×";
                    case ButtonPredefines.Delete: return "✕";
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Clear: return "×";
                    default: return string.Empty;
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
                Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>Lets a handler replace the text shown for a value.</summary>
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }

        public string DisplayText { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>Raised before a value changes; Cancel keeps the old value.</summary>
    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; set; }
    }

    public enum ShowDropDown
    {
        SingleClick,
        DoubleClick,
        Never
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    /// <summary>A spin of an editor: up or down; Handled stops the editor's own step.</summary>
    public class SpinEventArgs : System.ComponentModel.HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
            IsSpinUp = isSpinUp;
        }

        public bool IsSpinUp { get; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    /// <summary>A value being turned from text into the editor's value; a handler may set Value and Handled.</summary>
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);

    /// <summary>Asks for the value of a field of a value that is not among the lookup's rows.</summary>
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex)
        {
            FieldName = fieldName;
            RecordIndex = recordIndex;
        }

        public string FieldName { get; }
        public int RecordIndex { get; }
        public object Value { get; set; }
    }

    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        ButtonClick,
        CloseUpKey
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; }
    }

    public enum BestFitMode
    {
        None,
        BestFit,
        BestFitResizePopup
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003,
        Office,
        Style
    }

    /// <summary>The Windows Forms border nearest to a DevExpress border style.</summary>
    internal static class BorderStylesConvert
    {
        public static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles style, System.Windows.Forms.BorderStyle defaultStyle)
        {
            switch (style)
            {
                case BorderStyles.Default: return defaultStyle;
                case BorderStyles.NoBorder: return System.Windows.Forms.BorderStyle.None;
                case BorderStyles.Style3D: return System.Windows.Forms.BorderStyle.Fixed3D;
                default: return System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter,
        AutoSearch
    }
}
