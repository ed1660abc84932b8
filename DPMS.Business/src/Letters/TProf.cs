/*
 * Keeps one row of the dbo.tProfs table as an editable CSLA business object: it loads, inserts,
 * updates and deletes that row with plain ADO.NET commands and holds each column in a private
 * field. Callers go through the static factory methods (NewTProf, GetByProfNumber, DeleteTProf),
 * which reach the matching DataPortal_ methods. Every load path ends in Map, which fills the
 * fields and marks the object as old. Insert and update first run OnInserting or OnUpdating to
 * stamp the modification time, and for inserts the office, before any parameter is read.
 * Validation rules pair clinic name with last name and cap the length of each text column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Maint;

namespace DPMS.Business.Letters
{
    /// <summary>
    /// TProf (editable root object).<br />
    /// This is a generated <see cref="TProf"/> business object.
    /// </summary>
    [Serializable]
    public class TProf : BusinessBase<TProf>, IProf, Interfaces.ICRUD
    {

        /// <summary>
        /// Gets the Prof full name.
        /// </summary>
        /// <returns>The Prof full name.</returns>
        public string ProfFullName
        {
            get
            {
                // Joins first and last name with one space. For example, "Ann" and "Lee" give "Ann
                // Lee", and an empty first name gives " Lee" with a leading space.
                return string.Format("{0} {1}",ProfFirstName,ProfLastName);
            }
        }

        /// <summary>
        /// Gets the Prof last name first.
        /// </summary>
        /// <returns>The Prof last name first.</returns>
        public string ProfLastNameFirst
        {
            get
            {
                // Puts the last name first with a comma and a space. For example, "Ann" and "Lee"
                // give "Lee, Ann".
                return string.Format("{0}, {1}",ProfLastName,ProfFirstName);
            }
        }

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // The two rules link clinic name and last name. Each is attached to one of the two
            // properties, compares it with string.Empty, and has a Csla Required rule on the other
            // property chained inside it.
            BusinessRules.AddRule(new CommonRules.EqualConditionChainedRule<string>(_profClinicNameProperty, string.Empty, new Csla.Rules.CommonRules.Required(_profLastNameProperty)));
            BusinessRules.AddRule(new CommonRules.EqualConditionChainedRule<string>(_profLastNameProperty, string.Empty, new Csla.Rules.CommonRules.Required(_profClinicNameProperty)));
            // AddBusinessRules stops adding rules when this returns true. Because it returns
            // false, the MaxLength rules after the call are always added as well.
            return false;
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="TProf"/> object with default values and checks business rules.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs every registered rule against the default values, so a new object already
            // reports rules broken by its empty fields, such as the paired clinic-name and
            // last-name rules. RunLocal makes this run on the client without a trip to the data
            // portal server.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TProf"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        protected void DataPortal_Fetch(TProfCriteria criteria)
        {
            // Both the WHERE clause and the parameters added below come from the same
            // criteria.StateBag, so the parameter names in the text and in the collection stay in
            // step.
            string cmdText = string.Format("SELECT [ProfNumber], [ProfLastName], [ProfFirstName], [ProfMiddleInit], [ProfClinicName], [ProfAddress1], [ProfAddress2], [ProfTelephone], [ProfExt], [ProfCity], [ProfState], [ProfZIP], [ProfTitle], [ProfDegrees], [ProfComment], [RefPhysicianID], [dtmodfd], [ProfFax], [Deleted], [OfficeID] FROM [dbo].[tProfs] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(cmdText, connection))
                {
                    // Each condition in the state bag goes in as a SqlParameter instead of being
                    // pasted into the SQL text.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row returned is mapped, and any further rows are ignored.
                        // If no row is found, a plain exception is thrown whose message includes
                        // the criteria text, so GetByProfNumber fails and never returns an empty
                        // object.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                            throw new System.Exception(string.Format("The record was not found in 'tProfs' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TProf"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // This runs before any parameter is read, so @dtmodfd and @OfficeID below carry the
            // timestamp and office just set by OnInserting. OnInserting never sets cancel, so the
            // insert always goes ahead.
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // The batch inserts the row and then selects it back through SCOPE_IDENTITY(),
                // which returns the identity value made in this same scope. The reader below gets
                // the generated ProfNumber from that select.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tProfs] ([ProfLastName], [ProfFirstName], [ProfMiddleInit], [ProfClinicName], [ProfAddress1], [ProfAddress2], [ProfTelephone], [ProfExt], [ProfCity], [ProfState], [ProfZIP], [ProfTitle], [ProfDegrees], [ProfComment], [RefPhysicianID], [dtmodfd], [ProfFax], [Deleted], [OfficeID]) VALUES (@ProfLastName, @ProfFirstName, @ProfMiddleInit, @ProfClinicName, @ProfAddress1, @ProfAddress2, @ProfTelephone, @ProfExt, @ProfCity, @ProfState, @ProfZIP, @ProfTitle, @ProfDegrees, @ProfComment, @RefPhysicianID, @dtmodfd, @ProfFax, @Deleted, @OfficeID); SELECT [ProfNumber] FROM [dbo].[tProfs] WHERE ProfNumber = SCOPE_IDENTITY()", connection))
                {
                    // Last name, first name and clinic name fall back to an empty string when
                    // null. Most of the other optional columns go through ADOHelper.NullCheck
                    // instead.
                    command.Parameters.AddWithValue("@ProfLastName", ProfLastName ?? string.Empty);
                    command.Parameters.AddWithValue("@ProfFirstName", ProfFirstName ?? string.Empty);
                    command.Parameters.AddWithValue("@ProfMiddleInit", ADOHelper.NullCheck(ProfMiddleInit));
                    command.Parameters.AddWithValue("@ProfClinicName", ProfClinicName ?? string.Empty);
                    command.Parameters.AddWithValue("@ProfAddress1", ADOHelper.NullCheck(ProfAddress1));
                    command.Parameters.AddWithValue("@ProfAddress2", ADOHelper.NullCheck(ProfAddress2));
                    command.Parameters.AddWithValue("@ProfTelephone", ADOHelper.NullCheck(ProfTelephone));
                    command.Parameters.AddWithValue("@ProfExt", ADOHelper.NullCheck(ProfExt));
                    command.Parameters.AddWithValue("@ProfCity", ADOHelper.NullCheck(ProfCity));
                    command.Parameters.AddWithValue("@ProfState", ADOHelper.NullCheck(ProfState));
                    command.Parameters.AddWithValue("@ProfZIP", ADOHelper.NullCheck(ProfZIP));
                    command.Parameters.AddWithValue("@ProfTitle", ProfTitle ?? string.Empty);
                    command.Parameters.AddWithValue("@ProfDegrees", ADOHelper.NullCheck(ProfDegrees));
                    command.Parameters.AddWithValue("@ProfComment", ADOHelper.NullCheck(ProfComment));
                    command.Parameters.AddWithValue("@RefPhysicianID", ADOHelper.NullCheck(RefPhysicianID));
                    // Value types such as the date, the Deleted flag and the office id are passed
                    // as they are, with no null handling.
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@ProfFax", ADOHelper.NullCheck(ProfFax));
                    command.Parameters.AddWithValue("@Deleted", Deleted);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // If the select after the insert gives back no row, _profNumber keeps its
                        // previous value.
                        if (dr.Read())
                            using (BypassPropertyChecks)
                            {
                                // The key is written straight to the field inside
                                // BypassPropertyChecks, so it skips the internal setter and its
                                // rule checks. Only the identity value from the database is taken
                                // back.
                                _profNumber = dr.GetInt32("ProfNumber");
                            }
                    }
                }
            }

        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TProf"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // OnUpdating only refreshes Dtmodfd and never sets cancel, so the update always runs
            // with the new timestamp.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // Every column except the key is written back, and the row is matched only by
                // ProfNumber. The statement has no check on the previous values.
                using (var command = new SqlCommand("UPDATE [dbo].[tProfs]  SET [ProfLastName] = @ProfLastName, [ProfFirstName] = @ProfFirstName, [ProfMiddleInit] = @ProfMiddleInit, [ProfClinicName] = @ProfClinicName, [ProfAddress1] = @ProfAddress1, [ProfAddress2] = @ProfAddress2, [ProfTelephone] = @ProfTelephone, [ProfExt] = @ProfExt, [ProfCity] = @ProfCity, [ProfState] = @ProfState, [ProfZIP] = @ProfZIP, [ProfTitle] = @ProfTitle, [ProfDegrees] = @ProfDegrees, [ProfComment] = @ProfComment, [RefPhysicianID] = @RefPhysicianID, [dtmodfd] = @dtmodfd, [ProfFax] = @ProfFax, [Deleted] = @Deleted, [OfficeID] = @OfficeID WHERE [ProfNumber] = @ProfNumber", connection))
                {
                    // ProfNumber must be the identity value set by a fetch or an insert. With the
                    // default of 0, the WHERE clause can match no row and the exception below is
                    // thrown.
                    command.Parameters.AddWithValue("@ProfNumber", ProfNumber);
                    command.Parameters.AddWithValue("@ProfLastName", ProfLastName ?? string.Empty);
                    command.Parameters.AddWithValue("@ProfFirstName", ProfFirstName ?? string.Empty);
                    command.Parameters.AddWithValue("@ProfMiddleInit", ADOHelper.NullCheck(ProfMiddleInit));
                    command.Parameters.AddWithValue("@ProfClinicName", ADOHelper.NullCheck(ProfClinicName));
                    command.Parameters.AddWithValue("@ProfAddress1", ADOHelper.NullCheck(ProfAddress1));
                    command.Parameters.AddWithValue("@ProfAddress2", ADOHelper.NullCheck(ProfAddress2));
                    command.Parameters.AddWithValue("@ProfTelephone", ADOHelper.NullCheck(ProfTelephone));
                    command.Parameters.AddWithValue("@ProfExt", ADOHelper.NullCheck(ProfExt));
                    command.Parameters.AddWithValue("@ProfCity", ADOHelper.NullCheck(ProfCity));
                    command.Parameters.AddWithValue("@ProfState", ADOHelper.NullCheck(ProfState));
                    command.Parameters.AddWithValue("@ProfZIP", ADOHelper.NullCheck(ProfZIP));
                    // Unlike the insert, ProfTitle is passed here with no null fallback, and
                    // ProfClinicName goes through NullCheck instead of falling back to an empty
                    // string.
                    command.Parameters.AddWithValue("@ProfTitle", ProfTitle);
                    command.Parameters.AddWithValue("@ProfDegrees", ADOHelper.NullCheck(ProfDegrees));
                    command.Parameters.AddWithValue("@ProfComment", ADOHelper.NullCheck(ProfComment));
                    command.Parameters.AddWithValue("@RefPhysicianID", ADOHelper.NullCheck(RefPhysicianID));
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@ProfFax", ADOHelper.NullCheck(ProfFax));
                    command.Parameters.AddWithValue("@Deleted", Deleted);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // RecordsAffected shows how many rows the UPDATE changed. Zero means no
                        // row with this ProfNumber exists any more, which is reported as a
                        // concurrency exception.
                        if (dr.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                        if (dr.Read())
                            using (BypassPropertyChecks)
                            {
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TProf"/> object.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Builds the criteria from the private field, so the delete targets whatever key this
            // instance holds, through the same path as DeleteTProf.
            DataPortal_Delete(new TProfCriteria(_profNumber));
        }

        /// <summary>
        /// Deletes the <see cref="TProf"/> object from database based on ProfNumber.
        /// </summary>
        /// <param name="criteria">The ProfNumber of the <see cref="TProf"/> to delete.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TProfCriteria criteria)
        {
            // The WHERE clause comes from the criteria state bag in the same way as in
            // DataPortal_Fetch. Criteria built from a ProfNumber narrows the delete to that key.
            string cmdText = string.Format("DELETE FROM [dbo].[tProfs] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // ExecuteNonQuery returns the number of rows deleted. Zero, for example a key
                    // that was already removed, raises DBConcurrencyException, and the
                    // TransactionScope then rolls back.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Maps the data from a SafeDataReader to object properties and marks the object as old.
        /// </summary>
        /// <param name="dr">The SafeDataReader.</param>
        private void Map(SafeDataReader dr)
        {
            // Fields are assigned directly inside BypassPropertyChecks, so loading does not run
            // the business rules or raise property-changed events for each column. CSLA's
            // SafeDataReader turns database nulls into type defaults such as empty strings.
            using (BypassPropertyChecks)
            {
                _profNumber = dr.GetInt32("ProfNumber");
                _profLastName = dr.GetString("ProfLastName");
                _profFirstName = dr.GetString("ProfFirstName");
                _profMiddleInit = dr.GetString("ProfMiddleInit");
                _profClinicName = dr.GetString("ProfClinicName");
                _profAddress1 = dr.GetString("ProfAddress1");
                _profAddress2 = dr.GetString("ProfAddress2");
                _profTelephone = dr.GetString("ProfTelephone");
                _profExt = dr.GetString("ProfExt");
                _profCity = dr.GetString("ProfCity");
                _profState = dr.GetString("ProfState");
                _profZIP = dr.GetString("ProfZIP");
                _profTitle = dr.GetString("ProfTitle");
                _profDegrees = dr.GetString("ProfDegrees");
                _profComment = dr.GetString("ProfComment");
                _refPhysicianID = dr.GetString("RefPhysicianID");
                // Column names must match the SELECT list in DataPortal_Fetch, or any reader
                // passed to the SafeDataReader constructor, exactly.
                _dtmodfd = dr.GetDateTime("dtmodfd");
                _profFax = dr.GetString("ProfFax");
                _deleted = dr.GetBoolean("Deleted");
                _officeID = dr.GetInt32("OfficeID");
            }
            // MarkOld clears the new and dirty flags, so a later Save runs DataPortal_Update
            // instead of DataPortal_Insert.
            MarkOld();
        }

        /// <summary>
        /// Saves the object to the database, without invoking its Data Portal
        /// This works on the ICRUD interface and should only be used in functions where this object
        /// is called by a parent object that is within the Data Portal transaction
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // Gives the result of the CSLA save back through the ICRUD interface, so that a caller
            // holding only that interface can save the object and use the instance that comes
            // back.
            return base.Save();
        }

        /// <summary>
        /// Each backing field starts from the default of its registered PropertyInfo. The static
        /// properties are set up before any instance exists, even though they are declared further
        /// down.
        /// </summary>
        private int _profNumber = _profNumberProperty.DefaultValue;
        private string _profLastName = _profLastNameProperty.DefaultValue;
        private string _profFirstName = _profFirstNameProperty.DefaultValue;
        private string _profMiddleInit = _profMiddleInitProperty.DefaultValue;
        private string _profClinicName = _profClinicNameProperty.DefaultValue;
        private string _profAddress1 = _profAddress1Property.DefaultValue;
        private string _profAddress2 = _profAddress2Property.DefaultValue;
        private string _profTelephone = _profTelephoneProperty.DefaultValue;
        private string _profExt = _profExtProperty.DefaultValue;
        private string _profCity = _profCityProperty.DefaultValue;
        private string _profState = _profStateProperty.DefaultValue;
        private string _profZIP = _profZIPProperty.DefaultValue;
        private string _profTitle = _profTitleProperty.DefaultValue;
        private string _profDegrees = _profDegreesProperty.DefaultValue;
        private string _profComment = _profCommentProperty.DefaultValue;
        private string _refPhysicianID = _refPhysicianIDProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private string _profFax = _profFaxProperty.DefaultValue;
        private bool _deleted = _deletedProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="TProf"/> class.
        /// </summary>
        private TProf()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TProf"/> class with the given ProfNumber.
        /// </summary>
        /// <param name="profNumber">The ProfNumber.</param>
        internal TProf(int profNumber)
        {
            using (BypassPropertyChecks)
            {
                // Only the key is set, through BypassPropertyChecks. The object stays new, because
                // MarkOld is not called here.
                _profNumber = profNumber;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TProf"/> class from a data reader.
        /// </summary>
        /// <param name="reader">The SafeDataReader.</param>
        internal TProf(SafeDataReader reader)
        {
            // Used when a caller already holds a reader positioned on a tProfs row. Map marks the
            // result as old, as if it had been fetched.
            Map(reader);
        }

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // The base rules are added first, then the paired validation rules, then the length
            // limits.
            base.AddBusinessRules();

            // The length rules below are skipped only when AddBusinessValidationRules returns
            // true.
            if (AddBusinessValidationRules())
                return;

            // Each limit is the largest number of characters allowed for the property; one
            // character more breaks the rule.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profLastNameProperty, 25));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profFirstNameProperty, 25));
            // The middle initial allows a single character, so "J" passes and "Jo" breaks the
            // rule.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profMiddleInitProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profClinicNameProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profAddress1Property, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profAddress2Property, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profTelephoneProperty, 20));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profExtProperty, 5));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profCityProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profStateProperty, 25));
            // ZIP allows 9 characters, so "123456789" passes but "12345-6789", which has 10
            // characters, breaks the rule.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profZIPProperty, 9));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profTitleProperty, 15));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profDegreesProperty, 100));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profCommentProperty, 255));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_refPhysicianIDProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_profFaxProperty, 20));
        }

        /// <summary>
        /// Gets the ProfNumber.
        /// </summary>
        [DataObjectField(true, true)]
        public int ProfNumber
        {
            get { return GetProperty(_profNumberProperty, _profNumber); }
            // The setter is internal, so code outside this assembly can read the key but not
            // change it.
            internal set { SetProperty(_profNumberProperty, ref _profNumber, value); }
        }

        /// <summary>
        /// Gets or sets the ProfLastName.
        /// </summary>
        public string ProfLastName
        {
            get { return GetProperty(_profLastNameProperty, _profLastName); }
            set { SetProperty(_profLastNameProperty, ref _profLastName, value); }
        }

        /// <summary>
        /// Gets or sets the ProfFirstName.
        /// </summary>
        public string ProfFirstName
        {
            get { return GetProperty(_profFirstNameProperty, _profFirstName); }
            set { SetProperty(_profFirstNameProperty, ref _profFirstName, value); }
        }

        /// <summary>
        /// Gets or sets the ProfMiddleInit.
        /// </summary>
        public string ProfMiddleInit
        {
            get { return GetProperty(_profMiddleInitProperty, _profMiddleInit); }
            set { SetProperty(_profMiddleInitProperty, ref _profMiddleInit, value); }
        }

        /// <summary>
        /// Gets or sets the ProfClinicName.
        /// </summary>
        public string ProfClinicName
        {
            get { return GetProperty(_profClinicNameProperty, _profClinicName); }
            set { SetProperty(_profClinicNameProperty, ref _profClinicName, value); }
        }

        /// <summary>
        /// Gets or sets the ProfAddress1.
        /// </summary>
        public string ProfAddress1
        {
            get { return GetProperty(_profAddress1Property, _profAddress1); }
            set { SetProperty(_profAddress1Property, ref _profAddress1, value); }
        }

        /// <summary>
        /// Gets or sets the ProfAddress2.
        /// </summary>
        public string ProfAddress2
        {
            get { return GetProperty(_profAddress2Property, _profAddress2); }
            set { SetProperty(_profAddress2Property, ref _profAddress2, value); }
        }

        /// <summary>
        /// Gets or sets the ProfTelephone.
        /// </summary>
        public string ProfTelephone
        {
            get { return GetProperty(_profTelephoneProperty, _profTelephone); }
            set { SetProperty(_profTelephoneProperty, ref _profTelephone, value); }
        }

        /// <summary>
        /// Gets or sets the ProfExt.
        /// </summary>
        public string ProfExt
        {
            get { return GetProperty(_profExtProperty, _profExt); }
            set { SetProperty(_profExtProperty, ref _profExt, value); }
        }

        /// <summary>
        /// Gets or sets the ProfCity.
        /// </summary>
        public string ProfCity
        {
            get { return GetProperty(_profCityProperty, _profCity); }
            set { SetProperty(_profCityProperty, ref _profCity, value); }
        }

        /// <summary>
        /// Gets or sets the ProfState.
        /// </summary>
        public string ProfState
        {
            get { return GetProperty(_profStateProperty, _profState); }
            set { SetProperty(_profStateProperty, ref _profState, value); }
        }

        /// <summary>
        /// Gets or sets the ProfZIP.
        /// </summary>
        public string ProfZIP
        {
            get { return GetProperty(_profZIPProperty, _profZIP); }
            set { SetProperty(_profZIPProperty, ref _profZIP, value); }
        }

        /// <summary>
        /// Gets or sets the ProfTitle.
        /// </summary>
        public string ProfTitle
        {
            get { return GetProperty(_profTitleProperty, _profTitle); }
            set { SetProperty(_profTitleProperty, ref _profTitle, value); }
        }

        /// <summary>
        /// Gets or sets the ProfDegrees.
        /// </summary>
        public string ProfDegrees
        {
            get { return GetProperty(_profDegreesProperty, _profDegrees); }
            set { SetProperty(_profDegreesProperty, ref _profDegrees, value); }
        }

        /// <summary>
        /// Gets or sets the ProfComment.
        /// </summary>
        public string ProfComment
        {
            get { return GetProperty(_profCommentProperty, _profComment); }
            set { SetProperty(_profCommentProperty, ref _profComment, value); }
        }

        /// <summary>
        /// Gets or sets the RefPhysicianID.
        /// </summary>
        public string RefPhysicianID
        {
            get { return GetProperty(_refPhysicianIDProperty, _refPhysicianID); }
            set { SetProperty(_refPhysicianIDProperty, ref _refPhysicianID, value); }
        }

        /// <summary>
        /// Gets or sets the modification date.
        /// </summary>
        public DateTime Dtmodfd
        {
            // Overwritten by OnInserting and OnUpdating on each save, so a value set by a caller
            // before saving is replaced.
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// Gets or sets the ProfFax.
        /// </summary>
        public string ProfFax
        {
            get { return GetProperty(_profFaxProperty, _profFax); }
            set { SetProperty(_profFaxProperty, ref _profFax, value); }
        }

        /// <summary>
        /// Gets or sets the Deleted flag.
        /// </summary>
        public bool Deleted
        {
            // A flag column that is read and written like any other column. DataPortal_Delete
            // removes the row outright and does not use this flag.
            get { return GetProperty(_deletedProperty, _deleted); }
            set { SetProperty(_deletedProperty, ref _deleted, value); }
        }

        /// <summary>
        /// Gets or sets the OfficeID.
        /// </summary>
        public int OfficeID
        {
            // Set from TConfig.Current.OfficeId on insert only. Updates write back whatever value
            // the object holds.
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Creates a new <see cref="TProf"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TProf"/> object.</returns>
        public static TProf NewTProf()
        {
            // Goes through DataPortal_Create, so the new object has default field values and its
            // rules have already been checked.
            return DataPortal.Create<TProf>();
        }

        /// <summary>
        /// Loads a <see cref="TProf"/> object by its ProfNumber.
        /// </summary>
        /// <param name="profNumber">The ProfNumber.</param>
        /// <returns>A reference to the fetched <see cref="TProf"/> object.</returns>
        public static TProf GetByProfNumber(int profNumber)
        {
            // The criteria carries only ProfNumber. DataPortal_Fetch throws when no row matches,
            // so this never returns null for a missing key.
            return DataPortal.Fetch<TProf>(new TProfCriteria { ProfNumber = profNumber });
        }

        /// <summary>
        /// Deletes a <see cref="TProf"/> object by its ProfNumber.
        /// </summary>
        /// <param name="profNumber">The ProfNumber.</param>
        public static void DeleteTProf(int profNumber)
        {
            // Deletes straight from the key without loading the object first. This goes through
            // DataPortal_Delete, which throws if no row was removed.
            DataPortal.Delete<TProf>(new TProfCriteria { ProfNumber = profNumber });
        }

        /// <summary>
        /// Sets the modification date and the current office before an insert.
        /// </summary>
        /// <param name="cancel">Set to true to cancel the insert.</param>
        private void OnInserting(ref bool cancel)
        {
            // Goes through the public setters, so SetProperty runs and the object is marked
            // changed. The time comes from DateTimer.Now.
            Dtmodfd = DateTimer.Now;
            // The office is stamped only when a row is inserted. DataPortal_Update sends the value
            // the object already holds.
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Sets the modification date before an update.
        /// </summary>
        /// <param name="cancel">Set to true to cancel the update.</param>
        private void OnUpdating(ref bool cancel)
        {
            // Only the timestamp changes before an update. The office id is left as loaded.
            Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Determines whether a record exists for the given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>true if the record exists; otherwise false.</returns>
        public static bool Exists(TProfCriteria criteria)
        {
            // Passes the criteria to ExistsCommand and does not load or create a TProf.
            return ExistsCommand.Execute<TProfCriteria>(criteria);
        }

        /// <summary>
        /// Registers ProfNumber with RelationshipTypes.PrivateField, so GetProperty and SetProperty
        /// read and write the private backing fields declared above instead of CSLA's field
        /// manager.
        /// </summary>
        private static readonly PropertyInfo<int> _profNumberProperty = RegisterProperty<int>(p => p.ProfNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Most string properties pass null as the third argument of RegisterProperty, so their
        /// fields start as null. The insert and update code handles that with ?? or NullCheck.
        /// </summary>
        private static readonly PropertyInfo<string> _profLastNameProperty = RegisterProperty<string>(p => p.ProfLastName, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profFirstNameProperty = RegisterProperty<string>(p => p.ProfFirstName, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profMiddleInitProperty = RegisterProperty<string>(p => p.ProfMiddleInit, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profClinicNameProperty = RegisterProperty<string>(p => p.ProfClinicName, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profAddress1Property = RegisterProperty<string>(p => p.ProfAddress1, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profAddress2Property = RegisterProperty<string>(p => p.ProfAddress2, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profTelephoneProperty = RegisterProperty<string>(p => p.ProfTelephone, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profExtProperty = RegisterProperty<string>(p => p.ProfExt, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profCityProperty = RegisterProperty<string>(p => p.ProfCity, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profStateProperty = RegisterProperty<string>(p => p.ProfState, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profZIPProperty = RegisterProperty<string>(p => p.ProfZIP, string.Empty, null, RelationshipTypes.PrivateField);
        /// <summary>
        /// ProfTitle, Dtmodfd, Deleted, OfficeID and ProfNumber are registered without a
        /// default-value argument, unlike the other string properties.
        /// </summary>
        private static readonly PropertyInfo<string> _profTitleProperty = RegisterProperty<string>(p => p.ProfTitle, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profDegreesProperty = RegisterProperty<string>(p => p.ProfDegrees, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profCommentProperty = RegisterProperty<string>(p => p.ProfComment, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _refPhysicianIDProperty = RegisterProperty<string>(p => p.RefPhysicianID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _profFaxProperty = RegisterProperty<string>(p => p.ProfFax, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _deletedProperty = RegisterProperty<bool>(p => p.Deleted, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

    }


}
