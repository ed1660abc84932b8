/*
 * Lets a list load the rows that match an IGeneratedCriteria.
 */
using System.Collections;

namespace DPMS.Business.Interfaces
{
    public interface IListRecordsetSupport
    {
        IList GetByGenericCriteria(IGeneratedCriteria criteria);
    }
}
