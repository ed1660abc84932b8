/*
 * Marks tooth numbers like "4S" as supernumerary, but not a lone "S".
 */
namespace ToothCharting.Library.Extensions
{
    public static class StringExtensions
    {
        public static bool IsSupernumerary(this string me)
        {
            return (me.Length > 1 && me.EndsWith("S"));
        }
    }
}
