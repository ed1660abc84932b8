/*
 * Provides the creation, lookup and deletion entry points for a CSLA editable object that holds
 * one row of tClinicalTopOfChartDiagnostic, keyed by TOCDiagnosticNumber. The static factories go
 * through DataPortal, which calls the matching DataPortal_ methods of the class. OnInserting and
 * OnUpdating run first inside the insert and update, and they restamp Dtmodfd before the row is
 * written.
 */
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System;
using System.Data.SqlClient;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// A clinical item
    /// </summary>
    [Serializable]
    public partial class TClinicalTopOfChartDiagnostic : Csla.BusinessBase<TClinicalTopOfChartDiagnostic>, ICRUD
    {
        #region /* RULES */

        protected bool AddBusinessValidationRules()
        {
            // Returning false lets AddBusinessRules go on to register its Required and MaxLength
            // rules; returning true would skip every one of them.
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion
        
        #region /* FACTORY */

        private TClinicalTopOfChartDiagnostic() { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key; the original key keeps its default and the instance is not marked
        /// old, so a Save takes the insert path.
        /// </summary>
        internal TClinicalTopOfChartDiagnostic(int tOCDiagnosticNumber)
        {
            using (BypassPropertyChecks)
            {
                _tOCDiagnosticNumber = tOCDiagnosticNumber;
            }
        }

        /// <summary>
        /// Map marks the instance old, so an object built from a reader is saved as an update.
        /// </summary>
        internal TClinicalTopOfChartDiagnostic(SafeDataReader reader)
        {
            Map(reader);
        }
                
        public static TClinicalTopOfChartDiagnostic NewTClinicalTopOfChartDiagnostic()
        {
            return DataPortal.Create<TClinicalTopOfChartDiagnostic>();
        }
        
        public static TClinicalTopOfChartDiagnostic GetByTOCDiagnosticNumber(int tOCDiagnosticNumber)
        {
            return DataPortal.Fetch<TClinicalTopOfChartDiagnostic>(new TClinicalTopOfChartDiagnosticCriteria { TOCDiagnosticNumber = tOCDiagnosticNumber });
        }
        
        public static void DeleteTClinicalTopOfChartDiagnostic(int tOCDiagnosticNumber)
        {
            DataPortal.Delete<TClinicalTopOfChartDiagnostic>(new TClinicalTopOfChartDiagnosticCriteria { TOCDiagnosticNumber = tOCDiagnosticNumber });
        }

        public static bool Exists(TClinicalTopOfChartDiagnosticCriteria criteria)
        {
            return ExistsCommand.Execute<TClinicalTopOfChartDiagnosticCriteria>(criteria);
        }

        #endregion
        
        #region /* EVENTS */

        private void OnInserting(ref bool cancel)
            => Dtmodfd = DateTimer.Now;
        
        private void OnUpdating(ref bool cancel)
            => Dtmodfd = DateTimer.Now;

        #endregion

        /* DEFINE PROPERTIES IN PARTIAL CLASS */
    }
}
