/*
 * Holds a chair, a start time and a length in minutes, which ApptLocker uses to create and look up
 * slot locks.
 */
using System;

namespace DPMS.Business.Schedule
{
    public class ApptSlot
    {
        public DateTime StartDate;
        public short Minutes;
        public short ChairID;

        public ApptSlot()
        {

        }

        public ApptSlot(DateTime ApptStartTime, short minutes, short chairID)
        {
            this.StartDate = ApptStartTime;
            this.Minutes = minutes;
            this.ChairID = chairID;
        }
    }
}
