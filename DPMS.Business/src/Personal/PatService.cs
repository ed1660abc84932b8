using System.Text.RegularExpressions;

namespace DPMS.Business.Personal
{
    public class PatService : IPatService
    {
        public IPat NewTPat()
        {
            return TPat.NewTPat();
        }

        /// <summary>
        /// The chart number after the given one: its trailing number plus one, keeping the prefix
        /// and the width ("A0099" gives "A0100"); "1" when there is no number to follow.
        /// </summary>
        public string GetNextChartNumber(string PatsOfficeAccount)
        {
            Match match = Regex.Match(PatsOfficeAccount ?? string.Empty, "^(.*?)([0-9]+)$");
            if (!match.Success)
                return (PatsOfficeAccount ?? string.Empty) + "1";
            string digits = match.Groups[2].Value;
            string next = (long.Parse(digits) + 1).ToString().PadLeft(digits.Length, '0');
            return match.Groups[1].Value + next;
        }

        /// <summary>
        /// The patient with the highest chart number, or null when there are no patients. Longer
        /// numbers are higher ("10" follows "9").
        /// </summary>
        public IPat GetLast_ByChartNumber()
        {
            var criteria = new TPatCriteria { OrderByClause = "ORDER BY LEN([PatsOfficeAccount]) DESC, [PatsOfficeAccount] DESC", TopNRecords = 1 };
            var list = TPatList.Get(criteria);
            return list.Count == 0 ? null : list[0];
        }
    }
}
