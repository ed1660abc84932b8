using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// A claim that could not be filed, with each problem found.
    /// </summary>
    [Serializable]
    public class ClaimException : Exception
    {
        public ClaimException(IEnumerable<string> errors)
            : base("The claim could not be filed.")
        {
            Errors = errors.ToList();
        }

        public List<string> Errors { get; private set; }
    }
}
