using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DPMS.Business.Notes;

namespace DPMS.UI.Forms.Notes
{
    /// <summary>
    /// One option field of a note template (see <see cref="NoteTemplateInterpreter"/>): its kind, label, its
    /// choices (each marked chosen or not) and the settings for its control.
    /// </summary>
    public class NoteTemplateOption
    {
        private readonly List<KeyValuePair<string, string>> _Settings = new List<KeyValuePair<string, string>>();

        public NoteTemplateOption(NoteTemplateOptionType optionType, string label)
        {
            OptionType = optionType;
            Label = label;
            Options = new OrderedDictionary();
        }

        public NoteTemplateOptionType OptionType { get; private set; }
        public string Label { get; private set; }

        /// <summary>The choices in order, keyed by their text, each with whether it is chosen.</summary>
        public OrderedDictionary Options { get; private set; }

        internal void AddSetting(string key, string value)
        {
            _Settings.Add(new KeyValuePair<string, string>(key, value));
        }

        /// <summary>The control settings (property name and value) given in the template.</summary>
        public IEnumerable<KeyValuePair<string, string>> GetSettings()
        {
            return _Settings;
        }

        /// <summary>
        /// The text the option puts in the note: its chosen choices, joined with ", ". A choice written
        /// "shown~inserted" puts in the text after the '~'.
        /// </summary>
        public override string ToString()
        {
            return string.Join(", ", Options.Cast<DictionaryEntry>()
                                            .Where(x => x.Value is bool && (bool)x.Value)
                                            .Select(x => InsertedText(x.Key.ToString())));
        }

        private static string InsertedText(string key)
        {
            int tilde = key.IndexOf('~');
            return tilde >= 0 ? key.Substring(tilde + 1) : key;
        }
    }
}
