// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor (its "Properties"), kept apart from the control so one set can also make new editors.
    /// Changes are passed on to the editor that owns them.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int _initCount;
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private bool _readOnly;

        public RepositoryItem()
        {
            _appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>The editor whose settings these are, if any.</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public virtual string EditorTypeName => string.Empty;

        public AppearanceObject Appearance => _appearance;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>Text shown when the value is empty.</summary>
        public string NullText { get; set; } = string.Empty;

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnPropertiesChanged(); } }

        public string Name { get; set; }

        public object Tag { get; set; }

        public bool IsLoading => _initCount > 0;

        /// <summary>A new editor of the registered kind for <see cref="EditorTypeName"/>, carrying these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            if (info == null)
                throw new InvalidOperationException("No editor is registered as '" + EditorTypeName + "'.");
            var editor = (BaseEdit)Activator.CreateInstance(info.EditorType);
            editor.Properties.Assign(this);
            return editor;
        }

        /// <summary>Copies the settings of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null || item == this)
                return;
            BeginInit();
            DisplayFormat.Assign(item.DisplayFormat);
            EditFormat.Assign(item.EditFormat);
            AllowNullInput = item.AllowNullInput;
            NullText = item.NullText;
            _readOnly = item.ReadOnly;
            _appearance.BackColor = item.Appearance.BackColor;
            _appearance.ForeColor = item.Appearance.ForeColor;
            _appearance.Font = item.Appearance.AssignedFont;
            _appearance.TextOptions.HAlignment = item.Appearance.TextOptions.HAlignment;
            // the handlers go with the settings: an editor made from them raises the events its item was given
            EditValueChanged = item.EditValueChanged;
            Click = item.Click;
            Leave = item.Leave;
            EndInit();
        }

        public void BeginUpdate() => BeginInit();

        public void EndUpdate() => EndInit();

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                OnPropertiesChanged();
        }

        protected internal void OnPropertiesChanged()
        {
            if (_initCount != 0)
                return;
            OwnerEdit?.OnPropertiesChanged();
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raised after a setting changed, for owners that are not text editors (check boxes, pictures …).</summary>
        internal event EventHandler PropertiesChanged;

        /// <summary>A new control edited with these settings (used by bars for their edit items).</summary>
        internal virtual System.Windows.Forms.Control CreateControl() => CreateEditor();

        public bool AutoHeight { get; set; } = true;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>Raised when an editor made from these settings changes its value.</summary>
        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);

        /// <summary>Raised when an editor made from these settings is clicked or left.</summary>
        public event EventHandler Click;

        public event EventHandler Leave;

        internal void RaiseClick(object editor) => Click?.Invoke(editor, EventArgs.Empty);

        internal void RaiseLeave(object editor) => Leave?.Invoke(editor, EventArgs.Empty);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings kept by a grid or ribbon for its in-place editors.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items)
                Add(i);
        }
    }
}
