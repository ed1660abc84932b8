/*
 * Represents one row of the tInsCoverage table as a CSLA editable business object, with validation
 * rules, lookups and its own SQL for create, read, update and delete. Factory calls go through the
 * CSLA DataPortal, which calls back into the DataPortal_ methods here. Fetch and the reader
 * constructor both load fields through Map, which also derives IsDefaultCoverage and marks the
 * object old so a later Save updates instead of inserting. Before insert and update, the
 * OnInserting and OnUpdating hooks stamp Dtmodfd and apply the Medicaid full-coverage rule, and on
 * insert they also set OfficeID, so those values are in place when the SQL parameters are built.
 * Insert, update and delete run inside a transaction scope, and update and delete raise
 * DBConcurrencyException when no row is touched.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Core;
using Csla.Rules.CommonRules;
using static DPMS.Business.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	[Serializable()]
	public partial class TInsCoverage : BusinessBase<TInsCoverage>, IInsCoverage, ICRUD
	{
        /// <summary>
        /// Whole-number default percentages per benefit category. In the code shown, only
        /// DEFAULT_PREVENTIVE_PCT is read: CheckCoveragesForMedicaidCarrier writes it into all four
        /// category percents.
        /// </summary>
        public const int DEFAULT_PREVENTIVE_PCT = 100;
        public const int DEFAULT_BASIC_PCT = 80;
        public const int DEFAULT_MAJOR_PCT = 50;
        public const int DEFAULT_ORTHO_PCT = 50;
        public const int DEFAULT_MEDICAL_PCT = 100;
        public const int DEFAULT_MEDICARE_PCT = 80;


        /// <summary>
        /// Display text joining number and name with one space. For example, GroupNumber "123" and
        /// GroupName "Main" give "123 Main". If both are null the result is a single space, because
        /// interpolation renders null as empty.
        /// </summary>
        public string Group
        {
            get { return $"{GroupNumber} {GroupName}"; }
        }


        #region Properties

        /// <summary>
        /// A plain auto-property outside CSLA property management. Setting it raises no rules, no
        /// change notification and no dirty flag, and it is neither loaded nor saved.
        /// </summary>
        public string CustomDisplayMember { get; set; }

        /// <summary>
        /// Map sets this to true when the loaded group number is blank. The setter goes through
        /// SetProperty, so changing it marks the object dirty and reruns the rules attached to this
        /// property.
        /// </summary>
        public bool IsDefaultCoverage
        {
            get { return GetProperty(_IsDefaultCoverageProperty, _IsDefaultCoverage); }
            set { SetProperty(_IsDefaultCoverageProperty, ref _IsDefaultCoverage, value); }
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// Called from AddBusinessRules in the designer part. Returning true there would skip the
        /// MaxLength rules on GroupNumber and GroupName.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Adds the RequiredWhenFalse rule from DPMS.Business.CommonRules, keyed on
            // IsDefaultCoverage as the first property and GroupNumber as the second.
            BusinessRules.AddRule(new RequiredWhenFalse(_IsDefaultCoverageProperty, _groupNumberProperty));
            // CSLA Dependency rule: whenever GroupNumber changes, the rules on IsDefaultCoverage
            // are rechecked, so the check above stays current as the user edits the group number.
            BusinessRules.AddRule(new Dependency(_groupNumberProperty, _IsDefaultCoverageProperty));
            // False lets AddBusinessRules go on and add the generated MaxLength(50) rules as well.
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {

        }

        #endregion


        /// <summary>
        /// Fetches by group number alone. If several rows share that number, only the first row the
        /// reader returns is loaded.
        /// </summary>
        public static TInsCoverage GetByGroupNumber(string GroupNumber)
        {
            TInsCoverageCriteria criteria = new TInsCoverageCriteria
            {
                GroupNumber = GroupNumber
            };
            // Every exception from the fetch becomes null, including the "record was not found"
            // exception thrown by DataPortal_Fetch. Callers therefore cannot tell "no such row"
            // apart from a connection or SQL failure.
            try
            {
                return DataPortal.Fetch<TInsCoverage>(criteria);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Check to see in any instance of a coverage exists as a duplicate.
        /// </summary>
        /// <returns></returns>
        public bool CheckForDuplicate()
        {
            // A row counts as a duplicate when it is a different row (a different CoverageID) with
            // the same carrier, employer, group name and group number. Any such row makes this
            // return true.
            return TInsCoverageList.Get(new TInsCoverageCriteria
            {
                WhereClause = "WHERE [CoverageID] <> @CoverageID AND [CarrierID] = @CarrierID AND [EmployerID] = @EmployerID AND [GroupName] = @GroupName AND [GroupNumber] = @GroupNumber",
                StateBag = {
                    { "CoverageID", CoverageID },
                    { "CarrierID", CarrierID },
                    { "EmployerID", EmployerID },
                    { "GroupName", string.IsNullOrWhiteSpace(GroupName) ? string.Empty : GroupName },
                    { "GroupNumber", GroupNumber }
                }
            }).Any();
        }

        /// <summary>
        /// Sets all coverage percents to full coverage when the carrier is a medicaid carrier.
        /// </summary>
        private void CheckCoveragesForMedicaidCarrier()
        {
            // Finds the carrier in the carrier list by CarrierID. If no carrier matches, or the
            // carrier's MedicaidCarrier flag is false, the percents are left untouched.
            TInsuranceCarrier medicaidCarrier = TInsuranceCarrierList.All.FirstOrDefault(x => x.CarrierID == this.CarrierID);
            if (medicaidCarrier != null && medicaidCarrier.MedicaidCarrier)
            {
                // Each of the four category percents is set to DEFAULT_PREVENTIVE_PCT (100),
                // whatever its own default constant holds. This runs from OnInserting and
                // OnUpdating, so it overwrites user edits on every save.
                PercentCoveredPrev = DEFAULT_PREVENTIVE_PCT;
                PercentCoveredBasic = DEFAULT_PREVENTIVE_PCT;
                PercentCoveredMajor = DEFAULT_PREVENTIVE_PCT;
                OrthoPercent = DEFAULT_PREVENTIVE_PCT;
            }
        }
        #region Factory Methods

        /// <summary>
        /// RunLocal makes the CSLA DataPortal run Create in the calling process without a trip to a
        /// remote data portal, which is possible because no database access happens here.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
		{
			// Runs all rules at once, so a new object starts out with its broken rules already
			// known. For example, a blank GroupNumber is validated before the user types anything.
			BusinessRules.CheckRules();
		}



        /// <summary>
        /// Loads a <see cref="TInsCoverage"/> object from the database using the <paramref name="criteria"/>.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        protected void DataPortal_Fetch(TInsCoverageCriteria criteria)
		{
            // Selects every mapped column. The WHERE text and its parameters are both built from
            // the same criteria StateBag, so the names used in the clause match the parameters
            // added below.
            string sql = string.Format("SELECT [CoverageID], [CarrierID], [EmployerID], [GroupNumber], [GroupName], [DiagnosticPercent], [PreventivePercent], [RestorativePercent], [EndoPercent], [PerioPercent], [ProsthoRemovePercent], [MaxilloPercent], [ImplantPercent], [ProsthoFixedPercent], [OralPercent], [OrthoPercent], [AdjunctPercent], [EOBOverride], [EOBReceived], [YearlyMaximumCoverage], [YearlyDeductible], [PercentCoveredPrev], [PercentCoveredBasic], [PercentCoveredMajor], [CoverageNotes], [CarrierAutoPays], [InsFeeSchedule], [dtmodfd], [CarrierAutoEstimates], [YearlyOrthoMaximum], [PreAuthRequiredPrev], [PreAuthRequiredBasic], [PreAuthRequiredMajor], [PreAuthRequiredOrtho], [CoPayAmount], [MedicalBenefitPercent], [OfficeID] FROM [dbo].[tInsCoverage] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first row is read. Extra matches are ignored, and no match at
						// all raises an exception that GetByGroupNumber turns into null.
						if (reader.Read())
						{
							this.Map(reader);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tInsCoverage' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new <see cref="TInsCoverage"/> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
            // The hook may cancel the insert by setting this flag. The OnInserting shown in the
            // designer part never sets it, so there it only prepares the values.
            bool cancel = false;
			// Must run before the parameters are added, because it sets Dtmodfd and OfficeID and
			// may raise the Medicaid percents. Those values are then read into the command.
			OnInserting(ref cancel);
			if (cancel) return;

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// Two statements in one batch: the INSERT, then a SELECT by SCOPE_IDENTITY(). The
				// SELECT returns the identity value generated by this insert in this scope, which
				// becomes the new CoverageID.
				using (var command = new SqlCommand("INSERT INTO [dbo].[tInsCoverage] ([CarrierID], [EmployerID], [GroupNumber], [GroupName], [DiagnosticPercent], [PreventivePercent], [RestorativePercent], [EndoPercent], [PerioPercent], [ProsthoRemovePercent], [MaxilloPercent], [ImplantPercent], [ProsthoFixedPercent], [OralPercent], [OrthoPercent], [AdjunctPercent], [EOBOverride], [EOBReceived], [YearlyMaximumCoverage], [YearlyDeductible], [PercentCoveredPrev], [PercentCoveredBasic], [PercentCoveredMajor], [CoverageNotes], [CarrierAutoPays], [InsFeeSchedule], [dtmodfd], [CarrierAutoEstimates], [YearlyOrthoMaximum], [PreAuthRequiredPrev], [PreAuthRequiredBasic], [PreAuthRequiredMajor], [PreAuthRequiredOrtho], [CoPayAmount], [MedicalBenefitPercent], [OfficeID]) VALUES (@CarrierID, @EmployerID, @GroupNumber, @GroupName, @DiagnosticPercent, @PreventivePercent, @RestorativePercent, @EndoPercent, @PerioPercent, @ProsthoRemovePercent, @MaxilloPercent, @ImplantPercent, @ProsthoFixedPercent, @OralPercent, @OrthoPercent, @AdjunctPercent, @EOBOverride, @EOBReceived, @YearlyMaximumCoverage, @YearlyDeductible, @PercentCoveredPrev, @PercentCoveredBasic, @PercentCoveredMajor, @CoverageNotes, @CarrierAutoPays, @InsFeeSchedule, @dtmodfd, @CarrierAutoEstimates, @YearlyOrthoMaximum, @PreAuthRequiredPrev, @PreAuthRequiredBasic, @PreAuthRequiredMajor, @PreAuthRequiredOrtho, @CoPayAmount, @MedicalBenefitPercent, @OfficeID); SELECT [CoverageID] FROM [dbo].[tInsCoverage] WHERE CoverageID = SCOPE_IDENTITY()", connection))
				{
					// Nullable properties are wrapped in ADOHelper.NullCheck, while non-nullable
					// values are passed as they are. AddWithValue infers each SQL type from the
					// .NET value.
					command.Parameters.AddWithValue("@CarrierID", CarrierID);
					command.Parameters.AddWithValue("@EmployerID", ADOHelper.NullCheck(EmployerID));
					command.Parameters.AddWithValue("@GroupNumber", GroupNumber);
					command.Parameters.AddWithValue("@GroupName", GroupName);
					command.Parameters.AddWithValue("@DiagnosticPercent", DiagnosticPercent);
					command.Parameters.AddWithValue("@PreventivePercent", PreventivePercent);
					command.Parameters.AddWithValue("@RestorativePercent", RestorativePercent);
					command.Parameters.AddWithValue("@EndoPercent", EndoPercent);
					command.Parameters.AddWithValue("@PerioPercent", PerioPercent);
					command.Parameters.AddWithValue("@ProsthoRemovePercent", ProsthoRemovePercent);
					command.Parameters.AddWithValue("@MaxilloPercent", MaxilloPercent);
					command.Parameters.AddWithValue("@ImplantPercent", ImplantPercent);
					command.Parameters.AddWithValue("@ProsthoFixedPercent", ProsthoFixedPercent);
					command.Parameters.AddWithValue("@OralPercent", OralPercent);
					command.Parameters.AddWithValue("@OrthoPercent", ADOHelper.NullCheck(OrthoPercent));
                    command.Parameters.AddWithValue("@AdjunctPercent", AdjunctPercent);
					command.Parameters.AddWithValue("@EOBOverride", EOBOverride);
					command.Parameters.AddWithValue("@EOBReceived", EOBReceived);
					command.Parameters.AddWithValue("@YearlyMaximumCoverage", YearlyMaximumCoverage);
					command.Parameters.AddWithValue("@YearlyDeductible", YearlyDeductible);
					command.Parameters.AddWithValue("@PercentCoveredPrev", ADOHelper.NullCheck(PercentCoveredPrev));
					command.Parameters.AddWithValue("@PercentCoveredBasic", ADOHelper.NullCheck(PercentCoveredBasic));
					command.Parameters.AddWithValue("@PercentCoveredMajor", ADOHelper.NullCheck(PercentCoveredMajor));
					command.Parameters.AddWithValue("@CoverageNotes", ADOHelper.NullCheck(CoverageNotes));
					command.Parameters.AddWithValue("@CarrierAutoPays", CarrierAutoPays);
					command.Parameters.AddWithValue("@InsFeeSchedule", ADOHelper.NullCheck(InsFeeSchedule));
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@CarrierAutoEstimates", CarrierAutoEstimates);
					command.Parameters.AddWithValue("@YearlyOrthoMaximum", YearlyOrthoMaximum);
					command.Parameters.AddWithValue("@PreAuthRequiredPrev", PreAuthRequiredPrev);
					command.Parameters.AddWithValue("@PreAuthRequiredBasic", PreAuthRequiredBasic);
					command.Parameters.AddWithValue("@PreAuthRequiredMajor", PreAuthRequiredMajor);
					command.Parameters.AddWithValue("@PreAuthRequiredOrtho", PreAuthRequiredOrtho);
					command.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);
					command.Parameters.AddWithValue("@MedicalBenefitPercent", ADOHelper.NullCheck(MedicalBenefitPercent));
					command.Parameters.AddWithValue("@OfficeID", OfficeID);

					// ExecuteReader is used instead of ExecuteNonQuery because the batch returns
					// the SELECT's result set holding the new identity.
					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{

							// Writes the key directly under BypassPropertyChecks, so CSLA runs no
							// authorization or rule checks for this internal assignment.
							using (BypassPropertyChecks)
							{
								this._coverageID = reader.GetInt32("CoverageID");
							}
                        }
					}
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TInsCoverage"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
            // Same cancel pattern as insert. The shown OnUpdating stamps Dtmodfd and reapplies the
            // Medicaid percents but never cancels.
            bool cancel = false;
			OnUpdating(ref cancel);
			if (cancel) return;

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// Rewrites every column except the key, matching the row on CoverageID. No version
				// or timestamp column is compared, so the last save wins.
				using (var command = new SqlCommand("UPDATE [dbo].[tInsCoverage]  SET [CarrierID] = @CarrierID, [EmployerID] = @EmployerID, [GroupNumber] = @GroupNumber, [GroupName] = @GroupName, [DiagnosticPercent] = @DiagnosticPercent, [PreventivePercent] = @PreventivePercent, [RestorativePercent] = @RestorativePercent, [EndoPercent] = @EndoPercent, [PerioPercent] = @PerioPercent, [ProsthoRemovePercent] = @ProsthoRemovePercent, [MaxilloPercent] = @MaxilloPercent, [ImplantPercent] = @ImplantPercent, [ProsthoFixedPercent] = @ProsthoFixedPercent, [OralPercent] = @OralPercent, [OrthoPercent] = @OrthoPercent, [AdjunctPercent] = @AdjunctPercent, [EOBOverride] = @EOBOverride, [EOBReceived] = @EOBReceived, [YearlyMaximumCoverage] = @YearlyMaximumCoverage, [YearlyDeductible] = @YearlyDeductible, [PercentCoveredPrev] = @PercentCoveredPrev, [PercentCoveredBasic] = @PercentCoveredBasic, [PercentCoveredMajor] = @PercentCoveredMajor, [CoverageNotes] = @CoverageNotes, [CarrierAutoPays] = @CarrierAutoPays, [InsFeeSchedule] = @InsFeeSchedule, [dtmodfd] = @dtmodfd, [CarrierAutoEstimates] = @CarrierAutoEstimates, [YearlyOrthoMaximum] = @YearlyOrthoMaximum, [PreAuthRequiredPrev] = @PreAuthRequiredPrev, [PreAuthRequiredBasic] = @PreAuthRequiredBasic, [PreAuthRequiredMajor] = @PreAuthRequiredMajor, [PreAuthRequiredOrtho] = @PreAuthRequiredOrtho, [CoPayAmount] = @CoPayAmount, [MedicalBenefitPercent] = @MedicalBenefitPercent, [OfficeID] = @OfficeID WHERE [CoverageID] = @CoverageID", connection))
				{
					// CoverageID is used only in the WHERE clause. The UPDATE statement has no SET
					// for the key, so the key never changes here.
					command.Parameters.AddWithValue("@CoverageID", CoverageID);
					command.Parameters.AddWithValue("@CarrierID", CarrierID);
					command.Parameters.AddWithValue("@EmployerID", ADOHelper.NullCheck(EmployerID));

					command.Parameters.AddWithValue("@GroupNumber", GroupNumber);
					command.Parameters.AddWithValue("@GroupName", GroupName);
					command.Parameters.AddWithValue("@DiagnosticPercent", DiagnosticPercent);
					command.Parameters.AddWithValue("@PreventivePercent", PreventivePercent);
					command.Parameters.AddWithValue("@RestorativePercent", RestorativePercent);
					command.Parameters.AddWithValue("@EndoPercent", EndoPercent);
					command.Parameters.AddWithValue("@PerioPercent", PerioPercent);
					command.Parameters.AddWithValue("@ProsthoRemovePercent", ProsthoRemovePercent);
					command.Parameters.AddWithValue("@MaxilloPercent", MaxilloPercent);
					command.Parameters.AddWithValue("@ImplantPercent", ImplantPercent);
					command.Parameters.AddWithValue("@ProsthoFixedPercent", ProsthoFixedPercent);
					command.Parameters.AddWithValue("@OralPercent", OralPercent);
					command.Parameters.AddWithValue("@OrthoPercent", ADOHelper.NullCheck(OrthoPercent));
					command.Parameters.AddWithValue("@AdjunctPercent", AdjunctPercent);
					command.Parameters.AddWithValue("@EOBOverride", EOBOverride);
					command.Parameters.AddWithValue("@EOBReceived", EOBReceived);
					command.Parameters.AddWithValue("@YearlyMaximumCoverage", YearlyMaximumCoverage);
					command.Parameters.AddWithValue("@YearlyDeductible", YearlyDeductible);
                    command.Parameters.AddWithValue("@PercentCoveredPrev", ADOHelper.NullCheck(PercentCoveredPrev));
                    command.Parameters.AddWithValue("@PercentCoveredBasic", ADOHelper.NullCheck(PercentCoveredBasic));
                    command.Parameters.AddWithValue("@PercentCoveredMajor", ADOHelper.NullCheck(PercentCoveredMajor));
                    command.Parameters.AddWithValue("@CoverageNotes", ADOHelper.NullCheck(CoverageNotes));
					command.Parameters.AddWithValue("@CarrierAutoPays", CarrierAutoPays);
					command.Parameters.AddWithValue("@InsFeeSchedule", ADOHelper.NullCheck(InsFeeSchedule));
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
					command.Parameters.AddWithValue("@CarrierAutoEstimates", CarrierAutoEstimates);
					command.Parameters.AddWithValue("@YearlyOrthoMaximum", YearlyOrthoMaximum);
					command.Parameters.AddWithValue("@PreAuthRequiredPrev", PreAuthRequiredPrev);
					command.Parameters.AddWithValue("@PreAuthRequiredBasic", PreAuthRequiredBasic);
					command.Parameters.AddWithValue("@PreAuthRequiredMajor", PreAuthRequiredMajor);
					command.Parameters.AddWithValue("@PreAuthRequiredOrtho", PreAuthRequiredOrtho);
					command.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);
					command.Parameters.AddWithValue("@MedicalBenefitPercent", ADOHelper.NullCheck(MedicalBenefitPercent));
					command.Parameters.AddWithValue("@OfficeID", OfficeID);

					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						// RecordsAffected reports how many rows the UPDATE changed. Zero means no
						// row with this CoverageID exists, for example because another user
						// deleted it, and that case is reported as a concurrency error.
						if (reader.RecordsAffected == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}

						if (reader.Read())
						{

							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Self deletes the <see cref="TInsCoverage"/> object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by the object's own key: it builds CoverageID criteria from _coverageID and
			// reuses the criteria-based delete below.
			DataPortal_Delete(new TInsCoverageCriteria(this._coverageID));
		}

		/// <summary>
		/// Deletes the <see cref="TInsCoverage"/> object from database based on <see cref="TInsCoverageCriteria"/>.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsCoverageCriteria criteria)
		{
			// The WHERE clause comes from the criteria StateBag. Criteria that match several rows
			// delete all of them in one statement.
			string sql = string.Format("DELETE FROM [dbo].[tInsCoverage] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					var rowsAffected = command.ExecuteNonQuery();
					// Zero rows deleted raises DBConcurrencyException, so deleting a row that is
					// already gone fails instead of silently succeeding.
					if (rowsAffected == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
		}
        #endregion

        #region Data Access

        /// <summary>
        /// Loads properties from the current data reader row.
        /// </summary>
        /// <param name="reader">The open <see cref="SafeDataReader"/>.</param>
        private void Map(SafeDataReader reader)
		{
			// BypassPropertyChecks keeps loading from firing rules, authorization or change
			// tracking on each field assignment.
			using (BypassPropertyChecks)
			{
				this._coverageID = reader.GetInt32("CoverageID");
				this._carrierID = reader.GetInt32("CarrierID");
				// Columns that allow NULL are tested with IsDBNull and stored as null in the
				// matching int? field. The other columns are read directly.
				this._employerID = reader.IsDBNull("EmployerID") ? (int?)null : reader.GetInt32("EmployerID");
				this._groupNumber = reader.GetString("GroupNumber");
				this._groupName = reader.GetString("GroupName");
				this._diagnosticPercent = reader.GetInt32("DiagnosticPercent");
				this._preventivePercent = reader.GetInt32("PreventivePercent");
				this._restorativePercent = reader.GetInt32("RestorativePercent");
				this._endoPercent = reader.GetInt32("EndoPercent");
				this._perioPercent = reader.GetInt32("PerioPercent");
				this._prosthoRemovePercent = reader.GetInt32("ProsthoRemovePercent");
				this._maxilloPercent = reader.GetInt32("MaxilloPercent");
				this._implantPercent = reader.GetInt32("ImplantPercent");
				this._prosthoFixedPercent = reader.GetInt32("ProsthoFixedPercent");
				this._oralPercent = reader.GetInt32("OralPercent");
				this._orthoPercent = reader.IsDBNull("OrthoPercent") ? (int?)null : reader.GetInt32("OrthoPercent");
				this._adjunctPercent = reader.GetInt32("AdjunctPercent");
				this._eOBOverride = reader.GetBoolean("EOBOverride");
				this._eOBReceived = reader.GetBoolean("EOBReceived");
				this._yearlyMaximumCoverage = reader.GetDecimal("YearlyMaximumCoverage");
				this._yearlyDeductible = reader.GetDecimal("YearlyDeductible");
				this._percentCoveredPrev = reader.IsDBNull("PercentCoveredPrev") ? (int?)null : reader.GetInt32("PercentCoveredPrev");
				this._percentCoveredBasic = reader.IsDBNull("PercentCoveredBasic") ? (int?)null : reader.GetInt32("PercentCoveredBasic");
				this._percentCoveredMajor = reader.IsDBNull("PercentCoveredMajor") ? (int?)null : reader.GetInt32("PercentCoveredMajor");
				this._coverageNotes = reader.GetString("CoverageNotes");
				this._carrierAutoPays = reader.GetBoolean("CarrierAutoPays");
				this._insFeeSchedule = reader.IsDBNull("InsFeeSchedule") ? (int?)null : reader.GetInt32("InsFeeSchedule");
				this._dtmodfd = reader.GetDateTime("dtmodfd");
				this._carrierAutoEstimates = reader.GetBoolean("CarrierAutoEstimates");
				this._yearlyOrthoMaximum = reader.GetDecimal("YearlyOrthoMaximum");
				this._preAuthRequiredPrev = reader.GetBoolean("PreAuthRequiredPrev");
				this._preAuthRequiredBasic = reader.GetBoolean("PreAuthRequiredBasic");
				this._preAuthRequiredMajor = reader.GetBoolean("PreAuthRequiredMajor");
				this._preAuthRequiredOrtho = reader.GetBoolean("PreAuthRequiredOrtho");
				this._coPayAmount = reader.GetDecimal("CoPayAmount");
				this._medicalBenefitPercent = reader.IsDBNull("MedicalBenefitPercent") ? (int?)null : reader.GetInt32("MedicalBenefitPercent");
				this._officeID = reader.GetInt32("OfficeID");
                // Derived, not stored. A null, empty or whitespace-only group number such as "" or
                // "  " makes the coverage default, and "A100" makes it non-default. The value is
                // recomputed on every load.
                this._IsDefaultCoverage = string.IsNullOrWhiteSpace(this._groupNumber);
            }
			// Marks the object as existing and clean. A later Save then goes to DataPortal_Update
			// rather than DataPortal_Insert. Both the fetch and the SafeDataReader constructor
			// rely on this.
			MarkOld();
		}
        #endregion

        /// <summary>
        /// Exposes Save through the ICRUD interface. CSLA Save returns the saved instance, which
        /// may be a new object, so callers should continue with the returned value rather than this
        /// one.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
    }
}
