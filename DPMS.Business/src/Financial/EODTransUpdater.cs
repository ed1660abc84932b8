/*
 * Closes an end-of-day batch. CloseEndOfDay first restamps certain pending TAR records with the
 * header's Idn, then runs the command through the CSLA data portal. There, DataPortal_Execute
 * sends the affected payments to a stored procedure inside a transaction scope and swaps in the
 * header returned by EndofDayHeader.CompleteEndofDay. The caller must use the header this returns
 * rather than the one it passed in.
 */
using DPMS.Business.Services;
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class EODTransUpdater : CommandBase<EODTransUpdater>
    {
        /// <summary>
        /// The header being closed: CloseEndOfDay sets it before execution, and the end of
        /// DataPortal_Execute replaces it, so it carries the result back to the caller.
        /// </summary>
        DPMS.Business.Maint.EndofDayHeader _EndofDayHeader;
        public static DPMS.Business.Maint.EndofDayHeader CloseEndOfDay(DPMS.Business.Maint.EndofDayHeader endOfDayHeader)
        {
            var cmd = new EODTransUpdater
            {
                _EndofDayHeader = endOfDayHeader
            };

            // This runs before DataPortal.Execute, so it is outside the transaction scope declared
            // on DataPortal_Execute; its TAR saves are not rolled back if the stored procedure
            // later throws.
            cmd.UpdatePostDateDeclinedCreditCardEODHeader();

            return DataPortal.Execute(cmd)._EndofDayHeader;
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Execute()
        {
            IEodTransUpdaterService _updaterService = ServiceLocator.ServiceProvider.GetService<IEodTransUpdaterService>();

            var transListString = _updaterService.GetAffectedTransNumbers(_EndofDayHeader.unpostedPayments);
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand("usp_tAR_EOD_UpdateTransactions", connection)
                {
                    CommandType = CommandType.StoredProcedure
                })
                {
                    command.Parameters.AddWithValue("@ARTransNumbers", transListString);
                    command.Parameters.AddWithValue("@EODHeader", _EndofDayHeader.Idn);

                    SqlParameter returnValue = new SqlParameter("@Return_Value", DbType.Int32) { Direction = ParameterDirection.Output };
                    command.Parameters.Add(returnValue);

                    command.ExecuteNonQuery();

                    // A positive output value is treated as failure. Throwing inside the
                    // transaction scope leaves the scope uncompleted, so the procedure's changes
                    // roll back and CompleteEndofDay is never reached.
                    if (Convert.ToInt32(command.Parameters["@Return_Value"].Value.ToString()) > 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
            //we now get a new EODHeader that is the one in use after re-using any existing instances
            _EndofDayHeader = DPMS.Business.Maint.EndofDayHeader.CompleteEndofDay(_EndofDayHeader);
        }

        private void UpdatePostDateDeclinedCreditCardEODHeader()
        {
            // Selects TAR rows that still have EODHeader 1, ARCode 106 and ARType 3, moves each
            // onto this header's Idn and saves it as the system user.
            var criteria = new TARCriteria();
            criteria.EODHeader = 1;
            criteria.ARCode = 106;
            criteria.ARType = 3;
            foreach (var tAR in TARList.Get(criteria))
            {
                tAR.EditingUser = Security.Credential.SystemUser;
                tAR.EODHeader = _EndofDayHeader.Idn;
                tAR.Save();
            }
        }
    }
}
