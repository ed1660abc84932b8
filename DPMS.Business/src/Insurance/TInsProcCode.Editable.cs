/*
 * Loads and saves one row of tInsProcCodes as a CSLA child object. The factory methods go through
 * the data portal to Child_Create or Child_Fetch, and a parent's save calls Child_Insert,
 * Child_Update or Child_DeleteSelf with a connection the parent supplies. Fetch and delete build
 * their WHERE clause and parameters from the criteria's StateBag, while insert and update send
 * every column as a named parameter. After a fetch, Map loads the columns, OnMapped then derives
 * the recall flags from ProphyRecall, and MarkOld runs last. Before each write, the OnChild hooks
 * stamp the row and may cancel the write.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;


namespace DPMS.Business.Insurance
{
    public partial class TInsProcCode
    {
        #region Business Methods


        #endregion

        #region Factory Methods

        /// <summary>
        /// The data portal creates the instance and calls Child_Create on it, so the object starts
        /// with the registered defaults, marked new and as a child, ready for the parent to insert
        /// on its next save.
        /// </summary>
        internal static TInsProcCode NewTInsProcCode()
        {
            return DataPortal.CreateChild<TInsProcCode>();
        }

        /// <summary>
        /// Throws when no row matches the ID.
        /// </summary>
        internal static TInsProcCode GetByProcedureCodeID(int procedureCodeID)
        {
            // Only the ID is assigned here; Child_Fetch turns the criteria's StateBag into both
            // the WHERE clause and its parameters.
            var criteria = new TInsProcCodeCriteria { ProcedureCodeID = procedureCodeID };

            // FetchChild runs Child_Fetch on a fresh instance, which Map leaves marked old and as
            // a child, so a parent list holding it will not insert it again.
            return DataPortal.FetchChild<TInsProcCode>(criteria);
        }

        #endregion

        #region Custom Methods
        /// <summary>
        /// Rebuilds the four flags from the stored ProphyRecall after loading. The base flag must
        /// be set before its main flag, because the main-flag setter accepts true only when the
        /// base flag is already set. PROPHY_NONE and unknown values leave every flag false.
        /// </summary>
        private void OnMapped()
        {
            // Casting the int to the enum does not check the range, so any stored number reaches
            // the switch without throwing.
            switch ((ProphyRecalls)ProphyRecall)
            {
                // The single-value cases set one base flag and no main flag.
                case ProphyRecalls.PROPHY_CHILD:
                    IsChildProphy = true;
                    break;
                case ProphyRecalls.PROPHY_ADULT:
                    IsAdultProphy = true;
                    break;
                // The order matters: IsChildProphy first, so IsChildMainProphy is accepted.
                case ProphyRecalls.PROPHY_CHILD_MAIN:
                    IsChildProphy = true;
                    IsChildMainProphy = true;
                    break;
                case ProphyRecalls.PROPHY_ADULT_MAIN:
                    IsAdultProphy = true;
                    IsAdultMainProphy = true;
                    break;
                // Both base flags but neither main flag: a stored PROPHY_BOTH_CHILD_ADULT ends
                // with IsChildProphy and IsAdultProphy true and both main flags false.
                case ProphyRecalls.PROPHY_BOTH_CHILD_ADULT:
                    IsChildProphy = true;
                    IsAdultProphy = true;
                    break;
                // This runs after Map has loaded the values. Each setter raises OnPropertyChanged,
                // which can clear the main flag on other codes already in the same parent list.
                case ProphyRecalls.PROPHY_BOTH_CHILD_MAIN:
                    IsChildProphy = true;
                    IsChildMainProphy = true;
                    IsAdultProphy = true;
                    break;
                // Adult main on top of both base flags, the mirror of the child-main case above;
                // the child main flag stays false.
                case ProphyRecalls.PROPHY_BOTH_ADULT_MAIN:
                    IsChildProphy = true;
                    IsAdultProphy = true;
                    IsAdultMainProphy = true;
                    break;
                // Every flag is set, each base flag before its own main flag, as in the
                // single-main cases.
                case ProphyRecalls.PROPHY_BOTH_ADULT_CHILD_MAIN:
                    IsChildProphy = true;
                    IsChildMainProphy = true;
                    IsAdultProphy = true;
                    IsAdultMainProphy = true;
                    break;
            }
        }

        /// <summary>
        /// Stamps the modified time and the current office on every new row. The office a caller
        /// set beforehand is overwritten.
        /// </summary>
        private void OnChildInserting(SqlConnection connection, ref bool cancel)
        {
            // The time is assigned before Child_Insert binds @dtmodfd, so the new row carries it;
            // the object keeps the new time even if the insert then fails.
            Dtmodfd = DateTimer.Now;

            // Read at save time from the current configuration, so a row created while one office
            // is current but saved while another is current is tagged with the second.
            OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Called at the end of Child_Insert, after ProcedureCodeID holds the new identity; it has
        /// no body, so nothing further happens after the insert.
        /// </summary>
        private void OnChildInserted()
        {
        }

        /// <summary>
        /// Only the time stamp changes on update; OfficeID keeps its loaded value.
        /// </summary>
        private void OnChildUpdating(SqlConnection connection, ref bool cancel)
        {
            // Assigned before Child_Update binds @dtmodfd, so every update rewrites the modified
            // time even if the rest of the row is unchanged.
            Dtmodfd = DateTimer.Now;
        }
        #endregion

        #region Data Access

        /// <summary>
        /// RunLocal keeps this method on the calling side of the data portal, which is enough here
        /// because it only runs rules and touches no database.
        /// </summary>
        [RunLocal]
        protected override void Child_Create()
        {
            // Running all rules once makes the broken-rule list and IsValid reflect the default
            // values before any property is set.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads exactly the first matching row. A missing row throws, and extra rows are ignored.
        /// </summary>
        private void Child_Fetch(TInsProcCodeCriteria criteria)
        {
            // The column list matches the names Map reads, so a column added to one must be added
            // to the other; only the WHERE part comes from the criteria.
            string cmdText =
                string.Format(
                    "SELECT [ProcedureCodeID], [ProcedureCode], [ADADesc], [ProcedureCodeDesc], [ProcedureCodeAmt], [ProcedureCategory], [Insurance], [ProcedureType], [InsuranceCategory], [InsurancePercent], [InsCovType], [ProcedureApptType], [Deleted], [InitClaimDefault], [ContinuationDefault], [dtmodfd], [DentitionType], [UpperArch], [LowerArch], [UpperChain], [LowerChain], [LeftElastic], [RightElastic], [Headgear], [Doctor], [Staff], [TxNotes], [NextApptType], [WeeksToNextAppt], [FileAsProcCode], [AnteriorPosterior], [NumberOfSurfaceAllowed], [ToothMarkUpID], [ShowPaintOverExtraction], [ApptBook], [ApptType], [ProcedureTime], [MaterialExpenses], [LabExpenses], [ProphyRecall], [OfficeID], [PaintType], [GraphicColor] FROM [dbo].[tInsProcCodes] {0}"
                    , ADOHelper.BuildWhereStatement(criteria.StateBag)
                );

            // This connection is opened and disposed here, unlike insert, update and delete, which
            // use the connection passed in by the parent's save.
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(cmdText, connection))
                {
                    // The parameter values come from the same StateBag as the WHERE text, so their
                    // names line up with the placeholders.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Map runs inside the reader's using block because it reads the current
                        // row, which is gone once the reader is disposed.
                        if (dataReader.Read())
                            Map(dataReader);
                        else
                            throw new Exception(string.Format("The record was not found in 'tInsProcCodes' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// The parent's save supplies the connection, which is opened here only if still closed, so
        /// every child can share it.
        /// </summary>
        private void Child_Insert(SqlConnection connection)
        {
            // cancel starts false and is passed by ref so the hook can veto the insert;
            // OnChildInserting as written never sets it, so the insert always proceeds.
            bool cancel = false;
            OnChildInserting(connection, ref cancel);
            // A cancelled insert returns before the connection is opened, leaving ProcedureCodeID
            // at 0 and OnChildInserted uncalled, though Dtmodfd and OfficeID were already changed.
            if (cancel)
                return;

            if (connection.State != ConnectionState.Open)
                connection.Open();

            // The same batch inserts the row and reads back the identity by SCOPE_IDENTITY, so a
            // trigger insert into another table cannot supply the wrong ID.
            using (var command =
                new SqlCommand(@"INSERT INTO [dbo].[tInsProcCodes] ([ProcedureCode], [ADADesc], [ProcedureCodeDesc], [ProcedureCodeAmt], [ProcedureCategory], [Insurance], [ProcedureType], [InsuranceCategory], [InsurancePercent], [InsCovType], [ProcedureApptType], [Deleted], [InitClaimDefault], [ContinuationDefault], [dtmodfd], [DentitionType], [UpperArch], [LowerArch], [UpperChain], [LowerChain], [LeftElastic], [RightElastic], [Headgear], [Doctor], [Staff], [TxNotes], [NextApptType], [WeeksToNextAppt], [FileAsProcCode], [AnteriorPosterior], [NumberOfSurfaceAllowed], [ToothMarkUpID], [ShowPaintOverExtraction], [ApptBook], [ApptType], [ProcedureTime], [MaterialExpenses], [LabExpenses], [ProphyRecall], [OfficeID], [PaintType], [GraphicColor])
                          VALUES (@ProcedureCode, @ADADesc, @ProcedureCodeDesc, @ProcedureCodeAmt, @ProcedureCategory, @Insurance, @ProcedureType, @InsuranceCategory, @InsurancePercent, @InsCovType, @ProcedureApptType, @Deleted, @InitClaimDefault, @ContinuationDefault, @dtmodfd, @DentitionType, @UpperArch, @LowerArch, @UpperChain, @LowerChain, @LeftElastic, @RightElastic, @Headgear, @Doctor, @Staff, @TxNotes, @NextApptType, @WeeksToNextAppt, @FileAsProcCode, @AnteriorPosterior, @NumberOfSurfaceAllowed, @ToothMarkUpID, @ShowPaintOverExtraction, @ApptBook, @ApptType, @ProcedureTime, @MaterialExpenses, @LabExpenses, @ProphyRecall, @OfficeID, @PaintType, @GraphicColor); SELECT [ProcedureCodeID] FROM [dbo].[tInsProcCodes] WHERE ProcedureCodeID = SCOPE_IDENTITY()",
                             connection))
            {
                // Every name added here must match a placeholder in the VALUES list; AddWithValue
                // infers the SQL type from each .NET value.
                command.Parameters.AddWithValue("@ProcedureCode", ProcedureCode);
                // Nullable columns pass through NullCheck; the rest are sent as they are and must
                // be non-null.
                command.Parameters.AddWithValue("@ADADesc", ADOHelper.NullCheck(ADADesc));
                command.Parameters.AddWithValue("@ProcedureCodeDesc", ProcedureCodeDesc);
                command.Parameters.AddWithValue("@ProcedureCodeAmt", ProcedureCodeAmt);
                command.Parameters.AddWithValue("@ProcedureCategory", ProcedureCategory);
                command.Parameters.AddWithValue("@Insurance", Insurance);
                command.Parameters.AddWithValue("@ProcedureType", ADOHelper.NullCheck(ProcedureType));
                command.Parameters.AddWithValue("@InsuranceCategory", ADOHelper.NullCheck(InsuranceCategory));
                command.Parameters.AddWithValue("@InsurancePercent", ADOHelper.NullCheck(InsurancePercent));
                command.Parameters.AddWithValue("@InsCovType", InsCovType);
                command.Parameters.AddWithValue("@ProcedureApptType", ADOHelper.NullCheck(ProcedureApptType));
                command.Parameters.AddWithValue("@Deleted", Deleted);
                command.Parameters.AddWithValue("@InitClaimDefault", InitClaimDefault);
                command.Parameters.AddWithValue("@ContinuationDefault", ContinuationDefault);
                // Carries the time OnChildInserting just assigned.
                command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                command.Parameters.AddWithValue("@DentitionType", ADOHelper.NullCheck(DentitionType));
                command.Parameters.AddWithValue("@UpperArch", UpperArch);
                command.Parameters.AddWithValue("@LowerArch", LowerArch);
                command.Parameters.AddWithValue("@UpperChain", UpperChain);
                command.Parameters.AddWithValue("@LowerChain", LowerChain);
                command.Parameters.AddWithValue("@LeftElastic", LeftElastic);
                command.Parameters.AddWithValue("@RightElastic", RightElastic);
                command.Parameters.AddWithValue("@Headgear", Headgear);
                command.Parameters.AddWithValue("@Doctor", ADOHelper.NullCheck(Doctor));
                command.Parameters.AddWithValue("@Staff", ADOHelper.NullCheck(Staff));
                command.Parameters.AddWithValue("@TxNotes", ADOHelper.NullCheck(TxNotes));
                command.Parameters.AddWithValue("@NextApptType", NextApptType);
                command.Parameters.AddWithValue("@WeeksToNextAppt", WeeksToNextAppt);
                command.Parameters.AddWithValue("@FileAsProcCode", ADOHelper.NullCheck(FileAsProcCode));
                command.Parameters.AddWithValue("@AnteriorPosterior", AnteriorPosterior);
                command.Parameters.AddWithValue("@NumberOfSurfaceAllowed", NumberOfSurfaceAllowed);
                command.Parameters.AddWithValue("@ToothMarkUpID", ToothMarkUpID);
                command.Parameters.AddWithValue("@ShowPaintOverExtraction", ShowPaintOverExtraction);
                command.Parameters.AddWithValue("@ApptBook", ADOHelper.NullCheck(ApptBook));
                command.Parameters.AddWithValue("@ApptType", ApptType);
                command.Parameters.AddWithValue("@ProcedureTime", ProcedureTime);
                command.Parameters.AddWithValue("@MaterialExpenses", MaterialExpenses);
                command.Parameters.AddWithValue("@LabExpenses", LabExpenses);
                command.Parameters.AddWithValue("@ProphyRecall", ProphyRecall);
                // Carries the office OnChildInserting just assigned.
                command.Parameters.AddWithValue("@OfficeID", OfficeID);
                // PaintType and GraphicColor are never null on the object side, so these columns
                // always receive a value, at the least the default enum value or 0.
                command.Parameters.AddWithValue("@PaintType", ADOHelper.NullCheck((int?)(int)PaintType));
                // ToArgb packs alpha, red, green and blue into one int with alpha in the top byte,
                // so opaque white is stored as -1 and the default transparent black as 0.
                command.Parameters.AddWithValue("@GraphicColor", ADOHelper.NullCheck((int?)GraphicColor.ToArgb()));

                // ExecuteReader rather than ExecuteNonQuery, because the batch ends with a SELECT
                // that returns the new key.
                using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                {
                    // The new key is loaded without raising change notifications or making the
                    // object dirty.
                    if (dataReader.Read())
                        LoadProperty(_procedureCodeIDProperty, dataReader.GetInt32("ProcedureCodeID"));
                }
            }

            // Reached only after the command completes; an exception from the command skips it.
            OnChildInserted();
        }

        /// <summary>
        /// Writes every column by key. An update matching no row raises no error here, unlike
        /// delete.
        /// </summary>
        private void Child_Update(SqlConnection connection)
        {
            // Same cancel pattern as Child_Insert: the flag starts false and only the hook can set
            // it.
            bool cancel = false;
            OnChildUpdating(connection, ref cancel);
            if (cancel) return;

            if (connection.State != ConnectionState.Open)
                connection.Open();

            using (var command =
                new SqlCommand(@"UPDATE [dbo].[tInsProcCodes] 
                          SET [ProcedureCode] = @ProcedureCode, [ADADesc] = @ADADesc, [ProcedureCodeDesc] = @ProcedureCodeDesc, [ProcedureCodeAmt] = @ProcedureCodeAmt, [ProcedureCategory] = @ProcedureCategory, [Insurance] = @Insurance, [ProcedureType] = @ProcedureType, [InsuranceCategory] = @InsuranceCategory, [InsurancePercent] = @InsurancePercent, [InsCovType] = @InsCovType, [ProcedureApptType] = @ProcedureApptType, [Deleted] = @Deleted, [InitClaimDefault] = @InitClaimDefault, [ContinuationDefault] = @ContinuationDefault, [dtmodfd] = @dtmodfd, [DentitionType] = @DentitionType, [UpperArch] = @UpperArch, [LowerArch] = @LowerArch, [UpperChain] = @UpperChain, [LowerChain] = @LowerChain, [LeftElastic] = @LeftElastic, [RightElastic] = @RightElastic, [Headgear] = @Headgear, [Doctor] = @Doctor, [Staff] = @Staff, [TxNotes] = @TxNotes, [NextApptType] = @NextApptType, [WeeksToNextAppt] = @WeeksToNextAppt, [FileAsProcCode] = @FileAsProcCode, [AnteriorPosterior] = @AnteriorPosterior, [NumberOfSurfaceAllowed] = @NumberOfSurfaceAllowed, [ToothMarkUpID] = @ToothMarkUpID, [ShowPaintOverExtraction] = @ShowPaintOverExtraction, [ApptBook] = @ApptBook, [ApptType] = @ApptType, [ProcedureTime] = @ProcedureTime, [MaterialExpenses] = @MaterialExpenses, [LabExpenses] = @LabExpenses, [ProphyRecall] = @ProphyRecall, [OfficeID] = @OfficeID, [PaintType] = @PaintType, [GraphicColor] = @GraphicColor
                          WHERE [ProcedureCodeID] = @ProcedureCodeID", connection))
            {
                // The key is bound only for the WHERE clause; the SET list leaves ProcedureCodeID
                // out, so an update never changes the identity.
                command.Parameters.AddWithValue("@ProcedureCodeID", ProcedureCodeID);
                command.Parameters.AddWithValue("@ProcedureCode", ProcedureCode);
                command.Parameters.AddWithValue("@ADADesc", ADOHelper.NullCheck(ADADesc));
                command.Parameters.AddWithValue("@ProcedureCodeDesc", ProcedureCodeDesc);
                command.Parameters.AddWithValue("@ProcedureCodeAmt", ProcedureCodeAmt);
                command.Parameters.AddWithValue("@ProcedureCategory", ProcedureCategory);
                command.Parameters.AddWithValue("@Insurance", Insurance);
                command.Parameters.AddWithValue("@ProcedureType", ADOHelper.NullCheck(ProcedureType));
                command.Parameters.AddWithValue("@InsuranceCategory", ADOHelper.NullCheck(InsuranceCategory));
                command.Parameters.AddWithValue("@InsurancePercent", ADOHelper.NullCheck(InsurancePercent));
                command.Parameters.AddWithValue("@InsCovType", InsCovType);
                command.Parameters.AddWithValue("@ProcedureApptType", ADOHelper.NullCheck(ProcedureApptType));
                command.Parameters.AddWithValue("@Deleted", Deleted);
                command.Parameters.AddWithValue("@InitClaimDefault", InitClaimDefault);
                command.Parameters.AddWithValue("@ContinuationDefault", ContinuationDefault);
                command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                command.Parameters.AddWithValue("@DentitionType", ADOHelper.NullCheck(DentitionType));
                command.Parameters.AddWithValue("@UpperArch", UpperArch);
                command.Parameters.AddWithValue("@LowerArch", LowerArch);
                command.Parameters.AddWithValue("@UpperChain", UpperChain);
                command.Parameters.AddWithValue("@LowerChain", LowerChain);
                command.Parameters.AddWithValue("@LeftElastic", LeftElastic);
                command.Parameters.AddWithValue("@RightElastic", RightElastic);
                command.Parameters.AddWithValue("@Headgear", Headgear);
                command.Parameters.AddWithValue("@Doctor", ADOHelper.NullCheck(Doctor));
                command.Parameters.AddWithValue("@Staff", ADOHelper.NullCheck(Staff));
                command.Parameters.AddWithValue("@TxNotes", ADOHelper.NullCheck(TxNotes));
                command.Parameters.AddWithValue("@NextApptType", NextApptType);
                command.Parameters.AddWithValue("@WeeksToNextAppt", WeeksToNextAppt);
                command.Parameters.AddWithValue("@FileAsProcCode", ADOHelper.NullCheck(FileAsProcCode));
                command.Parameters.AddWithValue("@AnteriorPosterior", AnteriorPosterior);
                command.Parameters.AddWithValue("@NumberOfSurfaceAllowed", NumberOfSurfaceAllowed);
                command.Parameters.AddWithValue("@ToothMarkUpID", ToothMarkUpID);
                command.Parameters.AddWithValue("@ShowPaintOverExtraction", ShowPaintOverExtraction);
                command.Parameters.AddWithValue("@ApptBook", ADOHelper.NullCheck(ApptBook));
                command.Parameters.AddWithValue("@ApptType", ApptType);
                command.Parameters.AddWithValue("@ProcedureTime", ProcedureTime);
                command.Parameters.AddWithValue("@MaterialExpenses", MaterialExpenses);
                command.Parameters.AddWithValue("@LabExpenses", LabExpenses);
                command.Parameters.AddWithValue("@ProphyRecall", ProphyRecall);
                command.Parameters.AddWithValue("@OfficeID", OfficeID);
                command.Parameters.AddWithValue("@PaintType", ADOHelper.NullCheck((int?)(int)PaintType));
                command.Parameters.AddWithValue("@GraphicColor", ADOHelper.NullCheck((int?)GraphicColor.ToArgb()));

                // The UPDATE returns no result set; one Read call drives the batch to completion,
                // and its return value is not used.
                using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                {
                    dataReader.Read();
                }
            }
        }

        /// <summary>
        /// The parent's save calls this for a child it has removed; the criteria is built from the
        /// current ProcedureCodeID, and the shared connection is passed on.
        /// </summary>
        private void Child_DeleteSelf(SqlConnection connection)
        {
            DataPortal_Delete(new TInsProcCodeCriteria(ProcedureCodeID), connection);
        }

        /// <summary>
        /// Zero affected rows is treated as a concurrency failure and throws.
        /// </summary>
        protected void DataPortal_Delete(TInsProcCodeCriteria criteria, SqlConnection connection)
        {
            // The WHERE clause comes from the StateBag as in Child_Fetch, so the statement removes
            // every row the criteria matches.
            using (var command
                = new SqlCommand(
                    string.Format("DELETE FROM [dbo].[tInsProcCodes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag)), connection))
            {
                command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                // The connection may already be open from an earlier child in the same save; it is
                // opened here only when it is not, and it is left open.
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                // ExecuteNonQuery returns the rows affected; for example, a row another user
                // deleted first gives 0, and the exception propagates to the caller's save.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            }
        }

        /// <summary>
        /// Loading bypasses rules and notifications. Recall flags are rebuilt after the load, then
        /// the object is marked as an unchanged child so it is not saved again.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            // Each name read here must match the SELECT list in Child_Fetch; a name the reader
            // lacks makes the indexer throw.
            using (BypassPropertyChecks)
            {
                // LoadProperty stores each value without running rules, raising PropertyChanged or
                // marking the object dirty.
                LoadProperty(_procedureCodeIDProperty, reader["ProcedureCodeID"]);
                LoadProperty(_procedureCodeProperty, reader["ProcedureCode"]);
                LoadProperty(_aDADescProperty, reader["ADADesc"]);
                LoadProperty(_procedureCodeDescProperty, reader["ProcedureCodeDesc"]);
                LoadProperty(_procedureCodeAmtProperty, reader["ProcedureCodeAmt"]);
                LoadProperty(_procedureCategoryProperty, reader["ProcedureCategory"]);
                LoadProperty(_insuranceProperty, reader["Insurance"]);
                LoadProperty(_procedureTypeProperty, reader["ProcedureType"]);
                LoadProperty(_insuranceCategoryProperty, reader["InsuranceCategory"]);
                LoadProperty(_insurancePercentProperty, reader["InsurancePercent"]);
                LoadProperty(_insCovTypeProperty, reader["InsCovType"]);
                LoadProperty(_procedureApptTypeProperty, reader["ProcedureApptType"]);
                LoadProperty(_deletedProperty, reader["Deleted"]);
                LoadProperty(_initClaimDefaultProperty, reader["InitClaimDefault"]);
                LoadProperty(_continuationDefaultProperty, reader["ContinuationDefault"]);
                // The stored modified time is loaded as is; the next save replaces it in
                // OnChildInserting or OnChildUpdating.
                LoadProperty(_dtmodfdProperty, reader["dtmodfd"]);
                LoadProperty(_dentitionTypeProperty, reader["DentitionType"]);
                LoadProperty(_upperArchProperty, reader["UpperArch"]);
                LoadProperty(_lowerArchProperty, reader["LowerArch"]);
                LoadProperty(_upperChainProperty, reader["UpperChain"]);
                LoadProperty(_lowerChainProperty, reader["LowerChain"]);
                LoadProperty(_leftElasticProperty, reader["LeftElastic"]);
                LoadProperty(_rightElasticProperty, reader["RightElastic"]);
                LoadProperty(_headgearProperty, reader["Headgear"]);
                LoadProperty(_doctorProperty, reader["Doctor"]);
                LoadProperty(_staffProperty, reader["Staff"]);
                LoadProperty(_txNotesProperty, reader["TxNotes"]);
                LoadProperty(_nextApptTypeProperty, reader["NextApptType"]);
                LoadProperty(_weeksToNextApptProperty, reader["WeeksToNextAppt"]);
                LoadProperty(_fileAsProcCodeProperty, reader["FileAsProcCode"]);
                LoadProperty(_anteriorPosteriorProperty, reader["AnteriorPosterior"]);
                LoadProperty(_numberOfSurfaceAllowedProperty, reader["NumberOfSurfaceAllowed"]);
                LoadProperty(_toothMarkUpIDProperty, reader["ToothMarkUpID"]);
                LoadProperty(_showPaintOverExtractionProperty, reader["ShowPaintOverExtraction"]);
                LoadProperty(_apptBookProperty, reader["ApptBook"]);
                LoadProperty(_apptTypeProperty, reader["ApptType"]);
                LoadProperty(_procedureTimeProperty, reader["ProcedureTime"]);
                LoadProperty(_materialExpensesProperty, reader["MaterialExpenses"]);
                LoadProperty(_labExpensesProperty, reader["LabExpenses"]);
                // ProphyRecall is loaded here, before OnMapped reads it below.
                LoadProperty(_prophyRecallProperty, reader["ProphyRecall"]);
                LoadProperty(_officeIDProperty, reader["OfficeID"]);
                // The raw int is kept; the PaintType getter turns it into ToothPaintingType only
                // when read.
                LoadProperty(_paintTypeProperty, reader["PaintType"]);
                // The raw ARGB int is kept; GraphicColor builds a Color from it on each read.
                LoadProperty(_GraphicColorProperty, reader["GraphicColor"]);
            }

            // This must follow the loads, because it reads ProphyRecall.
            OnMapped();

            // MarkAsChild lets the object be saved only through its parent's save, which passes
            // the connection to the Child_ methods.
            MarkAsChild();
            // MarkOld comes last so that flag changes made by OnMapped do not leave the object
            // marked dirty.
            MarkOld();
        }
        #endregion
    }
}
