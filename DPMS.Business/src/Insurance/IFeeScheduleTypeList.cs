/*
 * A list of fee schedule types that can also return a filtered list through IGeneratedCriteria.
 */
using DPMS.Business.Interfaces;
using System.Collections.Generic;

namespace DPMS.Business.Insurance
{
    public interface IFeeScheduleTypeList : IList<IFeeScheduleType>
    {
        IList<IFeeScheduleType> GetByGenericCriteria(IGeneratedCriteria criteria);
    }
}
