using System;

namespace DPMS.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The first length characters, or the whole text when it is shorter; null stays null.
        /// </summary>
        public static string Left(this string me, int length)
        {
            if (me == null || me.Length <= length)
                return me;
            return me.Substring(0, length);
        }

        /// <summary>
        /// Whether the text holds the value under the given comparison; null text holds nothing.
        /// </summary>
        public static bool Contains(this string me, string value, StringComparison comparison)
        {
            return me != null && me.IndexOf(value, comparison) >= 0;
        }

        /// <summary>
        /// A space before each capital that follows a lower-case letter or digit, so
        /// "MedicalHistory" reads "Medical History"; text already spaced stays as it is.
        /// </summary>
        public static string SplitOnCase(this string me)
        {
            if (me == null)
                return null;
            return System.Text.RegularExpressions.Regex.Replace(me, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        /// <summary>
        /// The number the text holds, or null when it holds none.
        /// </summary>
        public static int? ParseIntNull(this string me)
        {
            int value;
            return int.TryParse(me, out value) ? value : (int?)null;
        }

        public static int? ParseIntNull(this int me)
        {
            return me;
        }
    }
}
