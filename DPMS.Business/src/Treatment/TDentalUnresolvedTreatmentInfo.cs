using System;
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System.Linq.Expressions;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// TDentalUnresolvedTreatmentInfo read-only object (<see cref="TDentalUnresolvedTreatmentInfo"/>).
    /// </summary>
    [Serializable]
    public partial class TDentalUnresolvedTreatmentInfo : ReadOnlyBase<TDentalUnresolvedTreatmentInfo>
    {
        #region Business Methods

        /// <summary>
        /// Nullable fields keep a database NULL as null instead of a default value such as 0.
        /// </summary>
        private Int32? _txApptID;
        /// <summary>
        /// Gets the Tx appt ID.
        /// </summary>
        /// <value>The Tx appt ID.</value>
        public Int32? TxApptID
        {
            get { return _txApptID; }
        }
        private Int32 _txPatsNumber;
        /// <summary>
        /// Gets the Tx pats number.
        /// </summary>
        /// <value>The Tx pats number.</value>
        public Int32 TxPatsNumber
        {
            get { return _txPatsNumber; }
        }
        private String _txTooth;
        /// <summary>
        /// Gets the Tx tooth.
        /// </summary>
        /// <value>The Tx tooth.</value>
        public String TxTooth
        {
            get { return _txTooth; }
        }
        /// <summary>
        /// TxNumber identifies the entry; ToTxPlan and GetByTxNumber both look records up by it.
        /// </summary>
        private Int32 _txNumber;
        /// <summary>
        /// Gets the Tx number.
        /// </summary>
        /// <value>The Tx number.</value>
        [System.ComponentModel.DataObjectField(primaryKey: true, isIdentity: true, isNullable: false)]
        public Int32 TxNumber
        {
            get { return _txNumber; }
        }
        private Int32? _txProcNumber;
        /// <summary>
        /// Gets the Tx proc number.
        /// </summary>
        /// <value>The Tx proc number.</value>
        public Int32? TxProcNumber
        {
            get { return _txProcNumber; }
        }
        private String _procedureCodeDesc;
        /// <summary>
        /// Gets the Procedure code desc.
        /// </summary>
        /// <value>The Procedure code desc.</value>
        public String ProcedureCodeDesc
        {
            get { return _procedureCodeDesc; }
        }
        private String _procedureCode;
        /// <summary>
        /// Gets the Procedure code.
        /// </summary>
        /// <value>The Procedure code.</value>
        public String ProcedureCode
        {
            get { return _procedureCode; }
        }
        private Int32? _prophyRecall;
        /// <summary>
        /// Gets the Prophy recall.
        /// </summary>
        /// <value>The Prophy recall.</value>
        public Int32? ProphyRecall
        {
            get { return _prophyRecall; }
        }
        private Int32? _procedureCodeID;
        /// <summary>
        /// Gets the Procedure code ID.
        /// </summary>
        /// <value>The Procedure code ID.</value>
        public Int32? ProcedureCodeID
        {
            get { return _procedureCodeID; }
        }
        private String _oCADocsName;
        /// <summary>
        /// Gets the O CA docs name.
        /// </summary>
        /// <value>The O CA docs name.</value>
        public String OCADocsName
        {
            get { return _oCADocsName; }
        }
        private String _oCADocsInitials;
        /// <summary>
        /// Gets the O CA docs initials.
        /// </summary>
        /// <value>The O CA docs initials.</value>
        public String OCADocsInitials
        {
            get { return _oCADocsInitials; }
        }
        /// <summary>
        /// This is the only settable value. It is changed in memory only, and ToTxPlan copies it
        /// onto the plan it returns.
        /// </summary>
        private Int32? _txProvider;
        /// <summary>
        /// Gets the Tx provider.
        /// </summary>
        /// <value>The Tx provider.</value>
        public Int32? TxProvider
        {
            get { return _txProvider; }
            set{ _txProvider=value; }
        }
        private Int32? _txSurface;
        /// <summary>
        /// Gets the Tx surface.
        /// </summary>
        /// <value>The Tx surface.</value>
        public Int32? TxSurface
        {
            get { return _txSurface; }
        }
        private Int32 _txStatus;
        /// <summary>
        /// Gets the Tx status.
        /// </summary>
        /// <value>The Tx status.</value>
        public Int32 TxStatus
        {
            get { return _txStatus; }
        }
        private DateTime? _txCompletionDate;
        /// <summary>
        /// Gets the Tx completion date.
        /// </summary>
        /// <value>The Tx completion date.</value>
        public DateTime? TxCompletionDate
        {
            get { return _txCompletionDate; }
        }
        private DateTime? _txProposedDate;
        /// <summary>
        /// Gets the Tx proposed date.
        /// </summary>
        /// <value>The Tx proposed date.</value>
        public DateTime? TxProposedDate
        {
            get { return _txProposedDate; }
        }
        private DateTime _txDate;
        /// <summary>
        /// Gets the Tx date.
        /// </summary>
        /// <value>The Tx date.</value>
        public DateTime TxDate
        {
            get { return _txDate; }
        }
        private Boolean _txInitClaimFiled;
        /// <summary>
        /// Gets the Tx init claim filed.
        /// </summary>
        /// <value>The Tx init claim filed.</value>
        public Boolean TxInitClaimFiled
        {
            get { return _txInitClaimFiled; }
        }
        private Boolean _txPreAuthFiled;
        /// <summary>
        /// Gets the Tx pre auth filed.
        /// </summary>
        /// <value>The Tx pre auth filed.</value>
        public Boolean TxPreAuthFiled
        {
            get { return _txPreAuthFiled; }
        }
        private String _txComments;
        /// <summary>
        /// Gets the Tx comments.
        /// </summary>
        /// <value>The Tx comments.</value>
        public String TxComments
        {
            get { return _txComments; }
        }
        private Int32? _txVisit;
        /// <summary>
        /// Gets the Tx visit.
        /// </summary>
        /// <value>The Tx visit.</value>
        public Int32? TxVisit
        {
            get { return _txVisit; }
        }
        private Decimal _txAmount;
        /// <summary>
        /// Gets the Tx amount.
        /// </summary>
        /// <value>The Tx amount.</value>
        public Decimal TxAmount
        {
            get { return _txAmount; }
        }
        private String _patient;
        /// <summary>
        /// Gets the Patient.
        /// </summary>
        /// <value>The Patient.</value>
        public String Patient
        {
            get { return _patient; }
        }

        private DateTime? _dtmodfd;
        /// <summary>
        /// Gets the Dtmodfd.
        /// </summary>
        /// <value>The Dtmodfd.</value>
        public DateTime? Dtmodfd
        {
            get { return _dtmodfd; }
        }
        private Boolean _txEPSDT;
        /// <summary>
        /// Gets the Tx EPSDT.
        /// </summary>
        /// <value>The Tx EPSDT.</value>
        public Boolean TxEPSDT
        {
            get { return _txEPSDT; }
        }
        private Boolean _txIsEmergency;
        /// <summary>
        /// Gets the Tx is emergency.
        /// </summary>
        /// <value>The Tx is emergency.</value>
        public Boolean TxIsEmergency
        {
            get { return _txIsEmergency; }
        }
        private Int32 _txQuantity;
        /// <summary>
        /// Gets the Tx quantity.
        /// </summary>
        /// <value>The Tx quantity.</value>
        public Int32 TxQuantity
        {
            get { return _txQuantity; }
        }
        private Boolean _suspendClaim;
        /// <summary>
        /// Gets the Suspend claim.
        /// </summary>
        /// <value>The Suspend claim.</value>
        public Boolean SuspendClaim
        {
            get { return _suspendClaim; }
        }
        private Boolean _txFollowUp;
        /// <summary>
        /// Gets the Tx follow up.
        /// </summary>
        /// <value>The Tx follow up.</value>
        public Boolean TxFollowUp
        {
            get { return _txFollowUp; }
        }
        private Int32 _txModifier1;
        /// <summary>
        /// Gets the Tx modifier1.
        /// </summary>
        /// <value>The Tx modifier1.</value>
        public Int32 TxModifier1
        {
            get { return _txModifier1; }
        }
        private Int32 _txModifier2;
        /// <summary>
        /// Gets the Tx modifier2.
        /// </summary>
        /// <value>The Tx modifier2.</value>
        public Int32 TxModifier2
        {
            get { return _txModifier2; }
        }
        private Int32 _txModifier3;
        /// <summary>
        /// Gets the Tx modifier3.
        /// </summary>
        /// <value>The Tx modifier3.</value>
        public Int32 TxModifier3
        {
            get { return _txModifier3; }
        }
        private String _txUserID;
        /// <summary>
        /// Gets the Tx user ID.
        /// </summary>
        /// <value>The Tx user ID.</value>
        public String TxUserID
        {
            get { return _txUserID; }
        }
        private String _txFacilityId;
        /// <summary>
        /// Gets the Tx facility id.
        /// </summary>
        /// <value>The Tx facility id.</value>
        public String TxFacilityId
        {
            get { return _txFacilityId; }
        }
        private String _txFollowUpUserID;
        /// <summary>
        /// Gets the Tx follow up user ID.
        /// </summary>
        /// <value>The Tx follow up user ID.</value>
        public String TxFollowUpUserID
        {
            get { return _txFollowUpUserID; }
        }
        private DateTime? _txFollowUpCompleteDate;
        /// <summary>
        /// Gets the Tx follow up complete date.
        /// </summary>
        /// <value>The Tx follow up complete date.</value>
        public DateTime? TxFollowUpCompleteDate
        {
            get { return _txFollowUpCompleteDate; }
        }
        private String _insuranceCategory;
        /// <summary>
        /// Gets the Insurance category.
        /// </summary>
        /// <value>The Insurance category.</value>
        public String InsuranceCategory
        {
            get { return _insuranceCategory; }
        }
        private String _preAuthID;
        /// <summary>
        /// Gets the Pre auth ID.
        /// </summary>
        /// <value>The Pre auth ID.</value>
        public String PreAuthID
        {
            get { return _preAuthID; }
        }
        private Boolean _preAuthDenied;
        /// <summary>
        /// Gets the Pre auth denied.
        /// </summary>
        /// <value>The Pre auth denied.</value>
        public Boolean PreAuthDenied
        {
            get { return _preAuthDenied; }
        }
        private String _encounterId;
        /// <summary>
        /// Gets the Encounter id.
        /// </summary>
        /// <value>The Encounter id.</value>
        public String EncounterId
        {
            get { return _encounterId; }
        }
        private Decimal _labCharge;
        /// <summary>
        /// Gets the Lab charge.
        /// </summary>
        /// <value>The Lab charge.</value>
        public Decimal LabCharge
        {
            get { return _labCharge; }
        }
        private String _referringPhysician;
        /// <summary>
        /// Gets the Referring physician.
        /// </summary>
        /// <value>The Referring physician.</value>
        public String ReferringPhysician
        {
            get { return _referringPhysician; }
        }
        private String _txInsComments;
        /// <summary>
        /// Gets the Tx ins comments.
        /// </summary>
        /// <value>The Tx ins comments.</value>
        public String TxInsComments
        {
            get { return _txInsComments; }
        }
        private Int32? _txDentalReference;
        /// <summary>
        /// Gets the Tx dental reference.
        /// </summary>
        /// <value>The Tx dental reference.</value>
        public Int32? TxDentalReference
        {
            get { return _txDentalReference; }
        }
        private String _prescriptionID;
        /// <summary>
        /// Gets the Prescription ID.
        /// </summary>
        /// <value>The Prescription ID.</value>
        public String PrescriptionID
        {
            get { return _prescriptionID; }
        }
        private Int32 _officeID;
        /// <summary>
        /// Gets the Office ID.
        /// </summary>
        /// <value>The Office ID.</value>
        public Int32 OfficeID
        {
            get { return _officeID; }
        }
        private Int32? _txRecallID;
        /// <summary>
        /// Gets the Tx recall ID.
        /// </summary>
        /// <value>The Tx recall ID.</value>
        public Int32? TxRecallID
        {
            get { return _txRecallID; }
        }
        private String _txColor;
        /// <summary>
        /// Gets the Tx color.
        /// </summary>
        /// <value>The Tx color.</value>
        public String TxColor
        {
            get { return _txColor; }
        }
        /// <summary>
        /// Filled by OnMapping from the same reader row during Map, before the entry's own fields
        /// are read.
        /// </summary>
        public TDentalTreatmentPlan plan;
        /// <summary>
        /// Set by callers on the in-memory object; it is never read from or written to the database
        /// here.
        /// </summary>
        public Int32 SelectedProvider { get; set; }
        /// <summary>
        /// Set by callers on the in-memory object; it is never read from or written to the database
        /// here.
        /// </summary>
        public String Action { get; set; }
        #endregion


        /// <summary>
        /// Re-create the given comprehensive treatment plan from an existing record.
        /// </summary>
        /// <returns>The comprehensive treatment plan object.</returns>
        public TDentalTreatmentPlan ToTxPlan()
        {
            // Loads the stored plan for this entry's TxNumber. That lookup runs against the
            // database on every call, so repeated calls return separate plan objects.
            TDentalTreatmentPlan txPlan = TDentalTreatmentPlan.GetByTxNumber(TxNumber);

            // The provider is overwritten with this entry's TxProvider, which may be null. The
            // change is not saved here; the caller must save the returned plan.
            txPlan.TxProvider = this.TxProvider; // The selected provider for given treatment item

            return txPlan;
        }

        #region Factory Methods

        private TDentalUnresolvedTreatmentInfo()
        {
            /* Require use of factory methods */
        }

        /// <summary>
        /// Sets only the key; every other field keeps its default until a fetch maps a row.
        /// </summary>
        internal TDentalUnresolvedTreatmentInfo(Int32 txNumber)
        {
            this._txNumber = txNumber;
        }

        /// <summary>
        /// Maps the reader's current row; the caller must already have positioned it with Read.
        /// </summary>
        internal TDentalUnresolvedTreatmentInfo(Csla.Data.SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// FetchChild calls Child_Fetch, which throws when no row has this TxNumber.
        /// </summary>
        internal static TDentalUnresolvedTreatmentInfo GetByTxNumber(Int32 txNumber)
        {
            TDentalUnresolvedTreatmentCriteria criteria = new TDentalUnresolvedTreatmentCriteria();
            criteria.TxNumber = txNumber;

            return DataPortal.FetchChild<TDentalUnresolvedTreatmentInfo>(criteria);
        }

        #endregion

        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion

        #region Exists Command

        /// <summary>
        /// Runs an existence query for the criteria without loading the row.
        /// </summary>
        public static bool Exists(TDentalUnresolvedTreatmentCriteria criteria)
        {
            return ExistsCommand.Execute<TDentalUnresolvedTreatmentCriteria>(criteria);
        }
        #endregion
    }
}
