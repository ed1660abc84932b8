/*
 * Shows a note template as a read-only preview with one input control per template option, and
 * lets the user fill in the options before accepting the note. On load, a NoteTemplateInterpreter
 * is built from the template string, and its PropertyChanged event is wired to refresh the preview
 * before the first Interpret call. After that first call, its Options queue is drained to build
 * the controls into the layout control. Each control keeps its NoteTemplateOption in Tag, and its
 * change handler writes the user's choice into option.Options and calls Interpret again, which
 * fires PropertyChanged and rewrites the preview. Note returns the preview text, which Cancel
 * empties.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Notes;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Design;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace DPMS.UI.Forms.Notes
{
    public partial class frmNoteTemplate : XtraForm
    {
        
        #region Fields

        /// <summary>
        /// Created in frmNoteTemplate_Load, so it is null before Load runs; every option handler
        /// depends on it.
        /// </summary>
        private NoteTemplateInterpreter _Interpreter;
        private string _Template;

        #endregion
        #region Properties

        /// <summary>
        /// Reads the preview memo directly, so after Cancel this is an empty string.
        /// </summary>
        public string Note
        {
            get { return txtNote.Text; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Private, so callers must go through the overload that supplies a template.
        /// </summary>
        private frmNoteTemplate()
        {
            InitializeComponent();
        }
        public frmNoteTemplate(string template)
            : this()
        {
            _Template = template;
        }

        #endregion
        #region Methods

        #region Private

        private void Interpreter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Splitting on '\n' turns each line of the interpreted result into one memo line.
            txtNote.Lines = _Interpreter.InterpretedString.Split('\n');
        }

        private void frmNoteTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                _Interpreter = new NoteTemplateInterpreter(_Template);
                _Interpreter.PropertyChanged += new PropertyChangedEventHandler(Interpreter_PropertyChanged);
                _Interpreter.Interpret();

                LoadOptions();
                var size = locNoteTemplate.GetPreferredSize(Size.Empty);
                // The scroll area is capped at 400 pixels while the layout control keeps its full
                // height, so the area scrolls. For a preferred height of 650, the scroll area is
                // 400 and the layout is 660. For 150, the client height becomes 150 + 96 + 20 =
                // 266.
                var height = size.Height > 400 ? 400 : size.Height;
                xtraScrollableControl1.Height = height;
                locNoteTemplate.Height = size.Height + 10;
                this.ClientSize = new Size(this.Width, height + txtNote.Height + 20) ;

                this.CenterToScreen();
            }
            catch
            {
                // Any exception while interpreting, building controls or converting settings ends
                // up here, and the form closes with Cancel.
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error processing this template.");
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion
        #region Option Control Event Handlers

        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // A single checkbox stores its state in the first entry of the option's collection.
            var option = ((Control)sender).Tag as NoteTemplateOption;
            option.Options[0] = ((CheckEdit)sender).Checked;
            _Interpreter.Interpret();
        }
        private void RadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            var control = sender as RadioGroup;
            // Item positions follow the order of option.Options, so exactly one entry becomes
            // true. An index of -1 matches no entry and clears them all.
            var index = control.SelectedIndex;
            var option = control.Tag as NoteTemplateOption;
            for (var i = 0; i < option.Options.Count; i++)
                option.Options[i] = index == i;

            _Interpreter.Interpret();
        }
        /// <summary>
        /// Setting the index to -1 clears the selection. If that reaches
        /// RadioGroup_EditValueChanged, every entry is set to false.
        /// </summary>
        private void RadioGroup_MouseDoubleClick(object sender, EventArgs e)
        {
            (sender as RadioGroup).SelectedIndex = -1;
        }
        private void TextEdit_TextChanged(object sender, EventArgs e)
        {
            var control = sender as TextEdit;
            var option = control.Tag as NoteTemplateOption;
            // All entries are replaced with a single entry, keyed by the current text and marked
            // true.
            option.Options.Clear();
            option.Options.Add(control.Text, true);
            _Interpreter.Interpret();
        }
        private void CheckboxGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is attached to each inner checkbox, but the option lives on the parent
            // panel's Tag. Every sibling's state is written again under its Text, which
            // AddCheckBoxGroup set to the option key.
            var control = (sender as CheckEdit).Parent as PanelControl;
            var option = control.Tag as NoteTemplateOption;

            foreach (CheckEdit checkbox in control.Controls)
            {
                var key = checkbox.Text;
                option.Options[key] = checkbox.Checked;
            }
            _Interpreter.Interpret();
        }

        #endregion



        #endregion
        #region Form Event Handlers

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Emptying the memo makes Note return an empty string to the caller.
            txtNote.Text = string.Empty;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        #endregion
        #region Add Controls

        /// <summary>
        /// Dequeuing consumes the queue, so this can build controls only once per interpreter.
        /// Layout items appear in queue order, and unknown option types are skipped without a
        /// control.
        /// </summary>
        private void LoadOptions()
        {
            while (_Interpreter.Options.Any())
            {
                var option = _Interpreter.Options.Dequeue();

                switch (option.OptionType)
                {
                    case NoteTemplateOptionType.CheckBox:
                        this.AddCheckBox(option);
                        break;
                    case NoteTemplateOptionType.RadioGroup:
                        this.AddRadioGroup(option);
                        break;
                    case NoteTemplateOptionType.TextEdit:
                        this.AddTextEdit(option);
                        break;
                    case NoteTemplateOptionType.CheckBoxGroup:
                        this.AddCheckBoxGroup(option);
                        break;
                    default:
                        break;
                }
            }
        }
        private void AddCheckBox(NoteTemplateOption option)
        {
            // Text stays empty because the caption comes from the layout item label.
            var control = new CheckEdit() { Text = string.Empty, };

            // Each setting key is matched case-insensitively to a public property of the control,
            // and the value is converted with Convert.ChangeType. For example, Width = "120"
            // becomes the int 120. A failed conversion throws and is caught in
            // frmNoteTemplate_Load. Color properties are skipped here and resolved below by name
            // with Color.FromName.
            var properties = control.GetType().GetProperties();
            foreach (var setting in option.GetSettings())
            {
                var prop = properties.FirstOrDefault(x => x.Name.Equals(setting.Key, StringComparison.OrdinalIgnoreCase));
                if (prop != null && prop.PropertyType != typeof(Color))
                {
                    var value = Convert.ChangeType(setting.Value, prop.PropertyType);
                    prop.SetValue(control, value);
                }

                if (setting.Key.Equals("ForeColor", StringComparison.OrdinalIgnoreCase))
                    control.ForeColor = Color.FromName(setting.Value);
                else if (setting.Key.Equals("BackColor", StringComparison.OrdinalIgnoreCase))
                    control.BackColor = Color.FromName(setting.Value);
            }

            control.Tag = option;
            control.CheckedChanged += new EventHandler(CheckEdit_CheckedChanged);

            var item = locNoteTemplate.Root.AddItem(option.Label);
            item.Control = control;
            item.TextVisible = true;
        }
        private void AddRadioGroup(NoteTemplateOption option)
        {
            var control = new RadioGroup();

            var properties = control.GetType().GetProperties();
            foreach (var setting in option.GetSettings())
            {
                var prop = properties.FirstOrDefault(x => x.Name.Equals(setting.Key, StringComparison.OrdinalIgnoreCase));
                if (prop != null && prop.PropertyType != typeof(Color))
                {
                    var value = Convert.ChangeType(setting.Value, prop.PropertyType);
                    prop.SetValue(control, value);
                }

                // Width also caps MaximumSize so the layout cannot stretch the group wider, and
                // Columns is applied on Properties.
                if (setting.Key.Equals("Width", StringComparison.OrdinalIgnoreCase))
                    control.MaximumSize = new Size(Convert.ToInt32(setting.Value), control.MaximumSize.Height);
                else if (setting.Key.Equals("Columns", StringComparison.OrdinalIgnoreCase))
                    control.Properties.Columns = Convert.ToInt32(setting.Value);
                else if (setting.Key.Equals("ForeColor", StringComparison.OrdinalIgnoreCase))
                    control.ForeColor = Color.FromName(setting.Value);
                else if (setting.Key.Equals("BackColor", StringComparison.OrdinalIgnoreCase))
                    control.BackColor = Color.FromName(setting.Value);
            }

            control.Tag = option;

            // The running index gives each item a value equal to its position, matching the
            // SelectedIndex comparison in RadioGroup_EditValueChanged.
            var index = 0;
            foreach (DictionaryEntry entry in option.Options)
            {
                var text = entry.Key.ToString();
                // Only the text before the first '~' is shown, so a key "Left~L" displays "Left",
                // while the full key stays in option.Options.
                if (text.IndexOf('~') >= 0)
                    text = text.Split('~')[0];
                var item = new RadioGroupItem(index, text);
                control.Properties.Items.Add(item);
                index++;
            }

            control.EditValueChanged += new EventHandler(RadioGroup_EditValueChanged);
            control.MouseDoubleClick += new MouseEventHandler(RadioGroup_MouseDoubleClick);

            var layoutControl = locNoteTemplate.Root.AddItem(option.Label);
            layoutControl.Control = control;
        }
        private void AddCheckBoxGroup(NoteTemplateOption option)
        {
            // Settings are not applied here. The panel is white and grows only, and the checkboxes
            // are placed 100 pixels apart from x = 5, at 5, 105, 205 and so on.
            var control = new PanelControl();
            control.BackColor = Color.White;
            control.AutoSizeMode = AutoSizeMode.GrowOnly;

            var left = 5;
            foreach (DictionaryEntry entry in option.Options)
            {
                var item = entry.Key.ToString();

                var subControl = new CheckEdit() { Text = item };
                subControl.CheckedChanged += new EventHandler(CheckboxGroup_CheckedChanged);
                subControl.Left = left;

                left += 100;
                control.Controls.Add(subControl);
            }

            control.Tag = option;

            var layoutControl = locNoteTemplate.Root.AddItem(option.Label);
            // Custom constraints let the layout item keep the panel's own size instead of the
            // default sizing.
            layoutControl.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControl.Control = control;
            layoutControl.TextVisible = true;
        }
        private void AddTextEdit(NoteTemplateOption option)
        {
            // The initial text comes from option.ToString(). The TextChanged handler is attached
            // afterwards, so this first value does not start an Interpret. Only the Width,
            // ForeColor and BackColor settings are read, without reflection.
            var control = new TextEdit() { Text = option.ToString() };

            foreach (var setting in option.GetSettings())
                if (setting.Key.Equals("Width", StringComparison.OrdinalIgnoreCase))
                    control.MaximumSize = new Size(Convert.ToInt32(setting.Value), control.MaximumSize.Height);
                else if (setting.Key.Equals("ForeColor", StringComparison.OrdinalIgnoreCase))
                    control.ForeColor = Color.FromName(setting.Value);
                else if (setting.Key.Equals("BackColor", StringComparison.OrdinalIgnoreCase))
                    control.BackColor = Color.FromName(setting.Value);

            control.Tag = option;
            control.TextChanged += new EventHandler(TextEdit_TextChanged);

            var layoutControl = locNoteTemplate.Root.AddItem(option.Label);
            layoutControl.Control = control;
        }


        #endregion
    }
}
