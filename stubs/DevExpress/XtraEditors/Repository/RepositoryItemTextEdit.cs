// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a text editor: its input mask, length limit, casing and the prompt for an empty value.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private MaskProperties _mask;
        private int _maxLength;
        private CharacterCasing _casing;
        private char _passwordChar;

        public override string EditorTypeName => "TextEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MaskProperties Mask
        {
            get
            {
                if (_mask == null)
                {
                    _mask = CreateMaskProperties();
                    _mask.Changed += (s, e) => OnPropertiesChanged();
                }
                return _mask;
            }
        }

        protected virtual MaskProperties CreateMaskProperties() => new MaskProperties();

        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public int MaxLength { get => _maxLength; set { _maxLength = value; OnPropertiesChanged(); } }

        public bool AllowMouseWheel { get; set; } = true;

        public CharacterCasing CharacterCasing { get => _casing; set { _casing = value; OnPropertiesChanged(); } }

        /// <summary>The character shown in place of each typed one ('\0': the text shows).</summary>
        public char PasswordChar { get => _passwordChar; set { _passwordChar = value; OnPropertiesChanged(); } }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit text)
            {
                Mask.Assign(text.Mask);
                NullValuePrompt = text.NullValuePrompt;
                NullValuePromptShowForEmptyValue = text.NullValuePromptShowForEmptyValue;
                _passwordChar = text.PasswordChar;
                _maxLength = text.MaxLength;
                _casing = text.CharacterCasing;
                OnPropertiesChanged();
            }
        }
    }
}
