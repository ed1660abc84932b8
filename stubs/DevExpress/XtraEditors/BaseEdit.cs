// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor: a Windows Forms text box holding an EditValue, with its settings in Properties. The settings class
    /// is the one registered under the editor's EditorTypeName.
    /// </summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        private RepositoryItem _properties;
        private object _editValue;

        public BaseEdit()
        {
            BindingFollower.Attach(this);
        }

        public virtual string EditorTypeName => "BaseEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get
            {
                if (_properties == null)
                {
                    EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    _properties = info != null ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : CreateDefaultProperties();
                    _properties.OwnerEdit = this;
                    OnPropertiesChanged();
                }
                return _properties;
            }
        }

        /// <summary>Settings used when no editor is registered under this editor's name.</summary>
        protected virtual RepositoryItem CreateDefaultProperties() => new RepositoryItem();

        [Bindable(true)]
        public virtual object EditValue
        {
            get => _editValue;
            set
            {
                if (SkipBindingEcho)
                {
                    SkipBindingEcho = false;
                    return;
                }
                // null and DBNull are both no value: a binding showing an empty field (as DBNull, with formatting off) changes nothing
                bool changed = !Equals(_editValue, value) && !((_editValue == null || _editValue is DBNull) && (value == null || value is DBNull));
                if (changed && EditValueChanging != null)
                {
                    var args = new ChangingEventArgs(_editValue, value);
                    EditValueChanging(this, args);
                    if (args.Cancel)
                    {
                        UpdateText();
                        return;
                    }
                    value = args.NewValue;
                }
                _editValue = value;
                UpdateText();
                if (changed)
                    OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Raised when typed text is turned into the value; a handler may give the value itself.</summary>
        public event ConvertEditValueEventHandler ParseEditValue;

        /// <summary>The value typed text stands for, after ParseEditValue handlers had their say.</summary>
        protected object RaiseParseEditValue(object value)
        {
            if (ParseEditValue == null)
                return value;
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue(this, e);
            return e.Value;
        }

        /// <summary>Raised before EditValue changes; a handler may cancel the change.</summary>
        public event ChangingEventHandler EditValueChanging;

        /// <summary>Lets a handler replace the text shown for the value.</summary>
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>The text to show for a value after CustomDisplayText handlers had their say.</summary>
        protected string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null)
                return text;
            var args = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, args);
            return args.DisplayText ?? string.Empty;
        }

        /// <summary>Stores a value that came from the text itself (typing), without the EditValue setter.</summary>
        protected void SetEditValueFromText(object value)
        {
            if (Equals(_editValue, value))
                return;
            _editValue = value;
            WritingTypedValue = true;
            try
            {
                OnEditValueChanged(EventArgs.Empty);
            }
            finally
            {
                WritingTypedValue = false;
                SkipBindingEcho = false;
            }
        }

        /// <summary>True while EditValueChanged of a typed value runs (its bindings write it to their objects).</summary>
        internal bool WritingTypedValue { get; private set; }

        /// <summary>Set by BindingFollower when a binding is about to show the written value again: that one set is skipped.</summary>
        internal bool SkipBindingEcho { get; set; }

        /// <summary>The value as stored, before any getter of a derived editor reshapes it.</summary>
        protected object StoredEditValue => _editValue;

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>Settings shared by several editors (kept; the stand-in's editors take their own settings).</summary>
        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        /// <summary>Shows the current value as text.</summary>
        protected virtual void UpdateText()
        {
            Text = _editValue == null ? string.Empty : _editValue.ToString();
        }

        /// <summary>Applies the settings (appearance, read-only) to the control.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            AppearanceObject a = Properties.Appearance;
            if (a.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = AlignmentConvert.ToHorizontal(a.TextOptions.HAlignment);
            ControlAppearance.Apply(this, a);
            base.ReadOnly = Properties.ReadOnly;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Properties.RaiseLeave(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

    }

    /// <summary>The base of the editors: a Windows Forms text box with a tooltip.</summary>
    public class BaseControl : TextBox
    {
        private ToolTip _toolTip;
        private string _toolTipText;

        public string ToolTip
        {
            get => _toolTipText;
            set
            {
                _toolTipText = value;
                if (_toolTip == null)
                    _toolTip = new ToolTip();
                _toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>The text; no text is empty text, as Windows Forms sets it (Mono's text box raises TextChanged for it
        /// though it stays empty, and a binding that writes on each change writes "" to the empty field it shows).</summary>
        public override string Text { get => base.Text; set => base.Text = value ?? string.Empty; }

        /// <summary>Selects text; a start before the text is its start (the suite's editors take -1 without an error,
        /// a text box refuses it).</summary>
        public new void Select(int start, int length) => base.Select(Math.Max(0, start), length);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
