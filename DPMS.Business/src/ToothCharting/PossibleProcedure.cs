/*
 * Maps one row of the PossibleProcedure table to a CSLA editable object and runs its create,
 * fetch, insert, update and delete through the data portal. The static factory methods build a
 * PossibleProcedureCriteria whose state bag names the columns to match. DataPortal_Fetch and
 * DataPortal_Delete turn that bag into a WHERE clause with matching parameters. Map copies a
 * reader row into the private backing fields and marks the object old, so a later Save issues an
 * UPDATE rather than an INSERT, and Insert reads the database-assigned identity back into Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.ToothCharting.Interfaces;
using DPMS.Business.Interfaces;

namespace DPMS.Business.ToothCharting
{
    /// <summary>
    /// Serializable so the data portal can pass the object across its boundary.
    /// </summary>
    [Serializable]
    public class PossibleProcedure : BusinessBase<PossibleProcedure>, IPossibleProcedureMapper, ICRUD
    {
        #region Field Members

        /// <summary>
        /// Backing fields start at the defaults registered below: 0 for the id and null for the
        /// name and nullable values. The static PropertyInfo fields are initialized before any
        /// instance exists, so reading their DefaultValue here works despite their later position
        /// in the class.
        /// </summary>
        private int _id = _idProperty.DefaultValue;
        private string _procedureName = _procedureNameProperty.DefaultValue;
        private int? _oneSurface = _oneSurfaceProperty.DefaultValue;
        private int? _twoSurfaces = _twoSurfacesProperty.DefaultValue;
        private int? _threeSurfaces = _threeSurfacesProperty.DefaultValue;
        private int? _fourOrMoreSurfaces = _fourOrMoreSurfacesProperty.DefaultValue;
        private int? _wholeTooth = _wholeToothProperty.DefaultValue;
        private bool? _IsAnteriorProcedure = _IsAnteriorProcedureProperty.DefaultValue;
        #endregion

        #region Property Registration

        /// <summary>
        /// Each property is registered with RelationshipTypes.PrivateField, so CSLA keeps no value
        /// of its own and the getters and setters pass the backing field by reference. Writing a
        /// field directly skips rule checks and the dirty flag, which Map and the identity
        /// read-back rely on.
        /// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _procedureNameProperty = RegisterProperty<string>(p => p.ProcedureName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _oneSurfaceProperty = RegisterProperty<int?>(p => p.OneSurface, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _twoSurfacesProperty = RegisterProperty<int?>(p => p.TwoSurfaces, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _threeSurfacesProperty = RegisterProperty<int?>(p => p.ThreeSurfaces, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _fourOrMoreSurfacesProperty = RegisterProperty<int?>(p => p.FourOrMoreSurfaces, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _wholeToothProperty = RegisterProperty<int?>(p => p.WholeTooth, string.Empty, default(int?), RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool?> _IsAnteriorProcedureProperty = RegisterProperty<bool?>(p => p.IsAnteriorProcedure, string.Empty, default(bool?), RelationshipTypes.PrivateField);

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless and private so the data portal can instantiate the object while callers
        /// must go through the factory methods.
        /// </summary>
        private PossibleProcedure()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Sets only the id and leaves every other field at its default, without running rules or
        /// recording a change.
        /// </summary>
        internal PossibleProcedure(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }
        /// <summary>
        /// Fills every field from the reader's current row via Map and leaves the object marked
        /// old; the reader must already be positioned on a row.
        /// </summary>
        internal PossibleProcedure(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Data Access Portal

        /// <summary>
        /// Returns false, so AddBusinessRules goes on to register the name length rule; returning
        /// true would skip that rule.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side without a server trip. Checking rules here
        /// evaluates them against the default values, so a new object reports its validity at once.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// The WHERE clause and its parameters both come from the criteria's state bag, so only the
        /// columns set on the criteria are matched. Only the first returned row is mapped. When no
        /// row comes back, the exception text includes the criteria's ToString, for example [ID] =
        /// '7'.
        /// </summary>
        protected void DataPortal_Fetch(PossibleProcedureCriteria criteria)
        {
            var sql = String.Format(

                    "SELECT [ID], [ProcedureName], [OneSurface], [TwoSurfaces], [ThreeSurfaces], [FourOrMoreSurfaces], [WholeTooth], [IsAnteriorProcedure] FROM [dbo].[PossibleProcedure] {0}",
                    ADOHelper.BuildWhereStatement(criteria.StateBag));


            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dataReader.Read())
                            Map(dataReader);
                        else throw new Exception(string.Format("The record was not found in 'PossibleProcedure' using the following criteria: {0}.",
                                criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope, so the insert is rolled back if anything in the method
        /// throws.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            //
            // This code inserts the record in the database
            //

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                //Database Insert Statement for 'PossibleProcedure' 
                using (var command = new SqlCommand("INSERT INTO [dbo].[PossibleProcedure] ([ProcedureName], [OneSurface], [TwoSurfaces], [ThreeSurfaces], [FourOrMoreSurfaces], [WholeTooth], [IsAnteriorProcedure]) VALUES (@ProcedureName, @OneSurface, @TwoSurfaces, @ThreeSurfaces, @FourOrMoreSurfaces, @WholeTooth, @IsAnteriorProcedure); SELECT [ID] FROM [dbo].[PossibleProcedure] WHERE ID = SCOPE_IDENTITY()", connection))
                {
                    // The statement inserts every column except ID and then selects the row with
                    // SCOPE_IDENTITY, which returns the identity created by this insert in this
                    // scope, so the reader's one row carries the new ID. Each value passes through
                    // ADOHelper.NullCheck before becoming a parameter.
                    command.Parameters.AddWithValue("@ProcedureName", ADOHelper.NullCheck(ProcedureName));
                    command.Parameters.AddWithValue("@OneSurface", ADOHelper.NullCheck(OneSurface));
                    command.Parameters.AddWithValue("@TwoSurfaces", ADOHelper.NullCheck(TwoSurfaces));
                    command.Parameters.AddWithValue("@ThreeSurfaces", ADOHelper.NullCheck(ThreeSurfaces));
                    command.Parameters.AddWithValue("@FourOrMoreSurfaces", ADOHelper.NullCheck(FourOrMoreSurfaces));
                    command.Parameters.AddWithValue("@WholeTooth", ADOHelper.NullCheck(WholeTooth));
                    command.Parameters.AddWithValue("@IsAnteriorProcedure", ADOHelper.NullCheck(IsAnteriorProcedure));

                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Writing the field directly assigns the new identity without running
                        // rules or marking the object as changed.
                        if (dataReader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _id = dataReader.GetInt32("ID");
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Update an existing PossibleProcedure object in the database with any changes made to the current instance.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            //
            // This code updates the record in the database
            //

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                //Database Update Statement for 'PossibleProcedure' 
                using (
                    var command =
                        new SqlCommand(
                            "UPDATE [dbo].[PossibleProcedure]  SET [ProcedureName] = @ProcedureName, [OneSurface] = @OneSurface, [TwoSurfaces] = @TwoSurfaces, [ThreeSurfaces] = @ThreeSurfaces, [FourOrMoreSurfaces] = @FourOrMoreSurfaces, [WholeTooth] = @WholeTooth, [IsAnteriorProcedure] = @IsAnteriorProcedure WHERE [ID] = @ID",
                            connection))
                {
                    command.Parameters.AddWithValue("@ID", Id);
                    command.Parameters.AddWithValue("@ProcedureName", ADOHelper.NullCheck(ProcedureName));
                    command.Parameters.AddWithValue("@OneSurface", ADOHelper.NullCheck(OneSurface));
                    command.Parameters.AddWithValue("@TwoSurfaces", ADOHelper.NullCheck(TwoSurfaces));
                    command.Parameters.AddWithValue("@ThreeSurfaces", ADOHelper.NullCheck(ThreeSurfaces));
                    command.Parameters.AddWithValue("@FourOrMoreSurfaces", ADOHelper.NullCheck(FourOrMoreSurfaces));
                    command.Parameters.AddWithValue("@WholeTooth", ADOHelper.NullCheck(WholeTooth));
                    command.Parameters.AddWithValue("@IsAnteriorProcedure", ADOHelper.NullCheck(IsAnteriorProcedure));

                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // A RecordsAffected of zero means no row had this ID, for example because
                        // it was already deleted, so the update raises a DBConcurrencyException
                        // instead of quietly succeeding.
                        if (dataReader.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException(
                                "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (dataReader.Read())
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
        /// Self deletes the PossibleProcedure object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Reuses the criteria-based delete with only the ID in the state bag, so the row
            // matching this object's ID is removed.
            DataPortal_Delete(new PossibleProcedureCriteria(_id));
        }

        /// <summary>
        /// Deletes the PossibleProcedure object from the database based on the criteria provided where the Id is equal to the criteria Id.
        /// </summary>
        /// <param name="criteria"></param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(PossibleProcedureCriteria criteria)
        {
            //
            // This code deletes the record in the database based on the criteria provided
            //
            var sql = String.Format("DELETE FROM [dbo].[PossibleProcedure] {0}", 
                                    ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                //Database Delete Statement for 'PossibleProcedure' 
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // ExecuteNonQuery returns the number of rows deleted. Zero means no row
                    // matched the criteria, which is raised as a DBConcurrencyException and,
                    // inside the TransactionScope, fails the call.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException(
                                "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion

        #region MAPPING METHOD

        /// <summary>
        /// Nullable columns are checked with IsDBNull first, so a database NULL stays null in the
        /// field instead of becoming the reader's typed default. MarkOld at the end clears the new
        /// and dirty flags, so the mapped object counts as unchanged and a later Save updates this
        /// row.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _id = reader.GetInt32("ID");
                _procedureName = reader.GetString("ProcedureName");
                _oneSurface = reader.IsDBNull("OneSurface") ? default(int?) : reader.GetInt32("OneSurface");
                _twoSurfaces = reader.IsDBNull("TwoSurfaces") ? default(int?) : reader.GetInt32("TwoSurfaces");
                _threeSurfaces = reader.IsDBNull("ThreeSurfaces") ? default(int?) : reader.GetInt32("ThreeSurfaces");
                _fourOrMoreSurfaces = reader.IsDBNull("FourOrMoreSurfaces") ? default(int?) : reader.GetInt32("FourOrMoreSurfaces");
                _wholeTooth = reader.IsDBNull("WholeTooth") ? default(int?) : reader.GetInt32("WholeTooth");
                _IsAnteriorProcedure = reader.IsDBNull("IsAnteriorProcedure") ? default(bool?) : reader.GetBoolean("IsAnteriorProcedure");
            }

            MarkOld();
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// After the base rules, adds a MaxLength of 50 on ProcedureName. A 51-character name
        /// breaks the rule and leaves the object invalid, so it cannot be saved until the name is
        /// shortened.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules()) return;
            BusinessRules.AddRule(new MaxLength(_procedureNameProperty, 50));
        }

        #endregion

        #region Properties

        /// <summary>
        /// DataObjectField marks Id as the primary key and an identity column for data-bound
        /// controls. Its setter is internal, so code outside the assembly can only read it.
        /// </summary>
        [DataObjectField(true, true)]
        public int Id
        {
            get { return GetProperty(_idProperty, _id); }
            internal set { SetProperty(_idProperty, ref _id, value); }
        }

        /// <summary>
        /// Reads and writes go through CSLA, so authorization, rule checks and change notification
        /// apply. The setter marks the object dirty only when the value actually differs from the
        /// field.
        /// </summary>
        public string ProcedureName
        {
            get { return GetProperty(_procedureNameProperty, _procedureName); }
            set { SetProperty(_procedureNameProperty, ref _procedureName, value); }
        }

        /// <summary>
        /// The four surface-count properties and WholeTooth are nullable, so an unset count stays
        /// null rather than 0, both in the object and through the Map round trip.
        /// </summary>
        public int? OneSurface
        {
            get { return GetProperty(_oneSurfaceProperty, _oneSurface); }
            set { SetProperty(_oneSurfaceProperty, ref _oneSurface, value); }
        }

        public int? TwoSurfaces
        {
            get { return GetProperty(_twoSurfacesProperty, _twoSurfaces); }
            set { SetProperty(_twoSurfacesProperty, ref _twoSurfaces, value); }
        }

        public int? ThreeSurfaces
        {
            get { return GetProperty(_threeSurfacesProperty, _threeSurfaces); }
            set { SetProperty(_threeSurfacesProperty, ref _threeSurfaces, value); }
        }

        public int? FourOrMoreSurfaces
        {
            get { return GetProperty(_fourOrMoreSurfacesProperty, _fourOrMoreSurfaces); }
            set { SetProperty(_fourOrMoreSurfacesProperty, ref _fourOrMoreSurfaces, value); }
        }

        public int? WholeTooth
        {
            get { return GetProperty(_wholeToothProperty, _wholeTooth); }
            set { SetProperty(_wholeToothProperty, ref _wholeTooth, value); }
        }

        public bool? IsAnteriorProcedure
        {
            get { return GetProperty(_IsAnteriorProcedureProperty, _IsAnteriorProcedure); }
            set { SetProperty(_IsAnteriorProcedureProperty, ref _IsAnteriorProcedure, value); }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="PossibleProcedure"/> object.
        /// </summary>
        public static PossibleProcedure NewPossibleProcedure()
        {
            // Goes through the data portal, which constructs the object with the private
            // constructor and then runs DataPortal_Create.
            return DataPortal.Create<PossibleProcedure>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="PossibleProcedure"/> object, based on the given parameters.
        /// </summary>
        /// <param name="id">The Id parameter of the PossibleProcedure to fetch.</param>
        public static PossibleProcedure GetById(int id)
        {
            // The criteria carries only ID, so the fetch matches by ID alone. A missing record
            // surfaces as the exception thrown in DataPortal_Fetch.
            var criteria = new PossibleProcedureCriteria
            {
                Id = id
            };
            return DataPortal.Fetch<PossibleProcedure>(criteria);
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="PossibleProcedure"/> object, based on the given parameters.
        /// </summary>
        /// <param name="id">The Id of the PossibleProcedure to delete.</param>
        public static void DeletePossibleProcedure(int id)
        {
            // Deletes straight from the id without loading the object first. When no row has that
            // id, the DBConcurrencyException from DataPortal_Delete propagates to the caller.
            var criteria = new PossibleProcedureCriteria
            {
                Id = id
            };
            DataPortal.Delete<PossibleProcedure>(criteria);
        }

        #endregion

        #region ExistsCommand

        public static bool Exists(PossibleProcedureCriteria criteria)
        {
            // Hands the existence check to ExistsCommand with the caller's criteria.
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region IPocoMapper Implementation

        /// <summary>
        /// Exposes CSLA's Save through the ICRUD interface. Save inserts, updates or deletes
        /// depending on the object's state.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion
    }
}
