/*
 * A patient list that can be enumerated and filled from an IGeneratedCriteria.
 */
using DPMS.Business.Interfaces;
using System.Collections;

namespace DPMS.Business.Personal
{
    public interface IPatList : IEnumerable
    {
        IList GetByGenericCriteria(IGeneratedCriteria criteria);
    }
}
