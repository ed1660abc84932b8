// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles
    {
        Standard,
        Radio,
        UserDefined
    }

    public enum StyleIndeterminate
    {
        Unchecked,
        Inactive,
        Grayed
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a check box: caption, check style and the radio group it belongs to.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "Check";

        public override string EditorTypeName => "CheckEdit";

        public string Caption { get => _caption; set { _caption = value ?? string.Empty; OnPropertiesChanged(); } }

        public CheckStyles CheckStyle { get; set; }

        public int RadioGroupIndex { get; set; } = -1;

        public HorzAlignment GlyphAlignment { get; set; }

        public StyleIndeterminate NullStyle { get; set; }

        public bool AllowGrayed { get; set; }

        /// <summary>The values EditValue takes when checked and unchecked (true and false unless set).</summary>
        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;

        internal override Control CreateControl()
        {
            var edit = new CheckEdit();
            edit.Properties.Caption = Caption;
            edit.Properties.CheckStyle = CheckStyle;
            return edit;
        }

        /// <summary>Raised when an editor made from these settings is checked or unchecked.</summary>
        public event EventHandler CheckedChanged;

        /// <summary>Raised before an editor made from these settings changes its value; Cancel keeps it.</summary>
        public event ChangingEventHandler EditValueChanging;

        internal void RaiseCheckedChanged(object editor) => CheckedChanged?.Invoke(editor, EventArgs.Empty);

        internal bool RaiseEditValueChanging(object editor, object oldValue, object newValue)
        {
            var e = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging?.Invoke(editor, e);
            return !e.Cancel;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A Windows Forms check box whose EditValue is its checked state; check boxes sharing a RadioGroupIndex act as radio buttons.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit() : this(new RepositoryItemCheckEdit())
        {
        }

        /// <summary>An editor using the given settings (an in-place editor of a grid column shares its column's).</summary>
        internal CheckEdit(RepositoryItemCheckEdit properties)
        {
            Properties = properties;
            Properties.PropertiesChanged += Properties_PropertiesChanged;
            Properties.Appearance.Changed += Appearance_Changed;
            ApplyProperties();
            BindingFollower.Attach(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties { get; }

        public IStyleController StyleController { get; set; }

        public object MenuManager { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        [Bindable(true)]
        public object EditValue
        {
            get => CheckState == CheckState.Indeterminate ? null : Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set
            {
                if (value == null || value is DBNull)
                    CheckState = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                else if (Equals(value, Properties.ValueChecked) || (value is IConvertible && Properties.ValueChecked is IConvertible && Data.FilterCriteria.Compare(value, Properties.ValueChecked) == 0))
                    Checked = true;
                else if (Equals(value, Properties.ValueUnchecked) || (value is IConvertible && Properties.ValueUnchecked is IConvertible && Data.FilterCriteria.Compare(value, Properties.ValueUnchecked) == 0))
                    Checked = false;
                else
                    Checked = value is IConvertible && Convert.ToBoolean(value); // a value it cannot read shows unchecked
            }
        }

        public event EventHandler EditValueChanged;

        private void Properties_PropertiesChanged(object sender, EventArgs e) => ApplyProperties();

        private void Appearance_Changed(object sender, EventArgs e) => ControlAppearance.Apply(this, Properties.Appearance);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // settings shared with a grid column outlive this editor
                Properties.PropertiesChanged -= Properties_PropertiesChanged;
                Properties.Appearance.Changed -= Appearance_Changed;
            }
            base.Dispose(disposing);
        }

        private void ApplyProperties()
        {
            Text = Properties.Caption;
            AutoCheck = !Properties.ReadOnly;
            ThreeState = Properties.AllowGrayed;
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>Checks an unchecked editor and unchecks a checked one (unless an EditValueChanging handler cancels).</summary>
        public void Toggle()
        {
            if (Properties.ReadOnly || !Properties.RaiseEditValueChanging(this, EditValue, Checked ? Properties.ValueUnchecked : Properties.ValueChecked))
                return;
            CheckState = Checked ? CheckState.Unchecked : CheckState.Checked; // Mono's Checked raises no CheckStateChanged, so no EditValueChanged
        }

        protected override void OnClick(EventArgs e)
        {
            if (Properties.RadioGroupIndex >= 0 && Checked)
            {
                // a checked radio stays checked when clicked again
                AutoCheck = false;
                base.OnClick(e);
                AutoCheck = !Properties.ReadOnly;
                return;
            }
            if (AutoCheck && !Properties.RaiseEditValueChanging(this, EditValue, Checked ? Properties.ValueUnchecked : Properties.ValueChecked))
            {
                AutoCheck = false;
                base.OnClick(e);
                AutoCheck = !Properties.ReadOnly;
                return;
            }
            base.OnClick(e);
        }
    }

    /// <summary>A button that stays down when clicked (a check box drawn as a button).</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        public int GroupIndex { get; set; } = -1;

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckButton other && other.GroupIndex == GroupIndex)
                        other.Checked = false;
            base.OnCheckedChanged(e);
        }
    }
}
