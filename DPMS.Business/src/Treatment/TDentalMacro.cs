/*
 * Loads, validates and saves one row of the tDentalMacro table as a CSLA business object. The
 * static factory methods go through DataPortal, which calls the matching DataPortal_Create, Fetch,
 * Insert, Update or Delete method here. Fetch and the internal reader constructor both fill the
 * backing fields through Map, which also marks the object old so that a later Save runs an update
 * rather than an insert. Before an insert or update, the On* hooks stamp the modified time, and on
 * insert the office as well. Deletion always goes through OnDeleting, which throws, so no DELETE
 * statement ever runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TDentalMacro : BusinessBase<TDentalMacro>, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Int32 view of MacroPic; the setter narrows with Convert.ToInt16, so a value outside
        /// -32768..32767, for example 40000, throws an OverflowException instead of being
        /// truncated.
        /// </summary>
        public Int32 MacroPic_Int32
        {
            get { return MacroPic; }
            set {MacroPic = Convert.ToInt16(value);}
        }
        
        #endregion

 
        #region Validation Rules

        /// <summary>
        /// Adds the business rules for TDentalMacro object
        /// </summary>
        /// <returns></returns>
        protected bool AddBusinessValidationRules()
        {
            // Registers the Required and MinValue rules and always returns false, so
            // AddBusinessRules goes on to add the length rules as well.
            BusinessRules.AddRule(new Required(_macroPicProperty, "Macro Pic is required."));
            BusinessRules.AddRule(new Required(_procedureIDProperty, "Procedure Code is required."));
            // ProcedureID must be at least 1, so a value of 0 leaves the object invalid and Save
            // refuses it.
            BusinessRules.AddRule(new MinValue<int>(_procedureIDProperty, 1));
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// CSLA calls this once per type to build the shared rule set.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // The early return runs only if the validation helper returns true; as written it
            // returns false, so the MaxLength rules below are always registered.
            if (AddBusinessValidationRules())
                return;

            // Tooth and MacroName are capped at 50 and 5 characters, which should match the column
            // sizes the INSERT and UPDATE write to.
            BusinessRules.AddRule(new MaxLength(_toothProperty, 50));
            BusinessRules.AddRule(new MaxLength(_macroNameProperty, 5));
        }
        #endregion
        #region Factory Methods

        public static TDentalMacro NewTDentalMacro()
        {
            return DataPortal.Create<TDentalMacro>();
        }

        /// <summary>
        /// The MacroButton value goes into a criteria object, and DataPortal routes it to
        /// DataPortal_Fetch; the call throws if no row matches.
        /// </summary>
        public static TDentalMacro GetByMacroButton(int macroButton)
        {
            return DataPortal.Fetch<TDentalMacro>(new TDentalMacroCriteria() { MacroButton = macroButton });
        }

        /// <summary>
        /// Routed to DataPortal_Delete, where the OnDeleting hook throws, so this call always fails
        /// and leaves the row in place.
        /// </summary>
        public static void DeleteTDentalMacro(int macroButton)
        {
            DataPortal.Delete<TDentalMacro>(new TDentalMacroCriteria() { MacroButton = macroButton });
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side, so building a new macro makes no server
        /// round trip.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            
            // Runs every rule right away, so a fresh object reports broken Required and MinValue
            // rules until ProcedureID is set to 1 or more.
            BusinessRules.CheckRules();

        }

        #endregion
        #region Methods

        /// <summary>
        /// Do Db Calls for TDentalMacro object
        /// </summary>
        /// <param name="criteria"></param>
        protected void DataPortal_Fetch(TDentalMacroCriteria criteria)
        {

            // The WHERE clause and the SqlParameter array are both built from the same
            // criteria.StateBag, so the clause's parameter names and the parameters added below
            // stay in step.
            string query = string.Format("SELECT [MacroButton], [MacroPic], [ProcedureID], [ProviderID], [Deleted], [dtmodfd], [Tooth], [Surface], [Notes], [Status], [Usetext], [MacroName], [OfficeID] FROM [dbo].[tDentalMacro] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString);
            // The finally block closes the connection even when the query or the not-found
            // exception below fails.
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand(query, cnn);
                SqlParameter[] ps = ADOHelper.SqlParameters(criteria.StateBag);
                cmd.Parameters.AddRange(ps);

                using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
                {
                    // Only the first row is mapped; any further rows that match the criteria are
                    // ignored.
                    if (reader.Read())
                    {
                        Map(reader);
                    }
                    else
                    {
                        // Throwing here makes a missing row an error for GetByMacroButton rather
                        // than returning an empty object.
                        throw new Exception(string.Format("The record was not found in 'tDentalMacro' using the following criteria: {0}.", criteria));
                    }
                }
            }
            finally
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Do Db Calls for TDentalMacro object
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // Must run before the parameters are read, because it sets Dtmodfd and OfficeID, which
            // are written below.
            OnInserting(ref cancel);
            // The hook never sets cancel, so this return is taken only if the hook is changed to
            // set it.
            if (cancel) return;
            

            SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString);
            try
            {
                cnn.Open();
                // The batch inserts the row, then selects it back by SCOPE_IDENTITY, which returns
                // the identity created in this scope, so the generated MacroButton comes back on
                // the same reader.
                SqlCommand cmd = new SqlCommand("INSERT INTO [dbo].[tDentalMacro] ([MacroPic], [ProcedureID], [ProviderID], [Deleted], [dtmodfd], [Tooth], [Surface], [Notes], [Status], [Usetext], [MacroName], [OfficeID]) VALUES (@MacroPic, @ProcedureID, @ProviderID, @Deleted, @dtmodfd, @Tooth, @Surface, @Notes, @Status, @Usetext, @MacroName, @OfficeID); SELECT [MacroButton] FROM [dbo].[tDentalMacro] WHERE MacroButton = SCOPE_IDENTITY()", cnn);
                cmd.Parameters.AddWithValue("@MacroPic", MacroPic);
                cmd.Parameters.AddWithValue("@ProcedureID", ProcedureID);
                // ProviderID, Tooth, Notes and MacroName are the nullable members, so they pass
                // through ADOHelper.NullCheck before being sent; the other values go in as they
                // are.
                cmd.Parameters.AddWithValue("@ProviderID", ADOHelper.NullCheck(ProviderID));
                cmd.Parameters.AddWithValue("@Deleted", Deleted);
                cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                cmd.Parameters.AddWithValue("@Tooth", ADOHelper.NullCheck(Tooth));
                cmd.Parameters.AddWithValue("@Surface", Surface);
                cmd.Parameters.AddWithValue("@Notes", ADOHelper.NullCheck(Notes));
                cmd.Parameters.AddWithValue("@Status", Status);
                cmd.Parameters.AddWithValue("@Usetext", Usetext);
                cmd.Parameters.AddWithValue("@MacroName", ADOHelper.NullCheck(MacroName));
                cmd.Parameters.AddWithValue("@OfficeID", OfficeID);

                using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
                {
                    if (reader.Read())
                    {
                        using (BypassPropertyChecks)
                        {
                            // The generated key is written straight to the backing field, because
                            // the public MacroButton setter is internal and runs property checks.
                            _macroButton = reader.GetInt32("MacroButton");
                        }
                    }
                }
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Do Db Calls for TDentalMacro object
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // Sets Dtmodfd to the current time, so every saved update refreshes the modified
            // stamp.
            OnUpdating(ref cancel);
            if (cancel) return;

            SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString);
            try
            {
                cnn.Open();
                // Every column except the MacroButton key is overwritten, so all fields must hold
                // the intended values, not only the changed ones.
                SqlCommand cmd = new SqlCommand("UPDATE [dbo].[tDentalMacro]  SET [MacroPic] = @MacroPic, [ProcedureID] = @ProcedureID, [ProviderID] = @ProviderID, [Deleted] = @Deleted, [dtmodfd] = @dtmodfd, [Tooth] = @Tooth, [Surface] = @Surface, [Notes] = @Notes, [Status] = @Status, [Usetext] = @Usetext, [MacroName] = @MacroName, [OfficeID] = @OfficeID WHERE [MacroButton] = @MacroButton", cnn);
                cmd.Parameters.AddWithValue("@MacroButton", MacroButton);
                cmd.Parameters.AddWithValue("@MacroPic", MacroPic);
                cmd.Parameters.AddWithValue("@ProcedureID", ProcedureID);
                cmd.Parameters.AddWithValue("@ProviderID", ADOHelper.NullCheck(ProviderID));
                cmd.Parameters.AddWithValue("@Deleted", Deleted);
                cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                cmd.Parameters.AddWithValue("@Tooth", ADOHelper.NullCheck(Tooth));
                cmd.Parameters.AddWithValue("@Surface", Surface);
                cmd.Parameters.AddWithValue("@Notes", ADOHelper.NullCheck(Notes));
                cmd.Parameters.AddWithValue("@Status", Status);
                cmd.Parameters.AddWithValue("@Usetext", Usetext);
                cmd.Parameters.AddWithValue("@MacroName", ADOHelper.NullCheck(MacroName));
                cmd.Parameters.AddWithValue("@OfficeID", OfficeID);

                using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
                {
                    // Zero affected rows means no row had this MacroButton, for example because it
                    // was removed after the fetch, so the save fails instead of silently doing
                    // nothing.
                    if (reader.RecordsAffected == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    if (reader.Read())
                    {
                        using (BypassPropertyChecks)
                        {
                        }
                    }
                }
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Do Db Calls for TDentalMacro object
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Rebuilds criteria from the loaded key and reuses the criteria path, so deleting a
            // loaded object hits the same throwing hook.
            DataPortal_Delete(new TDentalMacroCriteria(_macroButton));
        }

        /// <summary>
        /// Do Db Calls for TDentalMacro object
        /// </summary>
        /// <param name="criteria"></param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TDentalMacroCriteria criteria)
        {
            bool cancel = false;
            // OnDeleting sets cancel and then throws, so the query below is never built or run.
            OnDeleting(criteria, ref cancel);
            if (cancel) return;

            string query = string.Format("DELETE FROM [dbo].[tDentalMacro] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString);
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand(query, cnn);
                SqlParameter[] ps = ADOHelper.SqlParameters(criteria.StateBag);
                cmd.Parameters.AddRange(ps);

                // ExecuteNonQuery returning 0 means nothing matched the criteria, which is
                // reported as a concurrency error.
                if (cmd.ExecuteNonQuery() == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Maps data from reader to properties in TDentalMacro object
        /// </summary>
        /// <param name="reader"></param>
        private void Map(SafeDataReader reader)
        {
            // Writes the backing fields directly inside BypassPropertyChecks, so loading from the
            // database does not go through the property setters.
            using (BypassPropertyChecks)
            {
                _macroButton = reader.GetInt32("MacroButton");
                _macroPic = reader.GetInt16("MacroPic");
                _procedureID = reader.GetInt32("ProcedureID");
                // ProviderID is the only column checked with IsDBNull, which keeps a database NULL
                // as null; the other reads rely on SafeDataReader's replacement values for nulls.
                _providerID = reader.IsDBNull("ProviderID") ? null : (int?)reader.GetInt32("ProviderID");
                _deleted = reader.GetBoolean("Deleted");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _tooth = reader.GetString("Tooth");
                _surface = reader.GetInt32("Surface");
                _notes = reader.GetString("Notes");
                _status = reader.GetInt32("Status");
                _usetext = reader.GetBoolean("Usetext");
                _macroName = reader.GetString("MacroName");
                _officeID = reader.GetInt32("OfficeID");

            }
            // Marks the object as old and clean, so Save after a fetch calls DataPortal_Update
            // instead of DataPortal_Insert.
            MarkOld();
        }
        #endregion


        #region ICRUD Support

        /// <summary>
        /// Exposes Save through ICRUD; Save returns a new instance, so callers must keep the
        /// returned object rather than the one they saved.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

        #region constructors
        /// <summary>
        /// Private, so instances come only from the factory methods through DataPortal.
        /// </summary>
        private TDentalMacro()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key, leaving every other field at its registered default.
        /// </summary>
        internal TDentalMacro(int macroButton)
        {
            using (BypassPropertyChecks)
            {
                _macroButton = macroButton;
            }
        }

        /// <summary>
        /// Lets list loaders build a child from a reader positioned on a row; Map marks it old,
        /// just as a fetch does.
        /// </summary>
        internal TDentalMacro(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion


        #region Properties

        private int _macroButton = _macroButtonProperty.DefaultValue;
        /// <summary>
        /// Marks MacroButton as the primary key and an identity column for data-binding tools; the
        /// database assigns it on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int MacroButton
        {
            get { return GetProperty(_macroButtonProperty, _macroButton); }
            // The internal setter keeps the key out of reach of callers outside this assembly.
            internal set { SetProperty(_macroButtonProperty, ref _macroButton, value); }
        }

        private short _macroPic = _macroPicProperty.DefaultValue;
        public short MacroPic
        {
            get { return GetProperty(_macroPicProperty, _macroPic); }
            set { SetProperty(_macroPicProperty, ref _macroPic, value); }
        }


        /// <summary>
        /// Must be 1 or more because of the MinValue rule.
        /// </summary>
        private int _procedureID = _procedureIDProperty.DefaultValue;
        public int ProcedureID
        {
            get { return GetProperty(_procedureIDProperty, _procedureID); }
            set { SetProperty(_procedureIDProperty, ref _procedureID, value); }
        }


        /// <summary>
        /// Nullable so that a missing provider can be stored; Map and the writes both keep a null
        /// value.
        /// </summary>
        private int? _providerID = _providerIDProperty.DefaultValue;
        public int? ProviderID
        {
            get { return GetProperty(_providerIDProperty, _providerID); }
            set { SetProperty(_providerIDProperty, ref _providerID, value); }
        }


        private bool _deleted = _deletedProperty.DefaultValue;
        public bool Deleted
        {
            get { return GetProperty(_deletedProperty, _deleted); }
            set { SetProperty(_deletedProperty, ref _deleted, value); }
        }


        /// <summary>
        /// Overwritten by the insert and update hooks, so a value set by a caller is replaced on
        /// save.
        /// </summary>
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }


        private string _tooth = _toothProperty.DefaultValue;
        public string Tooth
        {
            get { return GetProperty(_toothProperty, _tooth); }
            set { SetProperty(_toothProperty, ref _tooth, value); }
        }


        private int _surface = _surfaceProperty.DefaultValue;
        public int Surface
        {
            get { return GetProperty(_surfaceProperty, _surface); }
            set { SetProperty(_surfaceProperty, ref _surface, value); }
        }


        private string _notes = _notesProperty.DefaultValue;
        public string Notes
        {
            get { return GetProperty(_notesProperty, _notes); }
            set { SetProperty(_notesProperty, ref _notes, value); }
        }


        private int _status = _statusProperty.DefaultValue;
        public int Status
        {
            get { return GetProperty(_statusProperty, _status); }
            set { SetProperty(_statusProperty, ref _status, value); }
        }


        private bool _usetext = _usetextProperty.DefaultValue;
        public bool Usetext
        {
            get { return GetProperty(_usetextProperty, _usetext); }
            set { SetProperty(_usetextProperty, ref _usetext, value); }
        }


        private string _macroName = _macroNameProperty.DefaultValue;
        public string MacroName
        {
            get { return GetProperty(_macroNameProperty, _macroName); }
            set { SetProperty(_macroNameProperty, ref _macroName, value); }
        }


        /// <summary>
        /// Replaced on insert by the configured office; on update it keeps whatever value it holds.
        /// </summary>
        private int _officeID = _officeIDProperty.DefaultValue;
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }


        #endregion
        #region Property Names

        /// <summary>
        /// PrivateField registration means the values live in the private fields passed to
        /// GetProperty and SetProperty, which is why Map can assign those fields directly.
        /// </summary>
        private static readonly PropertyInfo<int> _macroButtonProperty = RegisterProperty<int>(p => p.MacroButton, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _macroPicProperty = RegisterProperty<short>(p => p.MacroPic, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _procedureIDProperty = RegisterProperty<int>(p => p.ProcedureID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// ProviderID, Tooth, Notes and MacroName are registered with an explicit null default, so
        /// a new object starts with those members null.
        /// </summary>
        private static readonly PropertyInfo<int?> _providerIDProperty = RegisterProperty<int?>(p => p.ProviderID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _deletedProperty = RegisterProperty<bool>(p => p.Deleted, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _toothProperty = RegisterProperty<string>(p => p.Tooth, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _surfaceProperty = RegisterProperty<int>(p => p.Surface, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _notesProperty = RegisterProperty<string>(p => p.Notes, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _statusProperty = RegisterProperty<int>(p => p.Status, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _usetextProperty = RegisterProperty<bool>(p => p.Usetext, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _macroNameProperty = RegisterProperty<string>(p => p.MacroName, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        #endregion

        #region Hooks

        /// <summary>
        /// Runs first in DataPortal_Insert; it stamps the modified time and the current configured
        /// office and never cancels.
        /// </summary>
        private void OnInserting(ref bool cancel)
        { 
        Dtmodfd = DateTimer.Now;
        OfficeID = TConfig.Current.OfficeId;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Refreshes only the modified stamp; OfficeID keeps the value it had when loaded.
            Dtmodfd =DateTimer.Now;
        }

        private void OnDeleting(TDentalMacroCriteria criteria, ref bool cancel)
        {
            // Setting cancel is never observed, because the exception below leaves
            // DataPortal_Delete first and rolls back its transaction scope.
            cancel=true;
            throw new Exception("This object shouldn't be deleted");
        }
        #endregion

        /// <summary>
        /// Delegates the row check to ExistsCommand with the same criteria type used by fetch and
        /// delete, so no full object is loaded.
        /// </summary>
        public static bool Exists(TDentalMacroCriteria criteria)
        {
            return ExistsCommand.Execute<TDentalMacroCriteria>(criteria);
        }
    }
}
