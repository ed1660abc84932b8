/*
 * Declares two ways to look up patients from an array of patient numbers, as an untyped IList or
 * as a typed IPat sequence.
 */
using System.Collections;
using System.Collections.Generic;

namespace DPMS.Business.Personal
{
    public interface IPatListService
    {
        IList GetByPatsNumberArray(int[] list);
        IEnumerable<IPat> GetIEnumerableByPatsNumberArray(int[] list);
    }
}
