using System;
using System.ComponentModel;
using Csla;
using System.Data.SqlClient;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System.Data;
using System.Linq;
using System.Drawing;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TTaskcode : BusinessBase<TTaskcode>, ICRUD
    {
        /// <summary>
        /// Task code value which relates directly to the reference
        /// objects' Taskcd value, for unambiguous Lookup[] lookups.
        /// </summary>
        public enum SchedTaskType
        {
            SCHEDULE_TASK_MESSAGE = -2,
            SCHEDULE_TASK_FLEXTIME = -1,
            SCHEDULE_TASK_NOTHING = 0,
            SCHEDULE_TASK_APPL_CHECK = 1,
            SCHEDULE_TASK_CONSULT = 2,
            SCHEDULE_TASK_EMERGENCY = 3,
            SCHEDULE_TASK_RECORDS = 4,
            SCHEDULE_TASK_RETAINER_CHECK = 5,
            SCHEDULE_TASK_SHORT = 6,
            SCHEDULE_TASK_SEPARATORS = 7,
            SCHEDULE_TASK_DEBAND_SHORT = 8,
            SCHEDULE_TASK_DELIV_APPL = 9,
            SCHEDULE_TASK_LONG = 10,
            SCHEDULE_TASK_DEBAND_LONG = 11,
            SCHEDULE_TASK_XLONG = 12,
            SCHEDULE_TASK_IB3 = 13,
            SCHEDULE_TASK_IB2 = 14,
            SCHEDULE_TASK_IB = 15,
            SCHEDULE_TASK_SHORT15 = 16,
            SCHEDULE_TASK_DELIV_APPL_SHORT = 17,
            SCHEDULE_TASK_RECALL = 18,
            SCHEDULE_TASK_IB4 = 19,
            SCHEDULE_TASK_IB5 = 20,
            SCHEDULE_TASK_IB6 = 21,
            SCHEDULE_TASK_SHORT30 = 22,
            SCHEDULE_TASK_NEWPAT_JAPAN = 23,
            SCHEDULE_TASK_CONSULT_30 = 24,
            SCHEDULE_TASK_RECALL_30 = 25,
            SCHEDULE_TASK_IB7 = 26,
            SCHEDULE_TASK_IB8 = 27,
            SCHEDULE_TASK_DEBAND3 = 28,
            SCHEDULE_TASK_RECORDS_30 = 29,
            SCHEDULE_TASK_LONG45 = 30,
            SCHEDULE_TASK_WHITE_GEL = 31,
            SCHEDULE_TASK_WHITE_CONS = 32,
            SCHEDULE_TASK_WHITE_COMP = 33,
            SCHEDULE_TASK_BASIC_DENTAL = 34,
            SCHEDULE_TASK_MAJOR_DENTAL = 35,
            SCHEDULE_TASK_PREV_DENTAL = 36,
            SCHEDULE_TASK_CHILD_PROPHY = 37,
            SCHEDULE_TASK_ADULT_PROPHY = 38,
            SCHEDULE_TASK_SEALANTS = 39,
            SCHEDULE_TASK_RESTORATIVE = 40,
            SCHEDULE_TASK_SEDATION = 41,
            SCHEDULE_TASK_NITROUS = 42,
            SCHEDULE_TASK_SED_GAS = 43,
            SCHEDULE_TASK_EXTRACTION = 44,
            SCHEDULE_TASK_DENTAL_EVAL = 45,
            SCHEDULE_TASK_NEW_PATIENT = 46,
            SCHEDULE_TASK_RECARE = 47,
            SCHEDULE_TASK_XRAY = 48,
            SCHEDULE_TASK_HOSPITAL = 49,
            SCHEDULE_TASK_TLC = 50,

            /// <summary>
            /// The values from here on repeat earlier numbers. For example, SCHEDULE_TASK_LAB and
            /// SCHEDULE_TASK_RETAINER_CHECK are both 5. A cast from int, or a switch, cannot tell
            /// such members apart, and ToString may give either name.
            /// </summary>
            SCHEDULE_TASK_LAB = 5,
            SCHEDULE_TASK_EST_PATIENT = 10,
            SCHEDULE_TASK_OFFICE_CONS = 20,
            SCHEDULE_TASK_INJECTION = 5,
            SCHEDULE_TASK_MISC_PROCEDURE = 15,

            /// <summary>
            /// nondatabase constant for Message ie Memo or Reminder
            /// </summary>
            SCHEDULE_CLASS_MESSAGE = 898,

            /// <summary>
            /// nondatabase constant for Personal task ie other
            /// </summary>
            /// <remarks>Found in schedule report and used for memo drag n drops</remarks>
            SCHEDULE_CLASS_OTHER = 900,

            /// <summary>
            /// nondatabase constant for appliance checking
            /// </summary>
            SCHEDULE_CLASS_APPL_CHECK = 901,

            /// <summary>
            /// nondatabase constant for consultation
            /// </summary>
            /// <remarks>Found in recall report and schedule wizard</remarks>
            SCHEDULE_CLASS_CONSULT = 902,

            /// <summary>
            /// nondatabase constant for emergencies
            /// </summary>
            SCHEDULE_CLASS_EMERGENCY = 903,

            /// <summary>
            /// nondatabase constant for medical records
            /// </summary>
            /// <remarks>Found in recall report and schedule wizard</remarks>
            SCHEDULE_CLASS_RECORDS = 904,

            /// <summary>
            /// nondatabase constant for retainer checking
            /// </summary>
            SCHEDULE_CLASS_RETAINER_CHECK = 905,

            /// <summary>
            /// nondatabase constant for short appointments
            /// </summary>
            SCHEDULE_CLASS_SHORT = 906,

            /// <summary>
            /// nondatabase constant for adding separators
            /// </summary>
            SCHEDULE_CLASS_SEPERATORS = 907,

            /// <summary>
            /// nondatabase constant for appliance delivery
            /// </summary>
            SCHEDULE_CLASS_DELIV_APPL = 909,

            /// <summary>
            /// nondatabase constant for long appointments
            /// </summary>
            SCHEDULE_CLASS_LONG = 910,

            /// <summary>
            /// nondatabase constant for debanding appointments
            /// </summary>
            SCHEDULE_CLASS_DEBAND = 911,

            /// <summary>
            /// nondatabase constant for Appliance Delivery - Increase*
            /// </summary>
            /// <remarks>Found in the appointment wizards</remarks>
            SCHEDULE_CLASS_IB = 915,

            /// <summary>
            /// nondatabase constant for Recall appointments
            /// </summary>
            /// <remarks>Found in the appointment wizards</remarks>
            SCHEDULE_CLASS_RECALL = 918,

            /// <summary>
            /// nondatabase constant for gel in-house whitening
            /// </summary>
            SCHEDULE_CLASS_WHITE_GEL = 931,
            /// <summary>
            /// nondatabase constant for consult to whiten
            /// </summary>
            SCHEDULE_CLASS_WHITE_CONS = 932,
            /// <summary>
            /// nondatabase constant for completing whitening
            /// </summary>
            SCHEDULE_CLASS_WHITE_COMP = 933,

            /// <summary>
            /// nondatabase constant for basic dentistry
            /// </summary>
            SCHEDULE_CLASS_BASIC_DENTAL = 934,
            /// <summary>
            /// nondatabase constant for major dentistry
            /// </summary>
            SCHEDULE_CLASS_MAJOR_DENTAL = 935,
            /// <summary>
            /// nondatabase constant for prevention
            /// </summary>
            SCHEDULE_CLASS_PREV_DENTAL = 936,
            /// <summary>
            /// nondatabase constant for Sealants
            /// </summary>
            SCHEDULE_CLASS_SEALANTS = 939 ,

            /// <summary>
            /// nondatabase constant for sedation
            /// </summary>
            SCHEDULE_CLASS_SEDATION = 941 ,
            /// <summary>
            /// nondatabase constant for nitrous
            /// </summary>
            SCHEDULE_CLASS_NITROUS = 942 ,
            /// <summary>
            /// nondatabase constant for extraction
            /// </summary>
            SCHEDULE_CLASS_EXTRACTION = 944 ,
            /// <summary>
            /// nondatabase constant for new patient
            /// </summary>
            SCHEDULE_CLASS_NEW_PATIENT = 946,
            /// <summary>
            /// nondatabase constant for recall appointments
            /// </summary>
            SCHEDULE_CLASS_RECARE = 947,
            /// <summary>
            /// nondatabase constant for X-RAYS
            /// </summary>
            SCHEDULE_CLASS_XRAY = 948,
            /// <summary>
            /// nondatabase constant for hospital appointments
            /// </summary>
            SCHEDULE_CLASS_HOSPITAL = 949,
            /// <summary>
            /// nondatabase constant for Triple Lab Check
            /// </summary>
            SCHEDULE_CLASS_TLC = 950,
            /// <summary>
            /// nondatabase constant for Checking Lab Work
            /// </summary>
            SCHEDULE_CLASS_LAB = 951,
            /// <summary>
            /// nondatabase constant for Established Patient
            /// </summary>
            SCHEDULE_CLASS_EST_PATIENT = 952,
            /// <summary>
            /// nondatabase constant for Office Consultation
            /// </summary>
            SCHEDULE_CLASS_OFFICE_CONS = 953,
            /// <summary>
            /// nondatabase constant for Injection
            /// </summary>
            SCHEDULE_CLASS_INJECTION = 954,
            /// <summary>
            /// nondatabase constant for Miscellaneous Procedure
            /// </summary>
            SCHEDULE_CLASS_MISC_PROCEDURE = 955,

            /// <summary>
            /// Schedule entries that are not appointments, as the scheduler names them (inferred:
            /// non-database codes beside SCHEDULE_TASK_MESSAGE).
            /// </summary>
            MESSAGE = SCHEDULE_TASK_MESSAGE,
            SMSMESSAGE = -3,
            TemplateTask = -4,
            TemplateLine = -5,
            Break = -6,
            MultiBow = -7,
        }

        #region Business Methods

        private int _rgbVal;
        private int _taskcd = _taskcdProperty.DefaultValue;
        private short _minutes = _minutesProperty.DefaultValue;
        private string _taskdesclong = _taskdesclongProperty.DefaultValue;
        private string _taskdescshort = _taskdescshortProperty.DefaultValue;
        private short _taskred = _taskredProperty.DefaultValue;
        private short _taskgreen = _taskgreenProperty.DefaultValue;
        private short _taskblue = _taskblueProperty.DefaultValue;
        private int _userid = _useridProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _taskclass = _taskclassProperty.DefaultValue;
        private bool _dentalOffice = _dentalOfficeProperty.DefaultValue;
        private bool _pedoOffice = _pedoOfficeProperty.DefaultValue;
        private string _officeNumber = _officeNumberProperty.DefaultValue;
        private bool _showOnNewPatsApptDental = _showOnNewPatsApptDentalProperty.DefaultValue;
        private bool _showOnNewPatsApptPedo = _showOnNewPatsApptPedoProperty.DefaultValue;
        private bool _isDental = _isDentalProperty.DefaultValue;
        private bool _isProphy = _isProphyProperty.DefaultValue;

        private static readonly PropertyInfo<int> _taskcdProperty = RegisterProperty<int>(p => p.Taskcd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _minutesProperty = RegisterProperty<short>(p => p.Minutes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _taskdesclongProperty = RegisterProperty<string>(p => p.Taskdesclong, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _taskdescshortProperty = RegisterProperty<string>(p => p.Taskdescshort, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskredProperty = RegisterProperty<short>(p => p.Taskred, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskgreenProperty = RegisterProperty<short>(p => p.Taskgreen, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskblueProperty = RegisterProperty<short>(p => p.Taskblue, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _useridProperty = RegisterProperty<int>(p => p.Userid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _taskclassProperty = RegisterProperty<bool>(p => p.Taskclass, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _dentalOfficeProperty = RegisterProperty<bool>(p => p.DentalOffice, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _pedoOfficeProperty = RegisterProperty<bool>(p => p.PedoOffice, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _officeNumberProperty = RegisterProperty<string>(p => p.OfficeNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _showOnNewPatsApptDentalProperty = RegisterProperty<bool>(p => p.ShowOnNewPatsApptDental, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _showOnNewPatsApptPedoProperty = RegisterProperty<bool>(p => p.ShowOnNewPatsApptPedo, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _isDentalProperty = RegisterProperty<bool>(p => p.IsDental, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _isProphyProperty = RegisterProperty<bool>(p => p.IsProphy, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// This is marked as the primary key and as database-generated, matching the identity
        /// column set on insert.
        /// </summary>
        [DataObjectField(true, true)]
        public int Taskcd
        {
            get { return GetProperty(_taskcdProperty, _taskcd); }
            // Only this assembly can set the key. Outside code gets it from a load or an insert.
            internal set { SetProperty(_taskcdProperty, ref _taskcd, value); }
        }

        public short Minutes
        {
            get { return GetProperty(_minutesProperty, _minutes); }
            set { SetProperty(_minutesProperty, ref _minutes, value); }
        }

        public string Taskdesclong
        {
            get { return GetProperty(_taskdesclongProperty, _taskdesclong); }
            set { SetProperty(_taskdesclongProperty, ref _taskdesclong, value); }
        }

        public string Taskdescshort
        {
            get { return GetProperty(_taskdescshortProperty, _taskdescshort); }
            set { SetProperty(_taskdescshortProperty, ref _taskdescshort, value); }
        }

        public short Taskred
        {
            get { return GetProperty(_taskredProperty, _taskred); }
            set { SetProperty(_taskredProperty, ref _taskred, value); }
        }

        public short Taskgreen
        {
            get { return GetProperty(_taskgreenProperty, _taskgreen); }
            set { SetProperty(_taskgreenProperty, ref _taskgreen, value); }
        }

        public short Taskblue
        {
            get { return GetProperty(_taskblueProperty, _taskblue); }
            set { SetProperty(_taskblueProperty, ref _taskblue, value); }
        }

        public int Userid
        {
            get { return GetProperty(_useridProperty, _userid); }
            set { SetProperty(_useridProperty, ref _userid, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public bool Taskclass
        {
            get { return GetProperty(_taskclassProperty, _taskclass); }
            set { SetProperty(_taskclassProperty, ref _taskclass, value); }
        }

        public bool DentalOffice
        {
            get { return GetProperty(_dentalOfficeProperty, _dentalOffice); }
            set { SetProperty(_dentalOfficeProperty, ref _dentalOffice, value); }
        }

        public bool PedoOffice
        {
            get { return GetProperty(_pedoOfficeProperty, _pedoOffice); }
            set { SetProperty(_pedoOfficeProperty, ref _pedoOffice, value); }
        }

        public string OfficeNumber
        {
            get { return GetProperty(_officeNumberProperty, _officeNumber); }
            set { SetProperty(_officeNumberProperty, ref _officeNumber, value); }
        }

        public bool ShowOnNewPatsApptDental
        {
            get { return GetProperty(_showOnNewPatsApptDentalProperty, _showOnNewPatsApptDental); }
            set { SetProperty(_showOnNewPatsApptDentalProperty, ref _showOnNewPatsApptDental, value); }
        }

        public bool ShowOnNewPatsApptPedo
        {
            get { return GetProperty(_showOnNewPatsApptPedoProperty, _showOnNewPatsApptPedo); }
            set { SetProperty(_showOnNewPatsApptPedoProperty, ref _showOnNewPatsApptPedo, value); }
        }

        public bool IsDental
        {
            get { return GetProperty(_isDentalProperty, _isDental); }
            set { SetProperty(_isDentalProperty, ref _isDental, value); }
        }

        public bool IsProphy
        {
            get { return GetProperty(_isProphyProperty, _isProphy); }
            set { SetProperty(_isProphyProperty, ref _isProphy, value); }
        }

        /// <summary>
        /// If the short name is null or whitespace, only the long name is shown. Otherwise "- " and
        /// the short name are appended with no leading space, so "Consult" and "C" give "Consult-
        /// C".
        /// </summary>
        public string TaskLongShortName { get { return String.Format("{0}{1}", Taskdesclong, String.IsNullOrWhiteSpace( Taskdescshort) ? String.Empty : "- "+Taskdescshort); } }

        /// <summary>
        /// Calculated column that corresponds to the color's
        /// OLE color value painted with in the query tool and
        /// by the schedule program.
        /// </summary>
        public int RGBVal
        {
            get
            {
                _rgbVal = ColorTranslator.ToOle( Color.FromArgb( _taskred , _taskred , _taskgreen , _taskblue ) );
                return _rgbVal;
            }
        }

        /// <summary>
        /// Inspect this Taskcode whether it corresponds to
        /// a recall (18) class or subtype.
        /// </summary>
        /// <param name="TaskCode">Primary task code
        ///     eg schedule.Event.TaskCode. This corresponds
        ///     exactly to TTaskCode( taskcode.taskcd )
        /// </param>
        /// <param name="TaskSubType">Subtise task code
        ///     eg schedule.Event.SubCode. This corresponds
        ///     exactly to TTasklink( tasklink.taskcd )
        /// </param>
        /// <returns>true if it is, not, false otherwise.</returns>
        public static bool TaskIsRecall(TTaskcode.SchedTaskType TaskCode, short TaskSubType = 0)
        {
            // Both the per-task codes (18, 25, 47) and the class constants (918, 947) count as
            // recall, so a caller may pass either form and get the same answer.
            var recalltypes = new[] {
                (int)TTaskcode.SchedTaskType.SCHEDULE_TASK_RECALL,
                (int)TTaskcode.SchedTaskType.SCHEDULE_TASK_RECALL_30,
                (int)TTaskcode.SchedTaskType.SCHEDULE_TASK_RECARE,
                (int)TTaskcode.SchedTaskType.SCHEDULE_CLASS_RECALL,
                (int)TTaskcode.SchedTaskType.SCHEDULE_CLASS_RECARE,
            };

            // The primary code sets the first answer. A nonzero subtype that is found in
            // TTasklinkList.All then replaces it, so the linked class decides even when the
            // primary code alone would say recall.
            bool yes = recalltypes.Contains( (int)TaskCode );
            // A subtype of 0 (SCHEDULE_TASK_NOTHING) means no subtype, and the link list is not
            // searched.
            if ( TaskSubType != (int)SchedTaskType.SCHEDULE_TASK_NOTHING )
            {
                // Only the first link whose Taskcd equals the subtype is used. If none matches,
                // the primary-code result stands.
                var _link = TTasklinkList.All.Where( x => x.Taskcd == TaskSubType ).FirstOrDefault();
                if ( _link != null )
                    yes = recalltypes.Contains( (int)_link.Taskclass );
            }

            return yes;
        }

        public static bool TaskIsConsult( TTaskcode.SchedTaskType TaskCode )
        {
            // The per-task codes 2 and 24 and the class constant 902 are treated as consult. Other
            // codes return false, including ones that share a numeric value with another member.
            switch( TaskCode )
            {
                case SchedTaskType.SCHEDULE_TASK_CONSULT:
                case SchedTaskType.SCHEDULE_TASK_CONSULT_30:
                    return true;
            }

            return TaskCode == SchedTaskType.SCHEDULE_CLASS_CONSULT;
        }

        public static string GetTaskShortDesc( SchedTaskType TaskCode , Int32 TaskSubType )
        {
            // The lookup is done on the cached TTaskcodeList.All, not the database. An unknown
            // code or subtype yields an empty string rather than null.
            TTaskcode _tc = TTaskcodeList.All.ByTaskCode( (Int32)TaskCode , TaskSubType );
            if( null == _tc )
                return "";

            return _tc.Taskdescshort;
        }

        /// <summary>
        /// Get the long description of the specific primary task code and subtype(
        /// if it exists )
        /// </summary>
        /// <param name="TaskCode">Primary task code
        ///     eg schedule.Event.TaskCode. This corresponds
        ///     exactly to TTaskCode( taskcode.taskcd )
        /// </param>
        /// <param name="TaskSubType">Subtise task code
        ///     eg schedule.Event.SubCode. This corresponds
        ///     exactly to TTasklink( tasklink.taskcd )
        /// </param>
        /// <returns>Long description of the Taskcode & subtype
        ///     which should be true to display based on the appointment class.
        /// </returns>
        public static string GetTaskLongDesc(Int32 TaskCode , Int32 TaskSubType )
        {
            // When no entry matches, the result is an empty string, so callers can display it
            // without a null check.
            TTaskcode _tc = TTaskcodeList.All.ByTaskCode( TaskCode , TaskSubType );
            if( null == _tc )
                return "";

            return _tc.Taskdesclong;
        }
        /// <summary>
        /// This overload only casts the enum to int, so the enum and raw-int forms always give the
        /// same description.
        /// </summary>
        public static string GetTaskLongDesc( SchedTaskType TaskCode , Int32 TaskSubType ) => GetTaskLongDesc( (int)TaskCode, TaskSubType );

        /// <summary>
        /// Add business validation rules
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // This returns false, so AddBusinessRules never stops early and the length and
            // required rules below always apply. Returning true would skip them all.
            return false;
        }

        /// <summary>
        /// Define authorization rules
        /// </summary>
        protected static new void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Authorization & Business Rules

        /// <summary>
        /// Add business and validation rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // The base rules are added first. A true result here stops before any field rules are
            // registered.
            if( AddBusinessValidationRules() ) return;

            // These limits are 40, 20 and 6 characters. Required also rejects an empty string, so
            // a new object is invalid until both names and the office number are set.
            BusinessRules.AddRule( new Required( _taskdesclongProperty ) );
            BusinessRules.AddRule( new MaxLength( _taskdesclongProperty, 40 ) );
            BusinessRules.AddRule( new Required( _taskdescshortProperty ) );
            BusinessRules.AddRule( new MaxLength( _taskdescshortProperty, 20 ) );
            BusinessRules.AddRule( new Required( _officeNumberProperty ) );
            BusinessRules.AddRule( new MaxLength( _officeNumberProperty, 6 ) );
        }

        #endregion

        #region Constructors

        private TTaskcode()
        { /* Require use of factory methods */ }

        /// <summary>
        /// BypassPropertyChecks sets the key without running rules or marking the object dirty.
        /// </summary>
        internal TTaskcode(int taskcd)
        {
            using (BypassPropertyChecks)
            {
                _taskcd = taskcd;
            }
        }

        internal TTaskcode(SafeDataReader reader)
        {
            // Map marks the object old, so an object built from a reader is saved as an update,
            // not an insert.
            Map(reader);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TTaskcode"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TTaskcode"/> object.</returns>
        public static TTaskcode NewTTaskcode()
        {
            // Create runs locally through DataPortal_Create, so no database call is made for a new
            // object.
            return DataPortal.Create<TTaskcode>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TTaskcode"/> object, based on given parameters.
        /// </summary>
        /// <param name="taskcd">The Taskcd parameter of the TTaskcode to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TTaskcode"/> object.</returns>
        public static TTaskcode GetByTaskcd(int taskcd)
        {
            TTaskcodeCriteria criteria = new TTaskcodeCriteria();
            criteria.Taskcd = taskcd;

            // The fetch throws if no row matches, rather than returning null.
            return DataPortal.Fetch<TTaskcode>(criteria);
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TTaskcode"/> object, based on given parameters.
        /// </summary>
        /// <param name="taskcd">The Taskcd of the Ttaskcode to delete.</param>
        public static void DeleteTTaskcode(int taskcd)
        {
            // This deletes by key without loading the object first. A missing row raises
            // DBConcurrencyException.
            DataPortal.Delete<TTaskcode>(new TTaskcodeCriteria { Taskcd = taskcd });
        }

        #endregion

        #region Factory Testing Support

        /// <summary>
        /// Create a new object.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // The rules are checked on create so that a fresh object starts out broken on its
            // required fields. Save is refused until they are filled in.
            BusinessRules.CheckRules();
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads an object from the database.
        /// </summary>
        protected void DataPortal_Fetch(TTaskcodeCriteria criteria)
        {
            // For use with record set support
            string cmdText = String.Format("SELECT [taskcd], [minutes], [taskdesclong], [taskdescshort], [taskred], [taskgreen], [taskblue], [userid], [dtmodfd], [taskclass], [DentalOffice], [PedoOffice], [OfficeNumber], [ShowOnNewPatsApptDental], [ShowOnNewPatsApptPedo], [IsDental], [IsProphy] FROM [dbo].[tTaskcodes] {0}", ADOHelper.BuildWhereStatement( criteria.StateBag ) );

            using ( SqlConnection connection = new SqlConnection( ADOHelper.ConnectionString ) )
            {
                connection.Open();
                using ( SqlCommand command = new SqlCommand( cmdText, connection ) )
                {
                    command.Parameters.AddRange( ADOHelper.SqlParameters( criteria.StateBag ) );
                    using ( SafeDataReader reader = new SafeDataReader( command.ExecuteReader() ) )
                    {
                        // Only the first row is mapped. Extra matching rows are ignored.
                        if( reader.Read() )
                        {
                            Map( reader );
                            return;
                        }

                        // The following is necessary until the stored proc. returns the record which
                        // was just created
                        throw new Exception( string.Format( "The record was not found in 'tTaskcodes' using the following criteria: {0}.", criteria.ToString() ) );
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new object in the database.
        /// </summary>
        [Transactional( TransactionalTypes.TransactionScope )]
        protected override void DataPortal_Insert()
        {
            // OnInserting stamps Dtmodfd before the parameters are read, so the stored time is the
            // save time, not the load time.
            bool cancel = false;
            OnInserting( ref cancel );
            if( cancel )
                return;

            // taskcd is left out of the column list because the database assigns it. The trailing
            // SELECT with SCOPE_IDENTITY returns the new key from this same statement.
            string cmdText = "INSERT INTO [dbo].[tTaskcodes] ([minutes], [taskdesclong], [taskdescshort], [taskred], [taskgreen], [taskblue], [userid], [dtmodfd], [taskclass], [DentalOffice], [PedoOffice], [OfficeNumber], [ShowOnNewPatsApptDental], [ShowOnNewPatsApptPedo], [IsDental], [IsProphy]) VALUES (@minutes, @taskdesclong, @taskdescshort, @taskred, @taskgreen, @taskblue, @userid, @dtmodfd, @taskclass, @DentalOffice, @PedoOffice, @OfficeNumber, @ShowOnNewPatsApptDental, @ShowOnNewPatsApptPedo, @IsDental, @IsProphy); SELECT [taskcd] FROM [dbo].[tTaskcodes] WHERE taskcd = SCOPE_IDENTITY()";
            using ( SqlConnection con = new SqlConnection( ADOHelper.ConnectionString ) )
            {
                con.Open();
                using ( SqlCommand cmd = new SqlCommand( cmdText, con ) )
                {
                    cmd.Parameters.AddWithValue( "@minutes", Minutes );
                    cmd.Parameters.AddWithValue( "@taskdesclong", Taskdesclong );
                    cmd.Parameters.AddWithValue( "@taskdescshort", Taskdescshort );
                    cmd.Parameters.AddWithValue( "@taskred", Taskred );
                    cmd.Parameters.AddWithValue( "@taskgreen", Taskgreen );
                    cmd.Parameters.AddWithValue( "@taskblue", Taskblue );
                    cmd.Parameters.AddWithValue( "@userid", Userid );
                    cmd.Parameters.AddWithValue( "@dtmodfd", Dtmodfd );
                    cmd.Parameters.AddWithValue( "@taskclass", Taskclass );
                    cmd.Parameters.AddWithValue( "@DentalOffice", DentalOffice );
                    cmd.Parameters.AddWithValue( "@PedoOffice", PedoOffice );
                    cmd.Parameters.AddWithValue( "@OfficeNumber", OfficeNumber );
                    cmd.Parameters.AddWithValue( "@ShowOnNewPatsApptDental", ShowOnNewPatsApptDental );
                    cmd.Parameters.AddWithValue( "@ShowOnNewPatsApptPedo", ShowOnNewPatsApptPedo );
                    cmd.Parameters.AddWithValue( "@IsDental", IsDental );
                    cmd.Parameters.AddWithValue( "@IsProphy", IsProphy );

                    // The reader here carries the identity row from the trailing SELECT. If no row
                    // comes back, Taskcd keeps its old value.
                    using ( SafeDataReader reader = new SafeDataReader( cmd.ExecuteReader() ) )
                    {
                        if( reader.Read() )
                        {
                            using( BypassPropertyChecks )
                            {
                                // The key is written with checks bypassed because its setter is
                                // internal and must not trigger rules or dirty tracking.
                                _taskcd = reader.GetInt32( "taskcd" );
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the object.
        /// </summary>
        [Transactional( TransactionalTypes.TransactionScope )]
        protected override void DataPortal_Update()
        {
            // Dtmodfd is refreshed before the UPDATE is built, so every update overwrites the
            // modified time.
            bool cancel = false;
            OnUpdating( ref cancel );
            if( cancel )
                return;

            // The row is matched only on taskcd. No modified-time comparison is made, so the last
            // save wins.
            string cmdText = "UPDATE [dbo].[tTaskcodes]  SET [minutes] = @minutes, [taskdesclong] = @taskdesclong, [taskdescshort] = @taskdescshort, [taskred] = @taskred, [taskgreen] = @taskgreen, [taskblue] = @taskblue, [userid] = @userid, [dtmodfd] = @dtmodfd, [taskclass] = @taskclass, [DentalOffice] = @DentalOffice, [PedoOffice] = @PedoOffice, [OfficeNumber] = @OfficeNumber, [ShowOnNewPatsApptDental] = @ShowOnNewPatsApptDental, [ShowOnNewPatsApptPedo] = @ShowOnNewPatsApptPedo, [IsDental] = @IsDental, [IsProphy] = @IsProphy WHERE [taskcd] = @taskcd";

            using ( SqlConnection con = new SqlConnection( ADOHelper.ConnectionString ) )
            {
                con.Open();
                using ( SqlCommand cmd = new SqlCommand( cmdText, con ) )
                {
                    cmd.Parameters.AddWithValue( "@taskcd", Taskcd );
                    cmd.Parameters.AddWithValue( "@minutes", Minutes );
                    cmd.Parameters.AddWithValue( "@taskdesclong", Taskdesclong );
                    cmd.Parameters.AddWithValue( "@taskdescshort", Taskdescshort );
                    cmd.Parameters.AddWithValue( "@taskred", Taskred );
                    cmd.Parameters.AddWithValue( "@taskgreen", Taskgreen );
                    cmd.Parameters.AddWithValue( "@taskblue", Taskblue );
                    cmd.Parameters.AddWithValue( "@userid", Userid );
                    cmd.Parameters.AddWithValue( "@dtmodfd", Dtmodfd );
                    cmd.Parameters.AddWithValue( "@taskclass", Taskclass );
                    cmd.Parameters.AddWithValue( "@DentalOffice", DentalOffice );
                    cmd.Parameters.AddWithValue( "@PedoOffice", PedoOffice );
                    cmd.Parameters.AddWithValue( "@OfficeNumber", OfficeNumber );
                    cmd.Parameters.AddWithValue( "@ShowOnNewPatsApptDental", ShowOnNewPatsApptDental );
                    cmd.Parameters.AddWithValue( "@ShowOnNewPatsApptPedo", ShowOnNewPatsApptPedo );
                    cmd.Parameters.AddWithValue( "@IsDental", IsDental );
                    cmd.Parameters.AddWithValue( "@IsProphy", IsProphy );

                    using ( SafeDataReader reader = new SafeDataReader( cmd.ExecuteReader() ) )
                    {
                        // Zero affected rows means no row had this taskcd, for example because it
                        // was deleted meanwhile. That is reported as a concurrency error.
                        if( reader.RecordsAffected == 0 )
                           throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                        if( reader.Read() )
                        {
                            using( BypassPropertyChecks )
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // The current key is used, so a self-delete removes only this row.
            DataPortal_Delete( new TTaskcodeCriteria(_taskcd));
        }

        /// <summary>
        /// Deletes the object from database.
        /// </summary>
        [Transactional( TransactionalTypes.TransactionScope )]
        protected void DataPortal_Delete(TTaskcodeCriteria criteria)
        {

            // The WHERE clause comes from the criteria bag. The rows removed are exactly the ones
            // matching those criteria.
            string cmdText = String.Format("DELETE FROM [dbo].[tTaskcodes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // If nothing was deleted, a concurrency error is raised so that callers know
                    // the row was already gone or never existed.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }

        }

        private void OnInserting(ref bool cancel)
        {
            // DateTimer.Now sets the modified stamp. The cancel flag is never set here, so inserts
            // always proceed.
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            // As on insert, the flag is left false, so updates always run after the stamp is set.
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Exists Command

        /// <summary>
        /// Determines whether the specified criteria exists.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns><c>true</c> if the specified criteria exists; otherwise, <c>false</c>.</returns>
        public static bool Exists(TTaskcodeCriteria criteria)
        {
            // Exists runs its own command against the criteria and does not load or map a
            // TTaskcode.
            return ExistsCommand.Execute<TTaskcodeCriteria>(criteria);
        }

        #endregion

        /// <summary>
        /// <para>Maps the data from the reader to the business object.</para>
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            // The fields are assigned directly inside BypassPropertyChecks, so loading runs no
            // rules and raises no change notifications.
            using( BypassPropertyChecks )
            {
                _taskcd = reader.GetInt32( "taskcd" );
                _minutes = reader.GetInt16( "minutes" );
                // GetString on a SafeDataReader gives an empty string for a database NULL, so the
                // names and office number are never null after a load.
                _taskdesclong = reader.GetString( "taskdesclong" );
                _taskdescshort = reader.GetString( "taskdescshort" );
                _taskred = reader.GetInt16( "taskred" );
                _taskgreen = reader.GetInt16( "taskgreen" );
                _taskblue = reader.GetInt16( "taskblue" );
                _userid = reader.GetInt32( "userid" );
                _dtmodfd = reader.GetDateTime( "dtmodfd" );
                _taskclass = reader.GetBoolean( "taskclass" );
                _dentalOffice = reader.GetBoolean( "DentalOffice" );
                _pedoOffice = reader.GetBoolean( "PedoOffice" );
                _officeNumber = reader.GetString( "OfficeNumber" );
                _showOnNewPatsApptDental = reader.GetBoolean("ShowOnNewPatsApptDental");
                _showOnNewPatsApptPedo = reader.GetBoolean( "ShowOnNewPatsApptPedo" );
                _isDental = reader.GetBoolean("IsDental");
                _isProphy = reader.GetBoolean( "IsProphy" );
            }

            // MarkOld clears the new and dirty flags. Without it, a later Save of a loaded object
            // would try to INSERT it again.
            MarkOld();
        }

        /// <summary>
        /// This is here to support the opportunity to configure
        /// the record set returned by CRUD operations.
        /// </summary>
        /// <returns></returns>
        public ICRUD SaveForRecordSetSupport()
        {
            // Save returns the saved object, which may be a different instance after the data
            // portal round trip. Callers should keep the returned reference.
            return base.Save();
        }
    }
}
