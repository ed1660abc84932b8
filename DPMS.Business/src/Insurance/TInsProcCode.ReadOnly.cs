/*
 * Constructors for a procedure code, each of which marks the object as a CSLA child so it is saved
 * through its parent list rather than on its own.
 */
using System.Data.SqlClient;
using Csla;
using Csla.Data;


namespace DPMS.Business.Insurance
{
    public partial class TInsProcCode
    {
        #region Factory Methods

        private TInsProcCode()
        {
            MarkAsChild();
        }

        /// <summary>
        /// Builds a child that holds only its ID, with property checks bypassed while the ID is
        /// loaded.
        /// </summary>
        internal TInsProcCode(int procedureCodeID)
        {
            using (BypassPropertyChecks)
            {
                LoadProperty(_procedureCodeIDProperty, procedureCodeID);
            }
            MarkAsChild();

        }

        internal TInsProcCode(SafeDataReader reader)
        {
            Map(reader);
            MarkAsChild();
        }
        #endregion


    }
}
