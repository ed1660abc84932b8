/*
 * Non-generic enumerable of check details, with a criteria query that returns a non-generic IList.
 */
using DPMS.Business.Interfaces;
using System.Collections;

namespace DPMS.Business.Insurance
{
    public interface IInsCheckDetailList : IEnumerable
    {
        IList GetByGenericCriteria(IGeneratedCriteria criteria);
    }
}
