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
