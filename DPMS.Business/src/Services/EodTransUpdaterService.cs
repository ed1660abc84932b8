/*
 * Builds the text list of affected transactions that EODTransUpdater passes to its stored
 * procedure, with one "ARTransNumber,Dtmodfd" pair per payment, joined by semicolons.
 */
using DPMS.Business.Financial;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Services
{
    public class EodTransUpdaterService : IEodTransUpdaterService
    {
        public string GetAffectedTransNumbers(IEnumerable<TAR> unpostedPayments)
        {
            // Rows with ARCode 106 pass only when ARType is 3; all other rows pass. For example,
            // transactions 5 and 7 aggregate to ";5,…;7,…", and the leading ";" is removed below.
            // An empty input stays empty.
            string transListString = 
                unpostedPayments
                .Where(tar => tar.ARCode != 106 || tar.ARType == 3)
                .Select(tar => $"{ tar .ARTransNumber},{ tar.Dtmodfd.ToString("MM/dd/yyyy HH:mm:ss")}")
                .Aggregate(string.Empty, (transA, transB) => transA + ";" + transB);
            //the empty seed leaves a leading separator, so strip it
            if (!string.IsNullOrWhiteSpace(transListString) && transListString[0] == Convert.ToChar(";"))
            {
                transListString = transListString.Substring(1);
            }
            return transListString;
        }
    }
}
