using System;
using System.Linq;

namespace DPMS.Business.Services
{
    /// <summary>
    /// Gives the office's current time through DateTimer instead of the machine clock.
    /// </summary>
    public class OfficeDateTimeService:IOfficeDateTimeService
    {        
        /// <summary>
        /// Gets the current time of the office from the DateTimer
        /// </summary>
        /// <returns></returns>
        public DateTime Now()
        {
            return DateTimer.Now;
        }

    }
}
