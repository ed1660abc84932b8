/*
 * Checks whether a letter type exists by passing the criteria to ExistsCommand.Execute.
 */
using System.Linq.Expressions;
using Csla;
using Csla.Rules;
using DPMS.Business.Interfaces;
using Csla.Data;

namespace DPMS.Business.Insurance
{
    public partial class TInsLetterType
    {
        public static bool Exists(TInsLetterTypeCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
    }
}
