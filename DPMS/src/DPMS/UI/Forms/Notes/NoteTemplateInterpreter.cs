using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DPMS.Business.Notes;

namespace DPMS.UI.Forms.Notes
{
    /// <summary>
    /// Turns a note template into the note text. The template is plain text with option fields written
    /// <c>[[Type|Label|choice;choice;...|Setting=Value;...]]</c> (the settings part may be left out). Type is a
    /// <see cref="NoteTemplateOptionType"/> name. A CheckBox has one choice, put in when checked; a text field's
    /// choice is its starting text. The text between fields is kept as it is; each field is replaced by the
    /// text of its chosen choices.
    /// </summary>
    public class NoteTemplateInterpreter : INotifyPropertyChanged
    {
        private const string FieldStart = "[[";
        private const string FieldEnd = "]]";

        /// <summary>The template in order: literal text (string) and option fields (NoteTemplateOption).</summary>
        private readonly List<object> _Parts = new List<object>();
        private string _InterpretedString = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;

        public NoteTemplateInterpreter(string template)
        {
            Options = new Queue<NoteTemplateOption>();
            Parse(template ?? string.Empty);
        }

        /// <summary>The option fields, in template order, for the window to build a control for each.</summary>
        public Queue<NoteTemplateOption> Options { get; private set; }

        public string InterpretedString
        {
            get { return _InterpretedString; }
            private set
            {
                _InterpretedString = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InterpretedString"));
            }
        }

        /// <summary>Builds the note from the template and the options' current choices.</summary>
        public void Interpret()
        {
            var note = new StringBuilder();
            foreach (var part in _Parts)
                note.Append(part.ToString());
            InterpretedString = note.ToString();
        }

        private void Parse(string template)
        {
            int position = 0;
            while (position < template.Length)
            {
                int start = template.IndexOf(FieldStart, position, StringComparison.Ordinal);
                if (start < 0)
                {
                    _Parts.Add(template.Substring(position));
                    break;
                }
                int end = template.IndexOf(FieldEnd, start + FieldStart.Length, StringComparison.Ordinal);
                if (end < 0)
                    throw new FormatException(string.Format("The option field at {0} is not closed.", start));

                if (start > position)
                    _Parts.Add(template.Substring(position, start - position));
                var option = ParseOption(template.Substring(start + FieldStart.Length, end - start - FieldStart.Length));
                _Parts.Add(option);
                Options.Enqueue(option);
                position = end + FieldEnd.Length;
            }
        }

        private static NoteTemplateOption ParseOption(string field)
        {
            var pieces = field.Split('|');
            if (pieces.Length < 3)
                throw new FormatException(string.Format("The option field \"{0}\" needs a type, a label and its choices.", field));

            NoteTemplateOptionType type;
            if (!Enum.TryParse(pieces[0].Trim(), true, out type) || type == NoteTemplateOptionType.None)
                throw new FormatException(string.Format("\"{0}\" is not an option type.", pieces[0]));

            var option = new NoteTemplateOption(type, pieces[1].Trim());
            bool isText = type == NoteTemplateOptionType.TextBox;
            foreach (var choice in pieces[2].Split(';'))
            {
                if (choice.Length == 0 || option.Options.Contains(choice))
                    continue;
                option.Options.Add(choice, isText);
            }
            if (isText && option.Options.Count == 0)
                option.Options.Add(string.Empty, true);

            if (pieces.Length > 3)
            {
                foreach (var setting in pieces[3].Split(';'))
                {
                    int equals = setting.IndexOf('=');
                    if (equals > 0)
                        option.AddSetting(setting.Substring(0, equals).Trim(), setting.Substring(equals + 1).Trim());
                }
            }
            return option;
        }
    }
}
