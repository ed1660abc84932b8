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
