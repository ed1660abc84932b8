/*
 * Declares the persisted state of a TLetterLog row and its lifecycle hooks. Each column is
 * registered as a CSLA PropertyInfo backed by a private field, and is read and written through
 * GetProperty and SetProperty so that rules and change tracking apply. Static factory methods send
 * creation, fetching and deletion through the DataPortal, which calls the data methods defined
 * alongside. The OnInserting, OnUpdating and OnDeleting hooks run just before the SQL in those
 * methods. Deleting a claim-entry letter also removes the linked insurance letter log, initial
 * claim and claim details.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Linq.Expressions;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Serialization;
using DPMS.Business;
using DPMS.Business.CommandBase;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using System.Xml;

namespace DPMS.Business.Letters
{
    public partial class TLetterLog
    {
        #region Property Infos
        /// <summary>
        /// Every property uses the PrivateField relationship, so values live in the fields below
        /// rather than in CSLA's field manager, and each getter and setter must pass its field
        /// explicitly.
        /// </summary>
        private static readonly PropertyInfo<int> _letLogKeyProperty = RegisterProperty<int>(p => p.LetLogKey, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _entityIDProperty = RegisterProperty<int>(p => p.EntityID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _letLogLetterIDProperty = RegisterProperty<int>(p => p.LetLogLetterID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _letLogDateProperty = RegisterProperty<DateTime>(p => p.LetLogDate, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// For ClaimEntry rows this nullable integer holds the InsLetterID of the linked insurance
        /// letter log; AddClaim sets it and OnDeleting reads it.
        /// </summary>
        private static readonly PropertyInfo<int?> _letLogOldLetterNameProperty = RegisterProperty<int?>(p => p.LetLogOldLetterName, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _letLogReadProperty = RegisterProperty<bool>(p => p.LetLogRead, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _letLogCommentProperty = RegisterProperty<string>(p => p.LetLogComment, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _notesProperty = RegisterProperty<string>(p => p.Notes, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, (string)null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Xml is registered as a string, and the public property converts it to and from
        /// XmlDocument.
        /// </summary>
        private static readonly PropertyInfo<string> _xmlProperty = RegisterProperty<string>(p => p.Xml, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Guid?> _processGUIDProperty = RegisterProperty<Guid?>(p => p.ProcessGUID, string.Empty, (Guid?)null, RelationshipTypes.PrivateField);
        #endregion
        #region Fields
        /// <summary>
        /// Each field starts at its registered default, which is null for the nullable and string
        /// columns registered with an explicit null.
        /// </summary>
        private int _letLogKey = _letLogKeyProperty.DefaultValue;
        private int _entityID = _entityIDProperty.DefaultValue;
        private int _letLogLetterID = _letLogLetterIDProperty.DefaultValue;
        private DateTime _letLogDate = _letLogDateProperty.DefaultValue;
        private int? _letLogOldLetterName = _letLogOldLetterNameProperty.DefaultValue;
        private bool _letLogRead = _letLogReadProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private string _letLogComment = _letLogCommentProperty.DefaultValue;
        private string _notes = _notesProperty.DefaultValue;
        private string _userID = _userIDProperty.DefaultValue;
        private string _xml = _xmlProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        private Guid? _processGUID = _processGUIDProperty.DefaultValue;
        #endregion
        #region Constructors
        private TLetterLog() { /* Require use of factory method */}

        /// <summary>
        /// Sets only the key and bypasses rule checks and change notifications; all other fields
        /// keep their defaults.
        /// </summary>
        internal TLetterLog(int letLogKey)
        {
            using (BypassPropertyChecks)
            {
                _letLogKey = letLogKey;
            }
        }

        /// <summary>
        /// Fills every field from the current reader row and marks the object old, so a later Save
        /// issues an update rather than an insert.
        /// </summary>
        internal TLetterLog(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion
        #region Business Rules
        protected override void AddBusinessRules() // Data Annotation Validation Rules
        {
            base.AddBusinessRules();
            // AddBusinessValidationRules first adds the end-of-day delete rule. It returns false,
            // so the length limits below are registered as well; returning true would skip them.
            if (AddBusinessValidationRules())
                return;
            // The length limits are 255 characters for the comment, 225 for notes and 50 for the
            // user ID. A longer value breaks the rule and leaves the object invalid, so it cannot
            // be saved.
            BusinessRules.AddRule(new MaxLength(_letLogCommentProperty, 255));
            BusinessRules.AddRule(new MaxLength(_notesProperty, 225));
            BusinessRules.AddRule(new MaxLength(_userIDProperty, 50));
        }
        #endregion
        #region Properties
        #region LetLogKey

        /// <summary>
        /// Marks the property as the primary key and identity for data-binding tools. The setter is
        /// internal because the database assigns the value on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int LetLogKey
        {
            get { return GetProperty(_letLogKeyProperty, _letLogKey); }
            internal set { SetProperty(_letLogKeyProperty, ref _letLogKey, value); }
        }
        #endregion
        #region EntityID
        public int EntityID
        {
            get { return GetProperty(_entityIDProperty, _entityID); }
            set { SetProperty(_entityIDProperty, ref _entityID, value); }
        }
        #endregion
        #region LetLogLetterID
        public int LetLogLetterID
        {
            get { return GetProperty(_letLogLetterIDProperty, _letLogLetterID); }
            set { SetProperty(_letLogLetterIDProperty, ref _letLogLetterID, value); }
        }
        #endregion
        #region LetLogDate
        public DateTime LetLogDate
        {
            get { return GetProperty(_letLogDateProperty, _letLogDate); }
            set { SetProperty(_letLogDateProperty, ref _letLogDate, value); }
        }
        #endregion
        #region LetLogOldLetterName
        public int? LetLogOldLetterName
        {
            get { return GetProperty(_letLogOldLetterNameProperty, _letLogOldLetterName); }
            set { SetProperty(_letLogOldLetterNameProperty, ref _letLogOldLetterName, value); }
        }
        #endregion
        #region LetLogRead
        public bool LetLogRead
        {
            get { return GetProperty(_letLogReadProperty, _letLogRead); }
            set { SetProperty(_letLogReadProperty, ref _letLogRead, value); }
        }
        #endregion
        #region Dtmodfd
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }
        #endregion
        #region LetLogComment
        public string LetLogComment
        {
            get { return GetProperty(_letLogCommentProperty, _letLogComment); }
            set { SetProperty(_letLogCommentProperty, ref _letLogComment, value); }
        }
        #endregion
        #region Notes
        public string Notes
        {
            get { return GetProperty(_notesProperty, _notes); }
            set { SetProperty(_notesProperty, ref _notes, value); }
        }
        #endregion
        #region UserID
        public string UserID
        {
            get { return GetProperty(_userIDProperty, _userID); }
            set { SetProperty(_userIDProperty, ref _userID, value); }
        }
        #endregion
        #region Xml
        public XmlDocument Xml
        {
            get
            {
                // Empty or whitespace-only text reads as null. Otherwise a new XmlDocument is
                // parsed on every get, so edits to the returned document are kept only if it is
                // assigned back. Malformed stored text makes LoadXml throw.
                if (!string.IsNullOrWhiteSpace(_xml))
                {
                    XmlDocument xmlDocument = new XmlDocument();

                    xmlDocument.LoadXml(GetProperty(_xmlProperty, _xml));

                    return xmlDocument;
                }

                return null;
            }
            set
            {
                // Assigning null sets the stored text to an empty string, which the getter then
                // reports as null again.
                if (value == null)
                {
                    SetProperty(_xmlProperty, ref _xml, string.Empty);
                }
                else
                {
                    SetProperty(_xmlProperty, ref _xml, value.InnerXml);
                }
            }
        }
        #endregion
        #region OfficeID
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }
        #endregion
        #region ProcessGUID
        public Guid? ProcessGUID
        {
            get { return GetProperty(_processGUIDProperty, _processGUID); }
            set { SetProperty(_processGUIDProperty, ref _processGUID, value); }
        }
        #endregion
        #endregion
        #region Factory Methods
        /// <summary>
        /// Creates the object through the DataPortal, which runs DataPortal_Create locally and
        /// checks rules on the blank object.
        /// </summary>
        public static TLetterLog NewTLetterLog()
        {
            return DataPortal.Create<TLetterLog>();
        }

        /// <summary>
        /// The fetch throws when no row matches the key, so this method never returns null.
        /// </summary>
        public static TLetterLog GetByLetLogKey(int letLogKey)
        {
            return DataPortal.Fetch<TLetterLog>(new TLetterLogCriteria { LetLogKey = letLogKey });
        }

        /// <summary>
        /// Deletes by key without loading the row first; the DataPortal calls DataPortal_Delete
        /// with the criteria.
        /// </summary>
        public static void DeleteTLetterLog(int letLogKey)
        {
            DataPortal.Delete<TLetterLog>(new TLetterLogCriteria { LetLogKey = letLogKey });
        }
        #endregion
        #region Saveable Overrides
        /// <summary>
        /// Runs just before the INSERT. It stamps the modification time and takes the office from
        /// the current configuration, overwriting any values the caller set.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }


        /// <summary>
        /// Runs just before the UPDATE and refreshes only the modification time; OfficeID keeps its
        /// stored value.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Runs before the DELETE statement and removes the insurance records tied to a claim-entry
        /// letter, children first: each claim detail, then the claim, then the insurance letter
        /// log.
        /// </summary>
        private void OnDeleting(TLetterLogCriteria criteria, ref bool cancel)
        {

            if (LetLogLetterID == (int)LetterManager.LetterType.ClaimEntry)
            {
                // LetLogOldLetterName is cast to int here, so claim-entry rows must carry the
                // InsLetterID that AddClaim stores.
                TInsLetterLog InsLetterLog = TInsLetterLog.GetByInsLetterID((int)LetLogOldLetterName);

                if (InsLetterLog != null)
                {
                    // The claim is looked up only when Exists reports it, so an insurance letter
                    // log with no claim is still removed below.
                    if (TInsuranceInitialClaim.Exists(new TInsuranceInitialClaimCriteria { ClaimNumber = InsLetterLog.ClaimNumber }))
                    {
                        TInsuranceInitialClaim claim = TInsuranceInitialClaim.GetByClaimNumber(InsLetterLog.ClaimNumber);

                        if (claim != null)
                        {
                            foreach (TInsuranceInitialClaimDetail item in TInsuranceInitialClaimDetailList.GetByClaimNumber(claim.ClaimNumber))
                            {
                                // Each child is marked deleted and then saved, which sends its own
                                // delete through the DataPortal.
                                item.Delete();
                                item.Save();
                            }

                            claim.Delete();
                            claim.Save();
                        }
                    }

                    // The insurance letter log is deleted after its claim, whether or not a claim
                    // was found.
                    InsLetterLog.Delete();
                    InsLetterLog.Save();
                }
            }
        }
        #endregion
        #region Exists Command
        /// <summary>
        /// Delegates to ExistsCommand with the given criteria and returns its result.
        /// </summary>
        public static bool Exists(TLetterLogCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
        #endregion
    }
}
