/*
 * Loads lists of TDentalMacro rows from the tDentalMacro table and keeps a process-wide cached
 * copy of every macro. The static All property fills the cache lazily through GetAll on first use.
 * RefreshCache reloads the cache at once, and ResetCache drops it so the next read of All reloads
 * it. ActiveMacros filters that cached list to the macros not flagged Deleted. Fetching uses the
 * same pattern as the other treatment lists: a criteria object goes through DataPortal.Fetch to
 * DataPortal_Fetch, which runs a named procedure or a SELECT of the macro columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TDentalMacroList : DynamicBindingListBase<TDentalMacro>, IListRecordsetSupport
    {
        /// <summary>
        /// A static field shared by every caller in the process, holding the full macro list once
        /// it has been loaded.
        /// </summary>
        private static TDentalMacroList _All;
        public static TDentalMacroList All
        {
            get
            {
                // The first read after start-up or after ResetCache loads every macro from the
                // database. Later reads return the same list instance without a query.
                if (_All == null)
                    RefreshCache();

                return _All;
            }
        }

        public static void RefreshCache()
        {
            // This always queries the database and replaces the cached instance. Callers that
            // still hold the previous list keep that old object.
            _All = TDentalMacroList.GetAll();
        }

        public static void ResetCache()
        {
            // Clearing the field defers the reload until All is next read.
            _All = null;
        }

        public static IEnumerable<TDentalMacro> ActiveMacros
        {
            get
            {
                // Reads All, loading it if needed, and keeps only macros whose Deleted flag is
                // false. The Where is deferred, so it filters when the result is enumerated.
                return All.Where(macro => !macro.Deleted);
            }
        }


        #region Authorization Rules

        /// <summary>Add additional authorization rules.</summary>
        protected void AddAuthorizationRules()
        {
        }

                #endregion

        #region Factory Methods

        /// <summary>Retrieve TDentalMacro records using the passed in criteria.</summary>
        public static TDentalMacroList Get(TDentalMacroCriteria criteria)
        {
            return DataPortal.Fetch<TDentalMacroList>(criteria);
        }

        private TDentalMacroList()
        {
            AllowNew = true;
        }

        /// <summary>
        /// This list's base class declares AddNewCore as returning object rather than TDentalMacro.
        /// A new macro comes from the item factory and is appended before it is returned.
        /// </summary>
        protected override object AddNewCore()
        {
            TDentalMacro item = TDentalMacro.NewTDentalMacro();
            if (item == null)
            {
                item = TDentalMacro.NewTDentalMacro();
            }
            Add(item);
            return item;
        }

        /// <summary>Create an empty list.</summary>
        public static TDentalMacroList NewList()
        {
            return DataPortal.Create<TDentalMacroList>();
        }

        public static TDentalMacroList GetByMacroButton(int macroButton)
        {
            return DataPortal.Fetch<TDentalMacroList>(new TDentalMacroCriteria { MacroButton = macroButton });
        }

        /// <summary>Retrieve all TDentalMacro records</summary>
        public static TDentalMacroList GetAll()
        {
            return DataPortal.Fetch<TDentalMacroList>(new TDentalMacroCriteria());
        }

        public static bool Exists(TDentalMacroCriteria criteria)
        {
            return TDentalMacro.Exists(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal. Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>


        [RunLocal]
        protected void DataPortal_Create()
        {

        }

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal.  Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>
        /// <param name="criteria">Object of type <see cref="TDentalMacroCriteria" /> containing the arguments to the implementation of the DataPortal_Fetch operation.</param>

        private void DataPortal_Fetch(TDentalMacroCriteria criteria)
        {
            // Notifications are off while rows load, so that binding does not react to each Add.
            // They are restored after the reader is closed.
            RaiseListChangedEvents = false;
            string SQLQuery = string.Empty;
            // A procedure name on the criteria is used as the entire command. Otherwise the fixed
            // macro columns are selected, with TOP, WHERE and ORDER BY taken from the criteria.
            if (criteria._procName != string.Empty)
                SQLQuery = criteria._procName;
            else
            {
                SQLQuery = $"SELECT {criteria.GetTopNClause()} " +
                           "[MacroButton], " +
                           "[MacroPic], " +
                           "[ProcedureID], " +
                           "[ProviderID], " +
                           "[Deleted], " +
                           "[dtmodfd], " +
                           "[Tooth], " +
                           "[Surface], " +
                           "[Notes], " +
                           "[Status], " +
                           "[Usetext], " +
                           "[MacroName], " +
                           "[OfficeID] " +
                           "FROM [dbo].[tDentalMacro] " +
                           $"{criteria.GetWhereClause()} " +
                           $"{criteria.GetOrderByClause()}";
            }
                       

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(SQLQuery, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        // Without this setting, the procedure name would be executed as raw SQL
                        // text.
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Each row becomes one TDentalMacro built from the reader. No rows leaves
                        // the list empty.
                        if (dataReader.Read())
                            do
                                Add(new TDentalMacro(dataReader));
                            while (dataReader.Read());
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

                #endregion

        #region IListRecordsetSupport

        /// <summary>Retreive list of persisted entities using a passed in generic criteria.</summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException for any criteria that is not a
            // TDentalMacroCriteria.
            return DataPortal.Fetch<TDentalMacroList>((TDentalMacroCriteria) criteria);
        }

        #endregion


    }
}
