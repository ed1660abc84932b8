using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Personal
{
    public class PatListService : IPatListService
    {
        public IList GetByPatsNumberArray(int[] list)
        {
            return TPatList.GetByPatsNumberArray(list);
        }

        public IEnumerable<IPat> GetIEnumerableByPatsNumberArray(int[] list)
        {
            return TPatList.GetByPatsNumberArray(list).Cast<IPat>();
        }
    }
}
