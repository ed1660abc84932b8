/*
 * Loads, creates, updates and deletes rows of the tContactDescriptions table as a CSLA editable
 * root object through the data portal. The static factory methods send criteria or new-object
 * requests to the DataPortal_ methods, which run hand-written SQL over a fresh SqlConnection. Both
 * fetch and delete turn the criteria state bag into a WHERE clause plus matching parameters, so a
 * single criteria type can select by ID or by office. Rows are copied into private backing fields
 * by Map, which also marks the object as existing, so a later Save updates rather than inserts.
 * Inserts stamp the office from the current configuration and read back the identity value the
 * database generated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;

using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// TContactDescription (editable root object).
    /// </summary>
    /// <remarks>
    /// This class contains one or more public factory methods that provide runtime
    /// initialization of the class (<see cref="NewTContactDescription"/> factory method
    /// and <see cref="Csla.DataPortal.CreateAsync(object[])" /> method).
    /// </remarks>
    [Serializable]
    public class TContactDescription : BusinessBase<TContactDescription>,IContactDescription, ICRUD
    {
        /// <summary>
        /// The rule setup returns early when this is true; because it returns false, the Required
        /// and MaxLength rules on ContactDescription are always registered.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        #region Data Access

        /// <summary>
        /// RunLocal keeps creation on the calling side with no database trip; checking rules right
        /// away marks a new, empty description as broken by Required, so the object starts invalid
        /// until a description is set.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Takes the first row the criteria match and ignores any others, so GetByOfficeID yields
        /// just one description even when the office has several; no row at all raises an exception
        /// naming the criteria.
        /// </summary>
        protected void DataPortal_Fetch(TContactDescriptionCriteria criteria)
        {
            const string commandText = "SELECT [ContactDescID], [ContactDescription], [dtmodfd], [OfficeID] FROM [dbo].[tContactDescriptions] {0}";

            // The WHERE text and its parameters both come from the same state bag, so the
            // placeholders in the clause line up with the parameters added below.
            string statement = ADOHelper.BuildWhereStatement(criteria.StateBag);
            string cmdText = String.Format(commandText, statement);

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read()) Map(reader);
                        else throw new Exception(String.Format("The record was not found in 'tContactDescriptions' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope, so the insert and any child updates on the same
        /// connection commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // Sets OfficeID from the current configuration before the INSERT, so the caller's
            // OfficeID is overwritten.
            OnInserting(ref cancel);

            if (cancel) return;

            // Fills the modified time only when the property still holds DateTime.MinValue; a time
            // the caller set is kept as is.
            if (Dtmodfd == DateTime.MinValue) Dtmodfd = DateTimer.Now;

            // The trailing SELECT with SCOPE_IDENTITY runs in the same batch and returns the
            // identity just generated by this insert, which is how the new key reaches the object.
            const string commandText = "INSERT INTO [dbo].[tContactDescriptions] ([ContactDescription], [dtmodfd], [OfficeID]) VALUES (@ContactDescription, @dtmodfd, @OfficeID); SELECT [ContactDescID] FROM [dbo].[tContactDescriptions] WHERE ContactDescID = SCOPE_IDENTITY()";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@ContactDescription", ContactDescription);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Writes the backing field directly so the internal setter and its
                                // checks are skipped; without this the object would keep its old
                                // ContactDescID after the insert.
                                _contactDescID = reader.GetInt32("ContactDescID");
                            }
                        }
                    }
                }

                // Children are saved on the same open connection inside the transaction scope,
                // after the parent row exists.
                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// Writes every column back, matching on ContactDescID; Dtmodfd is sent exactly as it
        /// stands on the object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            const string commandText = "UPDATE [dbo].[tContactDescriptions]  SET [ContactDescription] = @ContactDescription, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [ContactDescID] = @ContactDescID";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@ContactDescID", ContactDescID);
                    command.Parameters.AddWithValue("@ContactDescription", ContactDescription);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero affected rows means no row had this ContactDescID, for example
                        // because another user deleted it, and this is reported as a concurrency
                        // failure.
                        if (reader.RecordsAffected == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {                               
                            }
                        }
                    }
                }

                // update child objects
                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// Called when a deleted object is saved; it reuses the criteria-based delete with the
        /// object's current key.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TContactDescriptionCriteria(_contactDescID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TContactDescriptionCriteria criteria)
        {
            const string commandText = "DELETE FROM [dbo].[tContactDescriptions] {0}";

            string statement = ADOHelper.BuildWhereStatement(criteria.StateBag);
            string cmdText = String.Format(commandText, statement);

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // A delete that removes no rows raises the same concurrency exception as an
                    // update that changes none.
                    if (command.ExecuteNonQuery() == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion

        #region Property Registrations

        /// <summary>
        /// PrivateField registration means CSLA does not store these values itself; each getter and
        /// setter passes its backing field, and Map and the insert write those fields directly.
        /// </summary>
        private static readonly PropertyInfo<int> _contactDescIDProperty = RegisterProperty<int>(p => p.ContactDescID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _contactDescriptionProperty = RegisterProperty<string>(p => p.ContactDescription, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        #region Private Instance Fields

        private int _contactDescID = _contactDescIDProperty.DefaultValue;
        private string _contactDescription = _contactDescriptionProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        #endregion
        #region Constructors

        /// <summary>
        /// The data portal builds instances through this private constructor, so callers go through
        /// the static factories.
        /// </summary>
        private TContactDescription()
        {
            /* Force use of Factory Methods */
        }

        /// <summary>
        /// Builds an object holding only its key, written with property checks bypassed.
        /// </summary>
        internal TContactDescription(int contactDescID)
        {
            using (BypassPropertyChecks)
            {               
                _contactDescID = contactDescID;
            }
        }

        /// <summary>
        /// Fills the object from the reader's current row; through Map it ends up marked as
        /// existing rather than new.
        /// </summary>
        internal TContactDescription(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Private Instance Methods

        /// <summary>
        /// Reads columns by name, so the SELECT must return ContactDescID, ContactDescription,
        /// dtmodfd and OfficeID; the final MarkOld makes a later Save run DataPortal_Update instead
        /// of an insert.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _contactDescID = reader.GetInt32("ContactDescID");
                _contactDescription = reader.GetString("ContactDescription");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
            }

            MarkOld();
        }
        #endregion

        #region Business Rules
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if(AddBusinessValidationRules()) return;

            BusinessRules.AddRule(new Required(_contactDescriptionProperty));
            // For example, a 51-character description breaks this rule, making the object invalid
            // so it cannot be saved until the text is shortened to 50 characters or fewer.
            BusinessRules.AddRule(new MaxLength(_contactDescriptionProperty, 50));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Marks ContactDescID as the primary key and as an identity column for data-binding tools;
        /// its setter is internal because the value comes from the database.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int ContactDescID
        {
            get { return GetProperty(_contactDescIDProperty, _contactDescID); }
            internal set { SetProperty(_contactDescIDProperty, ref _contactDescID, value); }
        }

        public string ContactDescription
        {
            get { return GetProperty(_contactDescriptionProperty, _contactDescription); }
            set { SetProperty(_contactDescriptionProperty, ref _contactDescription, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TContactDescription"/> object that can be saved to the database.
        /// </summary>
        /// <returns>A reference to the created <see cref="TContactDescription"/> object.</returns>
        public static TContactDescription NewTContactDescription()
        {
            // Goes to DataPortal_Create, which runs locally and returns an object whose rules have
            // already been checked.
            return DataPortal.Create<TContactDescription>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TContactDescription"/> object from the given <see cref="TContactDescriptionCriteria"/>.
        /// </summary>
        /// <param name="contactDescID">The ContactDescID.</param>
        /// <returns>A reference to the fetched <see cref="TContactDescription"/> object.</returns>
        public static TContactDescription GetByContactDescID(int contactDescID)
        {
            // Fetches by key; if no row has this ID, DataPortal_Fetch throws.
            return DataPortal.Fetch<TContactDescription>(new TContactDescriptionCriteria { ContactDescID = contactDescID });
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TContactDescription"/> object from the given <see cref="TContactDescriptionCriteria"/>.
        /// </summary>
        /// <param name="officeID">The OfficeID.</param>
        /// <returns>A reference to the fetched <see cref="TContactDescription"/> object.</returns>
        public static TContactDescription GetByOfficeID(int officeID)
        {
            // Fetches by office; when the office has more than one description only the first row
            // returned is loaded.
            return DataPortal.Fetch<TContactDescription>(new TContactDescriptionCriteria { OfficeID = officeID });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TContactDescription"/> object based on given parameters.
        /// </summary>
        /// <param name="contactDescID">The ContactDescID of the TContactDescription to delete.</param>
        public static void DeleteTContactDescription(int contactDescID)
        {
            // Deletes straight through the criteria without loading the object first; if no row
            // matches, a DBConcurrencyException is raised.
            DataPortal.Delete<TContactDescription>(new TContactDescriptionCriteria { ContactDescID = contactDescID } );
        }
        #endregion

        #region Insert Hook and ICRUD

        private void OnInserting(ref bool cancel)
        {
            // Every insert takes the office from the current configuration, whatever OfficeID the
            // object held before.
            OfficeID = Maint.TConfig.Current.OfficeId;
        }
        
        /// <summary>
        /// Exposes Save through the ICRUD interface; callers should keep the returned object, since
        /// a CSLA Save can hand back a different instance than the one it was called on.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        public static bool Exists(TContactDescriptionCriteria criteria)
        {
            // Asks ExistsCommand whether a row matches the criteria without loading an object.
            return ExistsCommand.Execute<TContactDescriptionCriteria>(criteria);
        }
        #endregion
    }
}
