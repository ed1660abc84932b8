/*
 * Keeps queue-screen state in static fields shared across the process, adds today's appointments
 * that are not yet queued to the queue, and loads the check-out clearing settings from the current
 * configuration.
 */
using System;
using System.Linq;
using DAO;
using DPMS.Business.Queuing;
using DPMS.Business.Personal;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Maint;
using Microsoft.VisualBasic; //for Collection...  add to reference


namespace DPMS.UI
{
    public sealed class mdlQueuing
    {
        public static int glngQueueApptID = 0;
        public static string gstrQueueClinician = "";
        public static string gstrQueueStation = "";
        public static string gstrQueueNotApptChair = "";
        public static int[] ApptArray = null;
               public static int lSelectedRow = 0;
        public static bool ClearCheckedOut = false;
        public static Collection gcolOCADocInit = new Collection();
        public static Collection gcolOCADocName = new Collection();
        public static bool gblnShowCustomQueue;
        public static int CheckOutMinutes = 0;

        public enum FilterType
        {
            StationType = 1,
            ChairType = 2,
            ApptType = 3
        }
        public static bool gblnFromCheckIn;
        public const int glob_CHAIRLIMIT = 17;


        public static void LoadPatients()
        {
            TApptTempList list = TApptTempList.GetByDateRangeNotInQueue(DateTimer.Today);
            // Patients for all appointments are fetched in one batch call, then matched to each
            // appointment in memory by PatsNumber.
            TPatList patList = TPatList.GetByPatsNumberArray((from x in list where x.PatsNumber != null select x.PatsNumber.Value).ToArray());
            // Read once, so every queue entry created by this call carries the same timestamp.
            DateTime now = DateTimer.Now;
            foreach (TApptTemp appt in list)
            {
                // Appointments without a match in patList are skipped, including those with
                // a null PatsNumber, which the lookup array leaves out.
                var pat = patList.FirstOrDefault(x => x.PatsNumber == appt.PatsNumber);
                if (pat == null)
                    continue;
                TQueuing.CreateNewTQueuing(appt, pat, now);
            }
        }

        /// <summary>
        /// Until this runs, ClearCheckedOut, CheckOutMinutes and gblnShowCustomQueue keep their
        /// defaults of false, 0 and false; each call re-reads TConfig.Current.
        /// </summary>
        public static void SetCheckOutVariables()
        {
            TConfig config = TConfig.Current;
            ClearCheckedOut = config.ConfigQClearCheckedOut;
            CheckOutMinutes = config.ConfigQClearMinutes;
            gblnShowCustomQueue = config.ConfigShowCustomQueue;
        }
    }
}
