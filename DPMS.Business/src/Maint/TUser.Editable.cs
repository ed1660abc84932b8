/*
 * Keeps one row of the dbo.tUsers table as an editable CSLA business object: login ID, password,
 * numeric level, real name, permission flags and modification stamps. The static factory methods
 * go through Csla.DataPortal, which calls the matching DataPortal_Create, DataPortal_Fetch,
 * DataPortal_Insert, DataPortal_Update or DataPortal_Delete method here. Each of those opens its
 * own SqlConnection and copies columns into the backing fields through Map, or reads properties
 * into SQL parameters. Validation rules are registered once in AddBusinessRules, and the custom
 * rules are merged in first. Inserts and updates pass through OnInserting and OnUpdating, which
 * stamp Dtmodfd and can cancel the write when IsCapenter is set.
 */
using DPMS.Business.Interfaces;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Maint
{
    /// <summary>
    /// Serializable so the data portal can move the object, with its private backing fields,
    /// between client and server; the ICRUD members are met by SaveForRecordSetSupport and the
    /// properties below.
    /// </summary>
    [Serializable()]
    public class TUser : Csla.BusinessBase<TUser>, ICRUD
    {

        /// <summary>
        /// Adds the custom rules on top of the generated ones in AddBusinessRules. UserID and
        /// UserPassword must be at least 3 characters, UserLevel must lie in 1–4, and UserID must
        /// not match an entry in TUserList.All. It returns false, so AddBusinessRules goes on to
        /// add the Required and MaxLength rules as well; returning true would drop them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {

            BusinessRules.AddRule(new Csla.Rules.CommonRules.MinLength(_userIDProperty, 3));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MinLength(_userPasswordProperty, 3));

            // User Level should be from 1-4
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MinValue<int>(_userLevelProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxValue<int>(_userLevelProperty, 4));

            // User ID should be unique
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_userIDProperty, UserIDWarningRule));

            // Allow the base class to run
            return false;
        }

        /// <summary>
        /// Looks for the first entry in TUserList.All whose UserID equals this object's UserID,
        /// using ordinal case-sensitive string equality, and adds an error on UserID if one is
        /// found. For example, "abc" and "ABC" are not treated as duplicates. Because it is an
        /// error result rather than a warning, a match makes the object invalid.
        /// </summary>
        void UserIDWarningRule(Csla.Rules.RuleContext context)
        {
            var target = context.Target as TUser;
            var dups = TUserList.All.Where(a => a.UserID == target.UserID).FirstOrDefault();
            if (dups != null)
            {
                context.AddErrorResult(_userIDProperty, "User ID must be unique.");
            }
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Typed view of the same stored int as UserLevel: the getter casts _userLevel to
        /// Security.Userlevel and the setter writes the cast int back through _userLevelProperty,
        /// so both properties always show one value.
        /// </summary>
        public Security.Userlevel UserLevelEnum
        {
            get
            {
                return (Security.Userlevel)GetProperty(_userLevelProperty, _userLevel);
            }
            set
            {
                SetProperty(_userLevelProperty, ref _userLevel, (int)value);
            }
        }

        #region Business Properties

        /// <summary>
        /// Registered only so that UserLevel's setter can raise a change notice under this name; no
        /// field of its own stores it.
        /// </summary>
        private static readonly Csla.PropertyInfo<Security.Userlevel> _userLevelEnumProperty = RegisterProperty<Security.Userlevel>(p => p.UserLevelEnum, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _userPasswordProperty = RegisterProperty<string>(p => p.UserPassword, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<int> _userLevelProperty = RegisterProperty<int>(p => p.UserLevel, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _userRealNameProperty = RegisterProperty<string>(p => p.UserRealName, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _userCloseOutAllowedProperty = RegisterProperty<bool>(p => p.UserCloseOutAllowed, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _userDeletedProperty = RegisterProperty<bool>(p => p.UserDeleted, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _allowEditPrescriptionProperty = RegisterProperty<bool>(p => p.AllowEditPrescription, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _allowPrintPrescriptionProperty = RegisterProperty<bool>(p => p.AllowPrintPrescription, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _allowDeletePrescriptionProperty = RegisterProperty<bool>(p => p.AllowDeletePrescription, string.Empty, Csla.RelationshipTypes.PrivateField);
        /// <summary>
        /// Unlike the others, this registration passes an explicit null default, so _usermodfd
        /// starts as null on a new object.
        /// </summary>
        private static readonly Csla.PropertyInfo<string> _usermodfdProperty = RegisterProperty<string>(p => p.Usermodfd, string.Empty, (string)null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<int> _tUsersIDProperty = RegisterProperty<int>(p => p.TUsersID, string.Empty, Csla.RelationshipTypes.PrivateField);

        private string _userID = _userIDProperty.DefaultValue;
        private string _userPassword = _userPasswordProperty.DefaultValue;
        /// <summary>
        /// Starts at 10 rather than the property default. That is outside the 1–4 range checked by
        /// AddBusinessValidationRules, so a new user stays invalid until a level is assigned.
        /// </summary>
        private int _userLevel = 10;
        private string _userRealName = _userRealNameProperty.DefaultValue;
        private bool _userCloseOutAllowed = _userCloseOutAllowedProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _userDeleted = _userDeletedProperty.DefaultValue;
        private bool _allowEditPrescription = _allowEditPrescriptionProperty.DefaultValue;
        private bool _allowPrintPrescription = _allowPrintPrescriptionProperty.DefaultValue;
        private bool _allowDeletePrescription = _allowDeletePrescriptionProperty.DefaultValue;
        private string _usermodfd = _usermodfdProperty.DefaultValue;
        private int _tUsersID = _tUsersIDProperty.DefaultValue;

        public string UserID
        {
            get { return GetProperty(_userIDProperty, _userID); }
            set { SetProperty(_userIDProperty, ref _userID, value); }
        }

        public string UserPassword
        {
            get { return GetProperty(_userPasswordProperty, _userPassword); }
            set { SetProperty(_userPasswordProperty, ref _userPassword, value); }
        }

        /// <summary>
        /// Marked obsolete as a warning only (false), so code here and elsewhere still compiles
        /// against it; the insert and update commands read it directly.
        /// </summary>
        [Obsolete("Do not use", false)]
        public int UserLevel
        {
            get { return GetProperty(_userLevelProperty, _userLevel); }
            set
            {
                // After storing the int, this also raises a change notice for UserLevelEnum so
                // that bindings to the enum view refresh along with the int.
                SetProperty(_userLevelProperty, ref _userLevel, value);
                PropertyHasChanged(_userLevelEnumProperty);
            }
        }

        public string UserRealName
        {
            get { return GetProperty(_userRealNameProperty, _userRealName); }
            set { SetProperty(_userRealNameProperty, ref _userRealName, value); }
        }

        public bool UserCloseOutAllowed
        {
            get { return GetProperty(_userCloseOutAllowedProperty, _userCloseOutAllowed); }
            set { SetProperty(_userCloseOutAllowedProperty, ref _userCloseOutAllowed, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public bool UserDeleted
        {
            get { return GetProperty(_userDeletedProperty, _userDeleted); }
            set { SetProperty(_userDeletedProperty, ref _userDeleted, value); }
        }

        public bool AllowEditPrescription
        {
            get { return GetProperty(_allowEditPrescriptionProperty, _allowEditPrescription); }
            set { SetProperty(_allowEditPrescriptionProperty, ref _allowEditPrescription, value); }
        }

        public bool AllowPrintPrescription
        {
            get { return GetProperty(_allowPrintPrescriptionProperty, _allowPrintPrescription); }
            set { SetProperty(_allowPrintPrescriptionProperty, ref _allowPrintPrescription, value); }
        }

        public bool AllowDeletePrescription
        {
            get { return GetProperty(_allowDeletePrescriptionProperty, _allowDeletePrescription); }
            set { SetProperty(_allowDeletePrescriptionProperty, ref _allowDeletePrescription, value); }
        }

        public string Usermodfd
        {
            get { return GetProperty(_usermodfdProperty, _usermodfd); }
            set { SetProperty(_usermodfdProperty, ref _usermodfd, value); }
        }

        /// <summary>
        /// Marks this as the primary key and identity column for data-binding designers. The setter
        /// is internal because the database assigns the value on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int TUsersID
        {
            get { return GetProperty(_tUsersIDProperty, _tUsersID); }
            internal set { SetProperty(_tUsersIDProperty, ref _tUsersID, value); }
        }

        #endregion //Business Properties

        #region Validation Rules

        /// <summary>
        /// Runs the base rules first, then the custom rules, then the length limits for the
        /// columns: UserID and UserPassword required with at most 20 characters, UserRealName
        /// required with at most 50, Usermodfd at most 20. Combined with the custom rules, UserID
        /// must be 3–20 characters long.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_userIDProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_userIDProperty, 20));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_userPasswordProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_userPasswordProperty, 20));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_userRealNameProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_userRealNameProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_usermodfdProperty, 20));
        }

        #endregion //Validation Rules

        #region Factory Methods

        /// <summary>
        /// Private so that instances are made only through the data portal or the internal
        /// constructors.
        /// </summary>
        private TUser()
        {
        }

        /// <summary>
        /// Sets only the key, inside BypassPropertyChecks so that no rules run and no change
        /// notices fire; every other field keeps its initial value.
        /// </summary>
        internal TUser(int tUsersID)
        {
            using (BypassPropertyChecks)
            {
                _tUsersID = tUsersID;
            }
        }

        /// <summary>
        /// Builds the object from a row that is already positioned; Map fills every field and marks
        /// the object as old, so a later Save runs an update.
        /// </summary>
        internal TUser(Csla.Data.SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// Goes through DataPortal.Create, which ends in DataPortal_Create, so a new object comes
        /// back with its rules already checked.
        /// </summary>
        public static TUser NewTUser()
        {
            return Csla.DataPortal.Create<TUser>();
        }

        public static TUser GetByTUsersID(int tUsersID)
        {
            return Csla.DataPortal.Fetch<TUser>(new TUserCriteria { TUsersID = tUsersID });
        }

        public static void DeleteTUser(int tUsersID)
        {
            Csla.DataPortal.Delete<TUser>(new TUserCriteria { TUsersID = tUsersID });
        }

        /// <summary>
        /// Delegates entirely to ExistsCommand with the given criteria and returns its answer
        /// without loading a TUser.
        /// </summary>
        public static bool Exists(TUserCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        /// <summary>
        /// Returns the result of Save typed as ICRUD; callers should keep the returned object,
        /// since CSLA's Save hands back the saved instance.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion //Factory Methods

        #region Data Access

        /// <summary>
        /// RunLocal keeps creation on the calling side. Checking rules at once means a blank new
        /// user already reports its broken rules, such as an empty UserID failing Required and
        /// MinLength.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {

            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Builds the WHERE clause and its parameters from the same criteria StateBag, so names and
        /// values stay matched. Only the first returned row is mapped; when no row comes back it
        /// throws an exception that includes the criteria text.
        /// </summary>
        protected void DataPortal_Fetch(TUserCriteria criteria)
        {
            string sql = string.Format("SELECT [UserID], [UserPassword], [UserLevel], [UserRealName], [UserCloseOutAllowed], [dtmodfd], [UserDeleted], [AllowEditPrescription], [AllowPrintPrescription], [AllowDeletePrescription], [Usermodfd], [tUsersID] FROM [dbo].[tUsers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);

                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tUsers' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope, so the insert and the identity read either commit
        /// together or roll back together.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // OnInserting runs first and always sets Dtmodfd to DateTimer.Now, even when it sets
            // cancel. When IsCapenter is true, the method returns before any SQL runs.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // tUsersID is left out of the column list because the database assigns it. The
                // SELECT in the same batch uses SCOPE_IDENTITY() to read back the key created by
                // this insert.
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tUsers] ([UserID], [UserPassword], [UserLevel], [UserRealName], [UserCloseOutAllowed], [dtmodfd], [UserDeleted], [AllowEditPrescription], [AllowPrintPrescription], [AllowDeletePrescription], [Usermodfd]) VALUES (@UserID, @UserPassword, @UserLevel, @UserRealName, @UserCloseOutAllowed, @dtmodfd, @UserDeleted, @AllowEditPrescription, @AllowPrintPrescription, @AllowDeletePrescription, @Usermodfd); SELECT [tUsersID] FROM [dbo].[tUsers] WHERE tUsersID = SCOPE_IDENTITY()", cn))
                {

                    cm.Parameters.AddWithValue("@UserID", UserID);
                    cm.Parameters.AddWithValue("@UserPassword", UserPassword);
                    cm.Parameters.AddWithValue("@UserLevel", UserLevel);
                    cm.Parameters.AddWithValue("@UserRealName", UserRealName);
                    cm.Parameters.AddWithValue("@UserCloseOutAllowed", UserCloseOutAllowed);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@UserDeleted", UserDeleted);
                    cm.Parameters.AddWithValue("@AllowEditPrescription", AllowEditPrescription);
                    cm.Parameters.AddWithValue("@AllowPrintPrescription", AllowPrintPrescription);
                    cm.Parameters.AddWithValue("@AllowDeletePrescription", AllowDeletePrescription);
                    // Usermodfd can still be null on a new object, since its default is null, so
                    // it goes through ADOHelper.NullCheck rather than straight into AddWithValue.
                    cm.Parameters.AddWithValue("@Usermodfd", ADOHelper.NullCheck(Usermodfd));

                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {

                                // Writes the key straight to the field, bypassing checks, because
                                // the TUsersID setter is internal and would otherwise raise rules
                                // and change notices.
                                _tUsersID = dr.GetInt32("tUsersID");

                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the insert: OnUpdating stamps Dtmodfd and may cancel, then every column
        /// except the key is overwritten where tUsersID matches.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tUsers]  SET [UserID] = @UserID, [UserPassword] = @UserPassword, [UserLevel] = @UserLevel, [UserRealName] = @UserRealName, [UserCloseOutAllowed] = @UserCloseOutAllowed, [dtmodfd] = @dtmodfd, [UserDeleted] = @UserDeleted, [AllowEditPrescription] = @AllowEditPrescription, [AllowPrintPrescription] = @AllowPrintPrescription, [AllowDeletePrescription] = @AllowDeletePrescription, [Usermodfd] = @Usermodfd WHERE [tUsersID] = @tUsersID", cn))
                {

                    cm.Parameters.AddWithValue("@UserID", UserID);
                    cm.Parameters.AddWithValue("@UserPassword", UserPassword);
                    cm.Parameters.AddWithValue("@UserLevel", UserLevel);
                    cm.Parameters.AddWithValue("@UserRealName", UserRealName);
                    cm.Parameters.AddWithValue("@UserCloseOutAllowed", UserCloseOutAllowed);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@UserDeleted", UserDeleted);
                    cm.Parameters.AddWithValue("@AllowEditPrescription", AllowEditPrescription);
                    cm.Parameters.AddWithValue("@AllowPrintPrescription", AllowPrintPrescription);
                    cm.Parameters.AddWithValue("@AllowDeletePrescription", AllowDeletePrescription);
                    cm.Parameters.AddWithValue("@Usermodfd", ADOHelper.NullCheck(Usermodfd));

                    cm.Parameters.AddWithValue("@tUsersID", TUsersID);

                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        // Zero rows affected means no row with this tUsersID was updated, and that
                        // is reported as a concurrency error.
                        if (dr.RecordsAffected == 0)
                            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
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


        /// <summary>
        /// Deletes by this object's own key by building the criteria from _tUsersID and reusing
        /// DataPortal_Delete.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TUserCriteria(_tUsersID));
        }

        /// <summary>
        /// The WHERE clause and its parameters both come from the criteria StateBag. If no row is
        /// deleted, it throws the same concurrency error as the update.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TUserCriteria criteria)
        {
            string sql = string.Format("DELETE FROM [dbo].[tUsers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (cm.ExecuteNonQuery() == 0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Copies every column into the backing fields with checks bypassed, so no rules or notices
        /// fire while loading. SafeDataReader returns an empty string instead of null for DBNull
        /// text, so a null Usermodfd loads as empty. MarkOld then flags the object as existing and
        /// unchanged.
        /// </summary>
        private void Map(Csla.Data.SafeDataReader reader)
        {

            using (BypassPropertyChecks)
            {

                _userID = reader.GetString("UserID");
                _userPassword = reader.GetString("UserPassword");
                _userLevel = reader.GetInt32("UserLevel");
                _userRealName = reader.GetString("UserRealName");
                _userCloseOutAllowed = reader.GetBoolean("UserCloseOutAllowed");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _userDeleted = reader.GetBoolean("UserDeleted");
                _allowEditPrescription = reader.GetBoolean("AllowEditPrescription");
                _allowPrintPrescription = reader.GetBoolean("AllowPrintPrescription");
                _allowDeletePrescription = reader.GetBoolean("AllowDeletePrescription");
                _usermodfd = reader.GetString("Usermodfd");
                _tUsersID = reader.GetInt32("tUsersID");

            }

            MarkOld();
        }
        #endregion //Data Access

        /// <summary>
        /// The cancel flag depends only on IsCapenter; the Dtmodfd stamp is set either way, through
        /// the property, so the object is marked changed.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            if (IsCapenter == true)
            {
                cancel = true;
            }


            Dtmodfd = DateTimer.Now;

        }

        private void OnUpdating(ref bool cancel)
        {
            if (IsCapenter == true)
            {
                cancel = true;
            }

            Dtmodfd = DateTimer.Now;

        }

        /// <summary>
        /// A plain field rather than a registered property, so changing it does not mark the object
        /// dirty or run rules; it is still serialized with the object.
        /// </summary>
        private bool _IsCapenter;
        public bool IsCapenter
        {
            get
            {
                return _IsCapenter;
            }
            set
            {
                _IsCapenter = value;
            }
        }

    }
}
