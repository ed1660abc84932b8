using System.Linq;
using System.Text;

namespace DPMS.Extensions
{
    /// <summary>
    /// Text helpers of the online services merge: phone and date values compared without their
    /// punctuation, and formatted lines.
    /// </summary>
    public static class MergeTextExtensions
    {
        /// <summary>
        /// The text without the characters of a phone mask: "(555) 123-4567" and "555.123.4567"
        /// both give "5551234567"; "(   )   -" gives "".
        /// </summary>
        public static string WithoutPhoneSymbols(this string me)
        {
            return me == null ? null : new string(me.Where(c => c != '(' && c != ')' && c != '-' && c != '.' && c != ' ').ToArray());
        }

        /// <summary>
        /// The text without the characters of a date mask: " / / " gives "".
        /// </summary>
        public static string WithoutDateSymbols(this string me)
        {
            return me == null ? null : new string(me.Where(c => c != '/' && c != '-' && c != '.' && c != ' ').ToArray());
        }

        /// <summary>
        /// Whether the text is one or more digits and nothing else.
        /// </summary>
        public static bool IsNumeric(this string me)
        {
            return !string.IsNullOrEmpty(me) && me.All(char.IsDigit);
        }

        /// <summary>
        /// Appends the formatted text and a line end.
        /// </summary>
        public static StringBuilder AppendLine(this StringBuilder me, string format, params object[] args)
        {
            return me.AppendFormat(format, args).AppendLine();
        }
    }
}
