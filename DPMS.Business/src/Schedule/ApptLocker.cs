/*
 * Keeps scheduler slot locks as saved TSchedulerLock records, so a chair and start time being
 * worked on at one workstation shows as taken to others. LockSlot checks IsSlotLocked first and
 * writes a new lock only when none is found. The two unlock methods delete the matching lock
 * records and return how many they removed.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Utilities;
using System;
using System.Linq;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// Used by schdeduler to lock an appointment slot
    /// i.e mark an appointment slot as being worked upon.
    /// </summary>
    public static class ApptLocker
    {
        public static bool LockSlot(DateTime ApptStartTime, short Minutes, short ChairID, string UserWorkStation)
        {
            return LockSlot(new ApptSlot(ApptStartTime, Minutes, ChairID), UserWorkStation);
        }
        public static bool LockSlot(ApptSlot slot,string UserWorkStation)
        {
            // A lock already on this chair and start time, from any workstation, makes the method
            // return false without saving anything.
            if(!IsSlotLocked(slot))
            {
                // lock it
                TSchedulerLock lck = TSchedulerLock.NewTSchedulerLock();
                lck.Chair = slot.ChairID;
                lck.Workstation = UserWorkStation;
                lck.StartTime = slot.StartDate;
                lck.Length = slot.Minutes;
                lck.Save();
                return true;
            }
            return false;
        }
    
        public static int UnLockSlotsByManager(ApptSlot slot)
        {
            // Deletes every lock that matches the slot's chair, time and length, whichever
            // workstation owns it, and returns 0 when none match.
            TSchedulerLockList sList = TSchedulerLockList.GetByChairTimeLength(slot);
            int result = 0;
            foreach(TSchedulerLock s in sList)
            {
                // Delete only marks each record, and the following Save performs the removal.
                s.Delete();
                s.Save();
                result++;
            }
            return result;
        }
        public static int UnLockSlots(string UserWorkStation)
        {
            TSchedulerLockList sList = TSchedulerLockList.GetByWorkstation(UserWorkStation);
            for (int i = 0; i < sList.Count; i++)
            {
                sList[i].Delete();
                sList[i].Save();
            }
            return sList.Count;
        }

        public static bool IsSlotLocked(DateTime ApptStartTime,short Minutes, short ChairID)
        {
            return IsSlotLocked(new ApptSlot(ApptStartTime, Minutes, ChairID));
        }
        public static bool IsSlotLocked(ApptSlot slot)
        {
            var sList = TSchedulerLockList.GetByChairTime(slot);
            return sList.Any();
        }
    }
}
