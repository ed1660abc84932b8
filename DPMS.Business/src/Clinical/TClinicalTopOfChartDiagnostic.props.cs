/*
 * Carries out the database work for the object with SqlConnection: DataPortal calls reach these
 * overrides, which run parameterized SQL against dbo.tClinicalTopOfChartDiagnostic and share Map
 * to turn a reader row into field values. The stored row is found through
 * OriginalTOCDiagnosticNumber, which Map, the INSERT and the UPDATE keep equal to the stored key.
 * When the key has changed, DataPortal_Update saves a copy under the new key and deletes the old
 * row instead of issuing an UPDATE. Each write checks the affected-row count and raises
 * DBConcurrencyException when it is zero.
 */
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// A clinical item
    /// </summary>
    public partial class TClinicalTopOfChartDiagnostic
    {
        #region /// OVERRIDES ///

        /// <summary>
        /// RunLocal keeps create on the client without a trip to the data portal server. It only
        /// checks rules, so a new object starts with default values and its broken-rule state
        /// already set.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TClinicalTopOfChartDiagnosticCriteria criteria)
        {
            // ADOHelper builds both the WHERE clause and the parameters from the same criteria
            // StateBag. The column list must keep every name that Map reads, or Map fails on a
            // missing column.
            string sql = string.Format("SELECT [TOCDiagnosticNumber], [TOCPatsNumber], [TOCDate], [TOCDiagnosticComments], [dtmodfd], [uploaded], [TOCClass], [TOCOverBite], [TOCOverJet], [TOCMaxillary], [TOCMandibular], [TOCUpperMidLine], [TOCLowerMidLine], [TOCPerioCK], [TOCTMJ], [TOCCrossBite], [TOCAttachedGingiva], [TOCDetUpperMidLine], [TOCDetLowerMidLine], [TOCDetPerioCK], [TOCDetTMJ], [TOCDetCrossBite], [TOCDetAttachedGingiva], [OfficeID] FROM [dbo].[tClinicalTopOfChartDiagnostic] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped, so any further matches are ignored. When
                        // nothing matches, a plain Exception naming the criteria is thrown rather
                        // than DBConcurrencyException.
                        if (reader.Read())
                        {
                            Map(reader);
                            return;
                        }
                        throw new Exception(string.Format("The record was not found in 'tClinicalTopOfChartDiagnostic' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// The data portal runs the insert inside a TransactionScope; the connection opened below
        /// joins it, and an exception rolls the insert back.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var cancel = false; // used for future expansion only
            // OnInserting restamps Dtmodfd before the parameters read it, so the stored time is
            // the moment of insert.
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("INSERT INTO [dbo].[tClinicalTopOfChartDiagnostic] ([TOCDiagnosticNumber], [TOCPatsNumber], [TOCDate], [TOCDiagnosticComments], [dtmodfd], [uploaded], [TOCClass], [TOCOverBite], [TOCOverJet], [TOCMaxillary], [TOCMandibular], [TOCUpperMidLine], [TOCLowerMidLine], [TOCPerioCK], [TOCTMJ], [TOCCrossBite], [TOCAttachedGingiva], [TOCDetUpperMidLine], [TOCDetLowerMidLine], [TOCDetPerioCK], [TOCDetTMJ], [TOCDetCrossBite], [TOCDetAttachedGingiva], [OfficeID]) VALUES (@TOCDiagnosticNumber, @TOCPatsNumber, @TOCDate, @TOCDiagnosticComments, @dtmodfd, @uploaded, @TOCClass, @TOCOverBite, @TOCOverJet, @TOCMaxillary, @TOCMandibular, @TOCUpperMidLine, @TOCLowerMidLine, @TOCPerioCK, @TOCTMJ, @TOCCrossBite, @TOCAttachedGingiva, @TOCDetUpperMidLine, @TOCDetLowerMidLine, @TOCDetPerioCK, @TOCDetTMJ, @TOCDetCrossBite, @TOCDetAttachedGingiva, @OfficeID)", connection))
                {
                    // The key is written from the object rather than generated, so it must be set
                    // before Save.
                    command.Parameters.AddWithValue("@TOCDiagnosticNumber", TOCDiagnosticNumber);
                    command.Parameters.AddWithValue("@TOCPatsNumber", TOCPatsNumber);
                    // Only the nullable date goes through ADOHelper.NullCheck; every other value
                    // is passed directly. Toctmj binds to @TOCTMJ two lines down.
                    command.Parameters.AddWithValue("@TOCDate", ADOHelper.NullCheck(TOCDate));
                    command.Parameters.AddWithValue("@TOCDiagnosticComments", TOCDiagnosticComments);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);
                    command.Parameters.AddWithValue("@TOCClass", TOCClass);
                    command.Parameters.AddWithValue("@TOCOverBite", TOCOverBite);
                    command.Parameters.AddWithValue("@TOCOverJet", TOCOverJet);
                    command.Parameters.AddWithValue("@TOCMaxillary", TOCMaxillary);
                    command.Parameters.AddWithValue("@TOCMandibular", TOCMandibular);
                    command.Parameters.AddWithValue("@TOCUpperMidLine", TOCUpperMidLine);
                    command.Parameters.AddWithValue("@TOCLowerMidLine", TOCLowerMidLine);
                    command.Parameters.AddWithValue("@TOCPerioCK", TOCPerioCK);
                    command.Parameters.AddWithValue("@TOCTMJ", Toctmj);
                    command.Parameters.AddWithValue("@TOCCrossBite", TOCCrossBite);
                    command.Parameters.AddWithValue("@TOCAttachedGingiva", TOCAttachedGingiva);
                    command.Parameters.AddWithValue("@TOCDetUpperMidLine", TOCDetUpperMidLine);
                    command.Parameters.AddWithValue("@TOCDetLowerMidLine", TOCDetLowerMidLine);
                    command.Parameters.AddWithValue("@TOCDetPerioCK", TOCDetPerioCK);
                    command.Parameters.AddWithValue("@TOCDetTMJ", TOCDetTMJ);
                    command.Parameters.AddWithValue("@TOCDetCrossBite", TOCDetCrossBite);
                    command.Parameters.AddWithValue("@TOCDetAttachedGingiva", TOCDetAttachedGingiva);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);


                    // A single-row INSERT reports one affected row on success, so a count of zero
                    // raises DBConcurrencyException.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // Aligning the original key with the saved one lets a later UPDATE find this
                    // row by its WHERE on the original key.
                    _originalTOCDiagnosticNumber = this.TOCDiagnosticNumber;
                }
            }
        }

        /// <summary>
        /// The data portal runs this method inside a TransactionScope.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var cancel = false; // used for future expansion only
            // OnUpdating restamps Dtmodfd before either branch below reads it, so the renumber
            // copy carries the new time as well.
            OnUpdating(ref cancel);
            if (cancel) return;

            // Example: a row loaded as 5 and renumbered to 8 has an original key of 5 and a
            // current key of 8. The branch saves a copy keyed 8, updates the children, deletes row
            // 5 and sets the original key to 8. The copy is built with new, so CSLA treats it as
            // new and its Save runs DataPortal_Insert.
            if (this.OriginalTOCDiagnosticNumber != this.TOCDiagnosticNumber)
            {
                // save a copy of the old before modifications
                var tClinicalTopOfChartDiagnostic = new TClinicalTopOfChartDiagnostic
                {
                    TOCDiagnosticNumber = TOCDiagnosticNumber,
                    TOCPatsNumber = TOCPatsNumber,
                    TOCDiagnosticComments = TOCDiagnosticComments,
                    Dtmodfd = Dtmodfd,
                    Uploaded = Uploaded,
                    TOCClass = TOCClass,
                    TOCOverBite = TOCOverBite,
                    TOCOverJet = TOCOverJet,
                    TOCMaxillary = TOCMaxillary,
                    TOCMandibular = TOCMandibular,
                    TOCUpperMidLine = TOCUpperMidLine,
                    TOCLowerMidLine = TOCLowerMidLine,
                    TOCPerioCK = TOCPerioCK,
                    Toctmj = Toctmj,
                    TOCCrossBite = TOCCrossBite,
                    TOCAttachedGingiva = TOCAttachedGingiva,
                    TOCDetUpperMidLine = TOCDetUpperMidLine,
                    TOCDetLowerMidLine = TOCDetLowerMidLine,
                    TOCDetPerioCK = TOCDetPerioCK,
                    TOCDetTMJ = TOCDetTMJ,
                    TOCDetCrossBite = TOCDetCrossBite,
                    TOCDetAttachedGingiva = TOCDetAttachedGingiva,
                    OfficeID = OfficeID,
                };
                // The date is copied only when present; otherwise the copy keeps its registered
                // default of null.
                if (this.TOCDate.HasValue) tClinicalTopOfChartDiagnostic.TOCDate = this.TOCDate.Value;
            
                // insert the copy preserving the original values
                tClinicalTopOfChartDiagnostic = tClinicalTopOfChartDiagnostic.Save();

                // FieldManager.UpdateChildren saves any child objects of this instance through the
                // open connection; it does not write this row's own columns.
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // update the original one preserving the new state (note: reference property's FieldManagers need to point to the right connection!)
                    FieldManager.UpdateChildren(this, connection);
                }

                // The criteria target the old key, so the row being replaced is the one removed.
                var criteria = new TClinicalTopOfChartDiagnosticCriteria
                {
                   TOCDiagnosticNumber = OriginalTOCDiagnosticNumber
                };
                // If no row has the old key, DataPortal_Delete throws DBConcurrencyException,
                // which aborts the renumber after the copy was saved.
                DataPortal_Delete(criteria);
                // This setter goes through SetProperty. Afterwards both keys are equal, so a later
                // Save takes the plain UPDATE path below.
                OriginalTOCDiagnosticNumber = TOCDiagnosticNumber;

                // Returning here skips the UPDATE below; the row under the new key is the one the
                // copy inserted.
                return;
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The WHERE matches the original key, so the row is found even if
                // TOCDiagnosticNumber differs. ExecuteNonQuery counts the rows changed by the
                // UPDATE, and that count is zero when no row has the original key.
                using (var command = new SqlCommand("UPDATE [dbo].[tClinicalTopOfChartDiagnostic]  SET [TOCDiagnosticNumber] = @TOCDiagnosticNumber, [TOCPatsNumber] = @TOCPatsNumber, [TOCDate] = @TOCDate, [TOCDiagnosticComments] = @TOCDiagnosticComments, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded, [TOCClass] = @TOCClass, [TOCOverBite] = @TOCOverBite, [TOCOverJet] = @TOCOverJet, [TOCMaxillary] = @TOCMaxillary, [TOCMandibular] = @TOCMandibular, [TOCUpperMidLine] = @TOCUpperMidLine, [TOCLowerMidLine] = @TOCLowerMidLine, [TOCPerioCK] = @TOCPerioCK, [TOCTMJ] = @TOCTMJ, [TOCCrossBite] = @TOCCrossBite, [TOCAttachedGingiva] = @TOCAttachedGingiva, [TOCDetUpperMidLine] = @TOCDetUpperMidLine, [TOCDetLowerMidLine] = @TOCDetLowerMidLine, [TOCDetPerioCK] = @TOCDetPerioCK, [TOCDetTMJ] = @TOCDetTMJ, [TOCDetCrossBite] = @TOCDetCrossBite, [TOCDetAttachedGingiva] = @TOCDetAttachedGingiva, [OfficeID] = @OfficeID WHERE [TOCDiagnosticNumber] = @OriginalTOCDiagnosticNumber; SELECT [TOCDiagnosticNumber] FROM [dbo].[tClinicalTopOfChartDiagnostic] WHERE [TOCDiagnosticNumber] = @OriginalTOCDiagnosticNumber", connection))
                {
                    command.Parameters.AddWithValue("@OriginalTOCDiagnosticNumber", OriginalTOCDiagnosticNumber);
                    command.Parameters.AddWithValue("@TOCDiagnosticNumber", TOCDiagnosticNumber);
                    command.Parameters.AddWithValue("@TOCPatsNumber", TOCPatsNumber);
                    command.Parameters.AddWithValue("@TOCDate", ADOHelper.NullCheck(TOCDate));
                    command.Parameters.AddWithValue("@TOCDiagnosticComments", TOCDiagnosticComments);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);
                    command.Parameters.AddWithValue("@TOCClass", TOCClass);
                    command.Parameters.AddWithValue("@TOCOverBite", TOCOverBite);
                    command.Parameters.AddWithValue("@TOCOverJet", TOCOverJet);
                    command.Parameters.AddWithValue("@TOCMaxillary", TOCMaxillary);
                    command.Parameters.AddWithValue("@TOCMandibular", TOCMandibular);
                    command.Parameters.AddWithValue("@TOCUpperMidLine", TOCUpperMidLine);
                    command.Parameters.AddWithValue("@TOCLowerMidLine", TOCLowerMidLine);
                    command.Parameters.AddWithValue("@TOCPerioCK", TOCPerioCK);
                    command.Parameters.AddWithValue("@TOCTMJ", Toctmj);
                    command.Parameters.AddWithValue("@TOCCrossBite", TOCCrossBite);
                    command.Parameters.AddWithValue("@TOCAttachedGingiva", TOCAttachedGingiva);
                    command.Parameters.AddWithValue("@TOCDetUpperMidLine", TOCDetUpperMidLine);
                    command.Parameters.AddWithValue("@TOCDetLowerMidLine", TOCDetLowerMidLine);
                    command.Parameters.AddWithValue("@TOCDetPerioCK", TOCDetPerioCK);
                    command.Parameters.AddWithValue("@TOCDetTMJ", TOCDetTMJ);
                    command.Parameters.AddWithValue("@TOCDetCrossBite", TOCDetCrossBite);
                    command.Parameters.AddWithValue("@TOCDetAttachedGingiva", TOCDetAttachedGingiva);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);


                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // Keeps the two keys equal after a successful UPDATE, so the next Save matches
                    // this row again.
                    _originalTOCDiagnosticNumber = this.TOCDiagnosticNumber;
                }
            }
        }

        /// <summary>
        /// Deletes by the original number, not the current one. After an unsaved renumber, this
        /// still targets the stored row.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // DataPortal_Delete throws DBConcurrencyException when no row matches, so deleting a
            // row already removed fails.
            DataPortal_Delete(new TClinicalTopOfChartDiagnosticCriteria(this._originalTOCDiagnosticNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TClinicalTopOfChartDiagnosticCriteria criteria)
        {
            // Deletes every row that matches the criteria; the check below only requires that at
            // least one row was removed.
            string sql = string.Format("DELETE FROM [dbo].[tClinicalTopOfChartDiagnostic] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Inside the TransactionScope, this exception rolls back the delete and any
                    // work already done in the same scope.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }
        #endregion /// OVERRIDES ///

        #region /// METHODS ///

        /// <summary>
        /// Copies one reader row into the backing fields without running rules or marking fields
        /// dirty, then marks the object old. Both the Fetch path and the reader constructor rely on
        /// it, and the column names it reads must match the SELECT list.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _tOCDiagnosticNumber = reader.GetInt32("TOCDiagnosticNumber");	
                // Both keys come from the same column, so a freshly loaded object has matching
                // keys and updates take the plain UPDATE path.
                _originalTOCDiagnosticNumber = reader.GetInt32("TOCDiagnosticNumber");
                _tOCPatsNumber = reader.GetInt32("TOCPatsNumber");
                // IsDBNull is checked explicitly because SafeDataReader's GetDateTime would turn a
                // NULL column into a default date; this keeps the null.
                _tOCDate = reader.IsDBNull("TOCDate") ? (DateTime?)null : reader.GetDateTime("TOCDate");
                // SafeDataReader returns empty text for a NULL string column, so these fields are
                // never null after Map.
                _tOCDiagnosticComments = reader.GetString("TOCDiagnosticComments");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
                _tOCClass = reader.GetString("TOCClass");
                _tOCOverBite = reader.GetString("TOCOverBite");
                _tOCOverJet = reader.GetString("TOCOverJet");
                _tOCMaxillary = reader.GetString("TOCMaxillary");
                _tOCMandibular = reader.GetString("TOCMandibular");
                _tOCUpperMidLine = reader.GetString("TOCUpperMidLine");
                _tOCLowerMidLine = reader.GetString("TOCLowerMidLine");
                _tOCPerioCK = reader.GetString("TOCPerioCK");
                _toctmj = reader.GetString("TOCTMJ");
                _tOCCrossBite = reader.GetString("TOCCrossBite");
                _tOCAttachedGingiva = reader.GetString("TOCAttachedGingiva");
                _tOCDetUpperMidLine = reader.GetString("TOCDetUpperMidLine");
                _tOCDetLowerMidLine = reader.GetString("TOCDetLowerMidLine");
                _tOCDetPerioCK = reader.GetString("TOCDetPerioCK");
                _tOCDetTMJ = reader.GetString("TOCDetTMJ");
                _tOCDetCrossBite = reader.GetString("TOCDetCrossBite");
                _tOCDetAttachedGingiva = reader.GetString("TOCDetAttachedGingiva");
                _officeID = reader.GetInt32("OfficeID");
            }
			// MarkOld sets the object as not new and not dirty, so its next Save runs
			// DataPortal_Update rather than an insert.
			MarkOld();
        }

        #endregion /// METHODS ///

        #region /* Internals */

        /// <summary>
        /// Save returns a new instance from the data portal, so callers must keep the returned
        /// ICRUD instead of this reference.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return (ICRUD)this.Save();
        }

        #endregion
    }
}
