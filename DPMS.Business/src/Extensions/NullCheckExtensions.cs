using System;

namespace DPMS.Extensions
{
    public static class NullCheckExtensions
    {
        /// <summary>
        /// The value to hand to a command parameter: DBNull when the value is null (a text, also when empty).
        /// </summary>
        public static object NullCheck<T>(this T? value) where T : struct
        {
            return value.HasValue ? (object)value.Value : DBNull.Value;
        }

        public static object NullCheck(this string value)
        {
            return string.IsNullOrEmpty(value) ? DBNull.Value : (object)value;
        }
    }
}
