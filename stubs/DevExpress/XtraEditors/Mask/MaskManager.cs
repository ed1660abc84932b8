// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Checks edited text against a mask and converts between the text and the editor's value.</summary>
    internal abstract class MaskManager
    {
        /// <summary>
        /// Checks <paramref name="text"/> as the user left it (caret at <paramref name="caret"/>). False when the mask
        /// refuses it; otherwise the text to show, with literals filled in, and the caret in it.
        /// </summary>
        public abstract bool TryNormalize(string text, int caret, out string result, out int newCaret);

        /// <summary>The editor value that edited text stands for.</summary>
        public abstract object GetValue(string text);

        /// <summary>The text shown while editing a value.</summary>
        public abstract string GetEditText(object value);

        /// <summary>The text shown when not editing, where the mask is the display format.</summary>
        public virtual string GetDisplayText(object value) => GetEditText(value);

        /// <summary>Whether the text is a full match of the mask.</summary>
        public abstract bool IsComplete(string text);

        /// <summary>Whether the editor selects the whole text on entering (numbers are retyped, not appended to).</summary>
        public virtual bool SelectAllOnEnter => false;
    }

    /// <summary>Numbers: digits, one decimal separator and a leading minus; the .NET format ("c2", "n0", "P0") sets the decimals.
    /// "P" shows the value as it is with a percent sign; "p" shows a fraction as a percent (0.5 is 50 %).</summary>
    internal class NumericMaskManager : MaskManager
    {
        private readonly string _format;
        private readonly int _precision;
        private readonly bool _percent;
        private readonly bool _fraction;

        public NumericMaskManager(string mask)
        {
            _format = mask;
            Match m = Regex.Match(mask, @"^([A-Za-z])(\d*)$");
            char kind = m.Success ? char.ToLowerInvariant(m.Groups[1].Value[0]) : 'n';
            _percent = kind == 'p';
            _fraction = m.Success && m.Groups[1].Value == "p";
            if (m.Success && m.Groups[2].Value.Length > 0)
                _precision = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
            else
                _precision = kind == 'd' ? 0 : 2;
            if (!m.Success)
                _format = "n2";
        }

        private static NumberFormatInfo Nfi => CultureInfo.CurrentCulture.NumberFormat;

        public override bool SelectAllOnEnter => true;

        public override bool TryNormalize(string text, int caret, out string result, out int newCaret)
        {
            var sb = new StringBuilder();
            string sep = Nfi.NumberDecimalSeparator;
            bool hasSep = false;
            int decimals = 0;
            newCaret = -1;
            result = null;
            for (int i = 0; i < text.Length; i++)
            {
                if (i == caret)
                    newCaret = sb.Length;
                char c = text[i];
                if (char.IsDigit(c))
                {
                    if (hasSep && ++decimals > _precision)
                    {
                        if (c == '0')
                            continue; // trailing zeros past the precision (a stored 30.0000) change nothing
                        return false;
                    }
                    sb.Append(c);
                }
                else if (c == '-' && sb.Length == 0)
                    sb.Append(c);
                else if ((c == '.' || sep.IndexOf(c) >= 0) && !hasSep && _precision > 0)
                {
                    hasSep = true;
                    sb.Append(sep);
                }
                else if (char.IsLetter(c) || c == '-' || c == '.' || sep.IndexOf(c) >= 0)
                    return false;
                // group separators, currency and percent signs and spaces are dropped
            }
            if (newCaret < 0)
                newCaret = sb.Length;
            result = sb.ToString();
            return true;
        }

        public override object GetValue(string text)
        {
            if (!TryNormalize(text ?? string.Empty, 0, out string t, out _) || t.Length == 0 || t == "-")
                return null;
            decimal value = decimal.Parse(t, NumberStyles.Number, CultureInfo.CurrentCulture);
            return _fraction ? value / 100m : value;
        }

        private static bool TryGetNumber(object value, out decimal number)
        {
            number = 0;
            if (value == null || value is DBNull)
                return false;
            try
            {
                number = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public override string GetEditText(object value)
        {
            if (!TryGetNumber(value, out decimal number))
                return string.Empty;
            if (_fraction)
                number *= 100m;
            return Math.Round(number, _precision).ToString("0." + new string('#', _precision), CultureInfo.CurrentCulture);
        }

        public override string GetDisplayText(object value)
        {
            if (!TryGetNumber(value, out decimal number))
                return string.Empty;
            // .NET's percent format multiplies by 100, which only the fractional mask asks for.
            return (_percent && !_fraction ? number / 100m : number).ToString(_format, CultureInfo.CurrentCulture);
        }

        public override bool IsComplete(string text) => true;
    }

    /// <summary>Dates typed in a .NET date format ("MM/dd/yyyy"): each part is checked as it is typed.</summary>
    internal class DateMaskManager : MaskManager
    {
        private readonly string _format;
        private readonly RegexMaskManager _input;

        public DateMaskManager(string format)
        {
            if (format.Length == 1)
            {
                DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;
                switch (format[0])
                {
                    case 'D': format = dtf.LongDatePattern; break;
                    case 't': format = dtf.ShortTimePattern; break;
                    case 'T': format = dtf.LongTimePattern; break;
                    case 'g': format = dtf.ShortDatePattern + " " + dtf.ShortTimePattern; break;
                    case 'G': format = dtf.ShortDatePattern + " " + dtf.LongTimePattern; break;
                    default: format = dtf.ShortDatePattern; break;
                }
            }
            _format = format;
            var sb = new StringBuilder();
            for (int i = 0; i < format.Length;)
            {
                char c = format[i];
                int n = 1;
                while (i + n < format.Length && format[i + n] == c)
                    n++;
                switch (c)
                {
                    case 'M': sb.Append(n <= 2 ? "(0?[1-9]|1[012])" : @"\p{L}+"); break;
                    case 'd': sb.Append(n <= 2 ? "(0?[1-9]|[12][0-9]|3[01])" : @"\p{L}+"); break;
                    case 'y': sb.Append(n <= 2 ? @"\d\d" : @"\d{4}"); break;
                    case 'h': case 'H': sb.Append(@"\d\d?"); break;
                    case 'm': case 's': sb.Append(@"[0-5]?\d"); break;
                    case 't': sb.Append("[AaPp][Mm]?"); break;
                    default: sb.Append(Regex.Escape(new string(c, n))); break;
                }
                i += n;
            }
            _input = new RegexMaskManager(sb.ToString(), true);
        }

        public override bool TryNormalize(string text, int caret, out string result, out int newCaret)
            => _input.TryNormalize(text, caret, out result, out newCaret);

        public override object GetValue(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            if (DateTime.TryParseExact(text, _format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime d)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return d;
            return null;
        }

        public override string GetEditText(object value)
        {
            if (value is DateTime d)
                return d.ToString(_format, CultureInfo.CurrentCulture);
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        public override bool IsComplete(string text) => GetValue(text) != null;
    }
}
