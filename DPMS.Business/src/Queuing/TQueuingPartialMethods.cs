/*
 * Supplies the factory methods that route through the CSLA data portal, the hooks that stamp
 * office and modification time before inserts and updates, and an existence check.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Extensions;
using DPMS.Business.Utilities;
using DPMS.Business.Maint;

namespace DPMS.Business.Queuing
{
    public partial class TQueuing
    {
        #region Factory Methods

        public static TQueuing NewTQueuing()
        {
            return DataPortal.Create<TQueuing>();
        }

        public static TQueuing GetByApptID(int apptID)
        {
            // Both fetch factories throw when no row matches, because DataPortal_Fetch throws in
            // that case.
            return DataPortal.Fetch<TQueuing>(new TQueuingCriteria {  ApptID = apptID });
        }

        public static TQueuing GetByPatsNumber(int patsNumber)
        {
            return DataPortal.Fetch<TQueuing>(new TQueuingCriteria {  PatsNumber = patsNumber });
        }

        public static void DeleteTQueuing(int apptID)
        {
            // Deletes through DataPortal_Delete, so the notification mail is sent and a missing
            // row throws.
            DataPortal.Delete<TQueuing>(new TQueuingCriteria { ApptID = apptID });
        }

        #endregion

        #region Partial methods

        partial void OnInserting(ref bool cancel)
        {
            // On insert, OfficeID always comes from the current configuration, overriding any
            // value the caller set.
            this.OfficeID = TConfig.Current.OfficeId;
            this.Dtmodfd = DateTimer.Now;
        }

        partial void OnUpdating(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }

        partial void OnDeleting(TQueuingCriteria criteria, ref bool cancel)
        {
            // Mails this object's text, the criteria and the current stack trace on every delete;
            // cancel is left false, so the delete still proceeds.
            Emailer.SendMail("queue-alerts@clinic.example", "queue-alerts@clinic.example", "Queuing record deleted", $"Queuing records should have their stage set to -1 instead of being deleted.{Environment.NewLine}{Environment.NewLine}Queue Record:{Environment.NewLine}{this}{Environment.NewLine}Criteria:{Environment.NewLine}{criteria}{Environment.NewLine}{Environment.NewLine}Stack Trace:{Environment.NewLine}{Environment.StackTrace}");
        }

        #endregion

        #region EXISTS

        /// <summary>
        /// Checks for a matching row through ExistsCommand without loading the object.
        /// </summary>
        public static bool Exists(TQueuingCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);  
        }

        #endregion
    }
}
