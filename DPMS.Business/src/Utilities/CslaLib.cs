using System.Collections.Generic;
using System.Text;
using Csla;
using Csla.Core;

namespace DPMS.Business.Utilities
{
    /// <summary>
    /// Extension helpers for CSLA business objects.
    /// </summary>
    public static class CslaLib
    {
        //Helper to let us easily get our consistent format for adding broken rules to a list.
        public static string GetBrokenRuleString<T>(this IList<T> someList) where T : BusinessBase
        {
            // Writes one line per broken rule as "index:Property|Description", where index is the
            // object's position in the list. For example, "2:LastName|Required". An empty list, or
            // one with no broken rules, gives "".
            var returnString = new StringBuilder();
            for (var i = 0; i < someList.Count; i++)
            {
                foreach (var broken in someList[i].BrokenRulesCollection)
                {
                    returnString.AppendFormat("{0}:{1}|{2}{3}", i, broken.Property, broken.Description, System.Environment.NewLine);
                }
            }
            return returnString.ToString();
        }
    }
}
