// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box whose text follows its mask as the user types: refused keys leave the text as it was, fixed
    /// punctuation is filled in, and the value follows the text. When focus leaves, the typed value is posted through
    /// EditValue and the text switches to its display format.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private MaskManager _mask;
        private bool _maskRead;
        private bool _settingText;
        private bool _editing;
        private bool _modified;
        private bool _changingText;
        private bool _normalizing;
        private string _lastText = string.Empty;
        private int _lastCaret;

        public override string EditorTypeName => "TextEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemTextEdit();

        /// <summary>Whether the text was changed by the user since the editor got focus.</summary>
        public bool IsModified { get => _modified; set => _modified = value; }

        private MaskManager MaskManager
        {
            get
            {
                if (!_maskRead)
                {
                    _maskRead = true;
                    try
                    {
                        _mask = Properties.Mask.CreateManager();
                    }
                    catch (ArgumentException)
                    {
                        _mask = null; // a pattern this stand-in cannot read leaves the editor unmasked
                    }
                }
                return _mask;
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            _maskRead = false;
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            CharacterCasing = Properties.CharacterCasing;
            PasswordChar = Properties.PasswordChar;
            if (!_changingText)
                UpdateText(); // settings first read by a text change leave the changed text alone
        }

        /// <summary>The value that text stands for.</summary>
        protected virtual object ParseText(string text)
        {
            MaskManager mask = MaskManager;
            return mask != null ? mask.GetValue(text) : text;
        }

        /// <summary>The text of a value while editing.</summary>
        protected virtual string GetEditText(object value)
        {
            MaskManager mask = MaskManager;
            if (mask != null)
                return mask.GetEditText(value);
            if (value == null || value is DBNull)
                return string.Empty;
            return Properties.EditFormat.FormatString.Length > 0 ? Properties.EditFormat.GetDisplayText(value) : value.ToString();
        }

        /// <summary>The text of a value when not editing: the mask when it is the display format, else DisplayFormat.</summary>
        protected virtual string GetDisplayText(object value)
        {
            if ((value == null || value is DBNull) && !string.IsNullOrEmpty(Properties.NullText))
                return Properties.NullText;
            MaskManager mask = MaskManager;
            if (mask != null && Properties.Mask.UseMaskAsDisplayFormat)
                return mask.GetDisplayText(value);
            if (Properties.DisplayFormat.FormatString.Length > 0)
                return Properties.DisplayFormat.GetDisplayText(value);
            return GetEditText(value);
        }

        protected override void UpdateText()
        {
            object value = StoredEditValue;
            SetTextQuietly(_editing ? GetEditText(value) : RaiseCustomDisplayText(value, GetDisplayText(value)), -1);
        }

        private void SetTextQuietly(string text, int caret)
        {
            _settingText = true;
            try
            {
                if (Text != text)
                    Text = text;
                if (caret >= 0)
                    Select(Math.Min(caret, Text.Length), 0);
                _lastText = Text;
                _lastCaret = SelectionStart;
            }
            finally
            {
                _settingText = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (_settingText)
            {
                if (!_normalizing) // the mask's rewrite of a change is raised once, with the change
                    base.OnTextChanged(e);
                return;
            }
            _changingText = true;
            MaskManager mask;
            try
            {
                mask = MaskManager;
            }
            finally
            {
                _changingText = false;
            }
            if (mask != null)
            {
                string text = Text;
                int caret = SelectionStart;
                if (!mask.TryNormalize(text, caret, out string accepted, out int newCaret))
                {
                    // the mask refuses the change: the last accepted text comes back
                    SetTextQuietly(_lastText, Math.Max(0, caret - (text.Length - _lastText.Length)));
                    return;
                }
                if (accepted != text)
                {
                    _normalizing = true;
                    try
                    {
                        SetTextQuietly(accepted, newCaret);
                    }
                    finally
                    {
                        _normalizing = false;
                    }
                }
            }
            _lastText = Text;
            _lastCaret = SelectionStart;
            _modified = true;
            // TextChanged handlers read the new text's value
            SetEditValueFromText(ParseText(Text));
            base.OnTextChanged(e);
            if (!_editing && !Focused)
                UpdateText();
        }

        protected override void OnEnter(EventArgs e)
        {
            _editing = true;
            _modified = false;
            UpdateText();
            if (MaskManager != null && MaskManager.SelectAllOnEnter)
                SelectAll();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            _editing = false;
            if (_modified)
            {
                _modified = false;
                // posts the typed value through EditValue, so a derived editor's rules apply to it
                EditValue = RaiseParseEditValue(ParseText(Text));
            }
            UpdateText();
            base.OnLeave(e);
        }

        /// <summary>Posts the typed text to EditValue and validates the editor as leaving it would; false when a Validating handler or the mask refuses.</summary>
        public bool DoValidate()
        {
            if (_modified)
            {
                _modified = false;
                EditValue = RaiseParseEditValue(ParseText(Text));
            }
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel)
                OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            MaskManager mask = MaskManager;
            if (mask != null && !Properties.Mask.IgnoreMaskBlank && Text.Length > 0 && !mask.IsComplete(_editing ? Text : GetEditText(StoredEditValue)))
                e.Cancel = true;
            base.OnValidating(e);
        }
    }
}
