using System;
using System.Linq;

namespace GALVOFEN.Business.ToothCharting
{
    /// <summary>
    /// One tooth selected on the chart: its number (universal: 1-32 permanent, A-T primary, a
    /// trailing "S" for a supernumerary) and the surfaces picked on it, one letter a surface.
    /// </summary>
    public class Tooth
    {
        private static readonly string[] AnteriorTeeth = { "6", "7", "8", "9", "10", "11", "22", "23", "24", "25", "26", "27", "C", "D", "E", "F", "G", "H", "M", "N", "O", "P", "Q", "R" };

        private static readonly string[] PosteriorTeeth = { "1", "2", "3", "4", "5", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "28", "29", "30", "31", "32", "A", "B", "I", "J", "K", "L", "S", "T" };

        public string ToothID { get; set; }

        public string SurfaceString { get; set; }

        public static bool IsAnterior(string toothID)
        {
            return AnteriorTeeth.Contains(BaseTooth(toothID));
        }

        public static bool IsPosterior(string toothID)
        {
            return PosteriorTeeth.Contains(BaseTooth(toothID));
        }

        /// <summary>
        /// Primary teeth A-T in the order of their permanent successors 4-13 (upper) and 20-29 (lower).
        /// </summary>
        private static readonly string[] PrimaryTeeth = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T" };

        public static bool IsPrimary(string toothID)
        {
            string id = (toothID ?? string.Empty).Trim().ToUpperInvariant();
            return PrimaryTeeth.Contains(id);
        }

        /// <summary>
        /// The permanent tooth that follows a primary one ("A" -> "4", "K" -> "20"); empty for any other id.
        /// </summary>
        public static string PriToPerm(string toothID)
        {
            int index = Array.IndexOf(PrimaryTeeth, (toothID ?? string.Empty).Trim().ToUpperInvariant());
            if (index < 0)
                return string.Empty;
            return (index < 10 ? index + 4 : index + 10).ToString();
        }

        /// <summary>
        /// The primary tooth a permanent one follows ("4" -> "A", "29" -> "T"); empty for molars and any other id.
        /// </summary>
        public static string PermToPri(string toothID)
        {
            int number;
            if (!int.TryParse((toothID ?? string.Empty).Trim(), out number))
                return string.Empty;
            if (number >= 4 && number <= 13)
                return PrimaryTeeth[number - 4];
            if (number >= 20 && number <= 29)
                return PrimaryTeeth[number - 10];
            return string.Empty;
        }

        /// <summary>
        /// The tooth a supernumerary stands beside ("4S" -> "4"), upper case, without blanks.
        /// </summary>
        private static string BaseTooth(string toothID)
        {
            string id = (toothID ?? string.Empty).Trim().ToUpperInvariant();
            if (id.Length > 1 && id.EndsWith("S"))
                id = id.Substring(0, id.Length - 1);
            return id;
        }
    }
}
