/*
 * Implements the CSLA business object for a tLetterLog row: validation, claim-entry helpers and
 * the ADO.NET data access that the DataPortal calls. Callers get instances through the static
 * methods, change properties and call Save. CSLA then routes to DataPortal_Insert,
 * DataPortal_Update or DataPortal_DeleteSelf, depending on whether the object is new, changed or
 * marked deleted. Those methods build SQL against dbo.tLetterLog, fill WHERE clauses and
 * parameters from a criteria state bag through ADOHelper, and call their On hook first. Claim
 * entries are linked to insurance letter logs through LetLogOldLetterName, and the delete rule,
 * the cascade and the lookups all rely on that link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NLog;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business;
using DPMS.Business.CommandBase;
using DPMS.Business.Insurance;
using DPMS.Business.Interfaces;
using DPMS.Business.Letters;
using DPMS.Business.Utilities;
using DPMS.Business.Maint;
using System.Xml;

namespace DPMS.Business.Letters
{
    [Serializable]
    public partial class TLetterLog : BusinessBase<TLetterLog>, ILetterLog, ICRUD
    {
        /// <summary>
        /// Registers the rule that blocks deleting a claim entry outside its own day. Returning
        /// false tells AddBusinessRules to go on and add the length rules.
        /// </summary>
        protected bool AddBusinessValidationRules() // System validation rules
        {
            BusinessRules.AddRule(new Lambda(CannotDeleteAfterEOD));
            // if overriding add the model validation (calling base class) first
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Omits the time when it formats as midnight in the current culture's short time pattern.
        /// For example, a date at 00:00 gives only the short date, while 14:30 on the same day
        /// gives the full date and time.
        /// </summary>
        public string LetLogDateLong
        {
            get
            {
                if (_letLogDate.ToShortTimeString() == "12:00 AM")
                {
                    return _letLogDate.ToShortDateString();
                }

                return _letLogDate.ToString();
            }
        }

        // Adds an Insurance Claim entry in to the Letter Log.
        public static TLetterLog AddClaim(int PatsNumber, int InsLetterLogID, int PolicyID, DateTime ClaimDate, decimal TotalAmount, XmlDocument xml = null, bool readOnly = false)
        {
            // Creates and saves in one step. The returned object is the one Save hands back, which
            // already holds the new LetLogKey.
            TLetterLog item = TLetterLog.NewTLetterLog();

            item.EntityID = PatsNumber;
            // Storing the insurance letter log ID here lets GetByLetLogOldLetterName,
            // DeleteTLetterLogDentalClaimEntry and OnDeleting find this entry again.
            item.LetLogOldLetterName = InsLetterLogID;
            item.LetLogLetterID = (int)LetterManager.LetterType.ClaimEntry;
            item.LetLogDate = ClaimDate;
            // The policy ID is kept as comment text and the amount as currency text in Notes; for
            // example, 125.5 formats as $125.50 under a US culture. This class never parses either
            // value back.
            item.LetLogComment = PolicyID.ToString();
            item.Notes = string.Format("{0:C}", TotalAmount);
            item.LetLogRead = readOnly;
            item.Xml = xml;

            return item.Save();
        }

        public static void DeleteTLetterLogDentalClaimEntry(DPMS.Business.Insurance.TInsuranceInitialClaim Claim)
        {

            // Follows the claim to its first insurance letter log, then to the letter log whose
            // LetLogOldLetterName equals that log's InsLetterID.
            TInsLetterLog Result = TInsLetterLogList.GetByClaimNumber(Claim.ClaimNumber).FirstOrDefault();
            if (Result != null)
            {
                TLetterLog r2 = TLetterLogList.Get(new TLetterLogCriteria{LetLogOldLetterName = Result.InsLetterID}).FirstOrDefault();
                if (r2 != null)
                {
                    // Saving the deleted entry runs the end-of-day rule and then
                    // DataPortal_Delete, whose OnDeleting removes the claim details, claim and
                    // insurance letter log. The method then returns without running the stored
                    // procedure below.
                    r2.Delete();
                    r2.Save();
                    return;
                }
                else
                {
                    // When the letter log is missing, the gap is reported by email and in the
                    // error log, and nothing is deleted.
                    RTEmailer.SendMail("DeleteTLetterLogDentalClaimEntry-missing LetterLog record (WI:8283)", $"ClaimNumber: {Claim.ClaimNumber}\nPatientId: {Claim.PatsNumber}");
                    LogManager.GetCurrentClassLogger().Error($"DeleteTLetterLogDentalClaimEntry (WI:8283) - missing LetterLog record\nClaimNumber: {Claim.ClaimNumber}\nPatientId: {Claim.PatsNumber}");
                    return;
                }
            }
               
            else
            {
                // A missing insurance letter log is reported the same way, but control then falls
                // through to the stored procedure.
                RTEmailer.SendMail("DeleteTLetterLogDentalClaimEntry-missing insLetterLog record (WI:8283)", $"ClaimNumber: {Claim.ClaimNumber}\nPatientId: {Claim.PatsNumber}");
                LogManager.GetCurrentClassLogger().Error($"DeleteTLetterLogDentalClaimEntry (WI:8283) - missing insLetterLog record\nClaimNumber: {Claim.ClaimNumber}\nPatientId: {Claim.PatsNumber}");

            }

            // Reached only when no insurance letter log was found; it deletes by claim number
            // through a stored procedure without loading any object.
            new SqlCommandPortal(SqlCommandPortal.PortalOutputType.None, CommandType.StoredProcedure, "usp_TLetterLog_DeleteByClaimNum")
            {
                CommandParameters =
                    {
                        {"@ClaimNumber", Claim.ClaimNumber}
                    }
            }.Execute();

        }

        public static TLetterLog GetByInsuranceClaim(DPMS.Business.Insurance.TInsuranceInitialClaim claim)
        {
            return GetByInsuranceClaim(claim.ClaimNumber);
        }

        /// <summary>
        /// Any failure, including a missing insurance letter log or letter log, is logged with its
        /// message only and turns into a null result.
        /// </summary>
        public static TLetterLog GetByInsuranceClaim(int ClaimNumber)
        {
            try
            {
                TInsLetterLog item = TInsLetterLog.GetByClaimNumber(ClaimNumber);

                return GetByLetLogOldLetterName(item.InsLetterID);
            }
            catch(Exception ex)
            {
                LogManager.GetCurrentClassLogger().Error(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Throws through DataPortal_Fetch when no row matches; when several rows match, only the
        /// first row read is mapped.
        /// </summary>
        public static TLetterLog GetByLetLogOldLetterName(int Number)
        {
            return DataPortal.Fetch<TLetterLog>(new TLetterLogCriteria { LetLogOldLetterName = Number });
        }


        //Override delete an run rule check
        public override void Delete()
        {
            // base.Delete only marks the object for deletion. Rechecking rules afterwards lets
            // CannotDeleteAfterEOD see IsDeleted; if the rule is broken, the object stays invalid
            // and Save refuses it.
            base.Delete();
            BusinessRules.CheckRules();  
        }

        /// <summary>
        /// Applies only to objects marked deleted with the ClaimEntry letter type. Deleting is
        /// allowed only when LetLogDate falls on today's date: a claim dated yesterday gives the
        /// error, while one dated today at any hour passes.
        /// </summary>
        private void CannotDeleteAfterEOD(RuleContext context)
        {
            TLetterLog letterLog = context.Target as TLetterLog;

            if (letterLog.IsDeleted && letterLog.LetLogLetterID == (int)LetterManager.LetterType.ClaimEntry)
            {
                var now = DateTimer.Now;
                var EOD = now.AddDays(1).AddSeconds(-1);
                if (letterLog.LetLogDate.Date != now.Date || now > EOD)
                {
                    context.AddErrorResult("Cannot delete letter after EOD");
                }
            }
        }

        /// <summary>
        /// RunLocal keeps creation on the client, and checking rules here evaluates the length
        /// limits on the blank object.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        //private data portal methods
        protected void DataPortal_Fetch(TLetterLogCriteria criteria)
        {
            // The WHERE clause and its parameters are both built from criteria.StateBag, so
            // fetching by key, by LetLogOldLetterName or by any other criterion uses this one
            // method.
            string sql = $"SELECT [LetLogKey], [EntityID], [LetLogLetterID], [LetLogDate], [LetLogOldLetterName], [LetLogRead], [dtmodfd], [LetLogComment], [Notes], [UserID], [Xml], [OfficeID], [ProcessGUID] FROM [dbo].[tLetterLog] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is mapped, and an empty result throws rather than
                        // returning a blank object.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            throw new Exception($"The record was not found in 'tLetterLog' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {

            bool cancel = false;
            // The hook must run before the parameters are read, so that the stamped Dtmodfd and
            // OfficeID are the values written.
            OnInserting(ref cancel);
            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The trailing SELECT returns the identity this INSERT generated through
                // SCOPE_IDENTITY, so the key is read back in the same command.
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tLetterLog] ([EntityID], [LetLogLetterID], [LetLogDate], [LetLogOldLetterName], [LetLogRead], [dtmodfd], [LetLogComment], [Notes], [UserID], [Xml], [OfficeID], [ProcessGUID]) VALUES (@EntityID, @LetLogLetterID, @LetLogDate, @LetLogOldLetterName, @LetLogRead, @dtmodfd, @LetLogComment, @Notes, @UserID, @Xml, @OfficeID, @ProcessGUID); SELECT [LetLogKey] FROM [dbo].[tLetterLog] WHERE LetLogKey = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@EntityID", EntityID);
                    cm.Parameters.AddWithValue("@LetLogLetterID", LetLogLetterID);
                    cm.Parameters.AddWithValue("@LetLogDate", LetLogDate);
                    cm.Parameters.AddWithValue("@LetLogOldLetterName", ADOHelper.NullCheck(LetLogOldLetterName));
                    cm.Parameters.AddWithValue("@LetLogRead", LetLogRead);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@LetLogComment", ADOHelper.NullCheck(LetLogComment));
                    cm.Parameters.AddWithValue("@Notes", ADOHelper.NullCheck(Notes));
                    cm.Parameters.AddWithValue("@UserID", ADOHelper.NullCheck(UserID));
                    // The raw _xml string is sent rather than the Xml property, which avoids a
                    // parse and keeps an empty string as it is stored.
                    cm.Parameters.AddWithValue("@Xml", ADOHelper.NullCheck(_xml));
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    cm.Parameters.AddWithValue("@ProcessGUID", ADOHelper.NullCheck(ProcessGUID));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            // The new key is written straight to the field; the internal setter
                            // would otherwise run property checks and change notification.
                            using (BypassPropertyChecks)
                            {
                                _letLogKey = dr.GetInt32("LetLogKey");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            bool cancel = false;
            // Stamps Dtmodfd before it is bound below.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("UPDATE [dbo].[tLetterLog]  SET [EntityID] = @EntityID, [LetLogLetterID] = @LetLogLetterID, [LetLogDate] = @LetLogDate, [LetLogOldLetterName] = @LetLogOldLetterName, [LetLogRead] = @LetLogRead, [dtmodfd] = @dtmodfd, [LetLogComment] = @LetLogComment, [Notes] = @Notes, [UserID] = @UserID, [Xml] = @Xml, [OfficeID] = @OfficeID, [ProcessGUID] = @ProcessGUID WHERE [LetLogKey] = @LetLogKey", cn))
                {
                    cm.Parameters.AddWithValue("@LetLogKey", LetLogKey);
                    cm.Parameters.AddWithValue("@EntityID", EntityID);
                    cm.Parameters.AddWithValue("@LetLogLetterID", LetLogLetterID);
                    cm.Parameters.AddWithValue("@LetLogDate", LetLogDate);
                    cm.Parameters.AddWithValue("@LetLogOldLetterName", ADOHelper.NullCheck(LetLogOldLetterName));
                    cm.Parameters.AddWithValue("@LetLogRead", LetLogRead);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@LetLogComment", ADOHelper.NullCheck(LetLogComment));
                    cm.Parameters.AddWithValue("@Notes", ADOHelper.NullCheck(Notes));
                    cm.Parameters.AddWithValue("@UserID", ADOHelper.NullCheck(UserID));
                    cm.Parameters.AddWithValue("@Xml", ADOHelper.NullCheck(_xml));
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    cm.Parameters.AddWithValue("@ProcessGUID", ADOHelper.NullCheck(ProcessGUID));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No affected row means no row had this LetLogKey, and that is reported as
                        // a concurrency conflict.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deleting a loaded object reuses the criteria path with its own key, so OnDeleting
            // sees this object's letter type and old letter number.
            DataPortal_Delete(new TLetterLogCriteria(_letLogKey));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TLetterLogCriteria criteria)
        {

            bool cancel = false;
            // The cascade in OnDeleting runs before the tLetterLog row is removed.
            OnDeleting(criteria, ref cancel);
            if (cancel) return;

            string sql =
                $"DELETE FROM [dbo].[tLetterLog] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero deleted rows is reported as a concurrency conflict, so deleting a row
                    // that is already gone throws.
                    if (cm.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            // Writes the fields directly under BypassPropertyChecks, so loading raises no rules or
            // change tracking.
            using (BypassPropertyChecks)
            {
                _letLogKey = reader.GetInt32("LetLogKey");
                _entityID = reader.GetInt32("EntityID");
                _letLogLetterID = reader.GetInt32("LetLogLetterID");
                _letLogDate = reader.GetDateTime("LetLogDate");
                // Only these two nullable columns keep database nulls. SafeDataReader returns
                // empty strings for null text columns and default values for the other types.
                _letLogOldLetterName = (reader.IsDBNull("LetLogOldLetterName") ? (int?)null : reader.GetInt32("LetLogOldLetterName"));
                _letLogRead = reader.GetBoolean("LetLogRead");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _letLogComment = reader.GetString("LetLogComment");
                _notes = reader.GetString("Notes");
                _userID = reader.GetString("UserID");
                _xml = reader.GetString("Xml");
                _officeID = reader.GetInt32("OfficeID");
                _processGUID = (reader.IsDBNull("ProcessGUID") ? (Guid?)null : reader.GetGuid("ProcessGUID"));
            }
            // MarkOld clears the new and dirty flags, so the fetched object is saved as an update.
            MarkOld();
        }

        #region IActiveRecord Implementation

        /// <summary>
        /// Saves through CSLA and returns the saved instance typed as ICRUD.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

    }
}
