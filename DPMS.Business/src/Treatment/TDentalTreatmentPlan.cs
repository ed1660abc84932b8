/*
 * Represents one row of the tDentalTreatmentPlan table as a CSLA editable business object. A row
 * is a procedure in some treatment status, or a note, for one patient. The static factory methods
 * go through the CSLA DataPortal, which in turn calls DataPortal_Create, DataPortal_Fetch,
 * DataPortal_Insert, DataPortal_Update or DataPortal_Delete here. Each of those opens its own
 * SqlConnection and moves every column to or from a private backing field. A fetched row passes
 * through Map, which marks the object old, and then OnFetched, which works out the two sort dates
 * used by list views. Save rechecks the business rules before saving, so a completed treatment
 * with no provider fails validation. Static helpers convert between tooth-surface letters and
 * surface flags and look up procedure and provider text in the static All lists.
 */
using Csla;
using Csla.Data;
using Csla.Rules;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using Pritavik.Data.SmileLink;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Serializable lets the object travel through the CSLA data portal together with its plain
    /// in-memory fields. The debugger display shows the procedure text and tooth, so rows can be
    /// told apart while stepping through code.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{CodeAndADADesc}, Tooth = {TxTooth}")]
    public class TDentalTreatmentPlan : BusinessBase<TDentalTreatmentPlan>, ITDentalTreatmentPlan, DPMS.Business.Interfaces.ICRUD
    {
        /// <summary>
        /// Virtual auto-property held only in memory; no SQL in this class reads or writes it.
        /// </summary>
        public virtual string MyProperty { get; set; }

        /// <summary>
        /// Finds the entry in TInsProcCodeList.All whose ProcedureCodeID equals TxProcNumber and
        /// returns its code text. A null or zero procedure number, as on notes built by
        /// SaveEditNotesExtracted, skips the lookup and gives an empty string.
        /// </summary>
        public string ProcedureCode
        {
            get
            {
                if (TxProcNumber != null && TxProcNumber != 0)
                {
                    return (from x in TInsProcCodeList.All where x.ProcedureCodeID == (int)TxProcNumber select x).FirstOrDefault().ProcedureCode;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Backing field for TxHistDateToSort. OnFetched assigns it directly after each fetch,
        /// choosing the date by status. It is not a database column.
        /// </summary>
        private DateTime? _TxHistDateToSort;

        /// <summary>
        /// Kept only in memory. Neither the insert nor the update statement carries it, so its
        /// value is lost when the object is loaded again.
        /// </summary>
        private DateTime? _BackDatedDate;
        public DateTime? BackDatedDate
        {
            get { return _BackDatedDate; }
            set { _BackDatedDate = value; }
        }

        /// <summary>
        /// Same lookup as ProcedureCode, but returns the description of the matching procedure code
        /// entry.
        /// </summary>
        public string ProcedureCodeDesc
        {
            get
            {
                if (TxProcNumber != null && TxProcNumber != 0)
                {
                    return (from x in TInsProcCodeList.All where x.ProcedureCodeID == (int)TxProcNumber select x).FirstOrDefault().ProcedureCodeDesc;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same lookup again, returning the combined code-and-description text that the debugger
        /// display also uses.
        /// </summary>
        public string CodeAndADADesc
        {
            get
            {
                if (TxProcNumber != null && TxProcNumber != 0)
                {
                    return (from x in TInsProcCodeList.All where x.ProcedureCodeID == (int)TxProcNumber select x).FirstOrDefault().CodeAndADADesc;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Looks in TOCADocList.All for the entry whose OCADocPrimary equals TxProvider and returns
        /// its OCADocsName. A null or zero provider, or a provider with no entry in the list, gives
        /// an empty name instead of an error.
        /// </summary>
        public string ProviderName
        {
            get
            {
                string name = string.Empty;

                if (this.TxProvider != null && this.TxProvider != 0)
                {
                    var o = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == this.TxProvider.Value);
                    if (o != null)
                        name = o.OCADocsName;
                }

                return name;
            }
        }

        /// <summary>
        /// Date used to order rows in treatment lists. OnFetched sets it, and for a note that
        /// refers to another treatment it takes that treatment's TxDate, so the note sorts beside
        /// it. It is not a database column.
        /// </summary>
        public DateTime TxDateToSort { get; set; }

        /// <summary>
        /// Both accessors drop the time of day by formatting the value as month/day/year and
        /// parsing it back. A value stamped at 3:45 PM therefore reads as midnight of the same day.
        /// A null value passes through as null.
        /// </summary>
        public DateTime? TxHistDateToSort
        {
            get
            {
                DateTime? value = null;
                if (_TxHistDateToSort != null)
                {
                    value = Convert.ToDateTime(_TxHistDateToSort.Value.ToString("MM/dd/yyyy"));
                }
                return value;
            }
            set
            {
                _TxHistDateToSort = value == null ? null : (DateTime?)Convert.ToDateTime(value.Value.ToString("MM/dd/yyyy"));
            }
        }

        /// <summary>
        /// A plain field rather than a registered CSLA property, so toggling selection neither
        /// marks the object dirty nor runs any rule.
        /// </summary>
        private bool _IsSelected;

        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
            }
        }

        /// <summary>
        /// In-memory flag only; neither the insert nor the update statement carries it.
        /// </summary>
        public bool IsEstimate { get; set; }

        /// <summary>
        /// True for both reversal statuses, so callers treat a reversed charge and a reversal
        /// marked for resubmission the same way.
        /// </summary>
        public bool ChargeIsReversed
        {
            get { return TxStatus == (int)TxStatusENUM.STATUS_REVERSED || TxStatus == (int)TxStatusENUM.STATUS_REVERSE_RESUBMIT; }
        }

        /// <summary>
        /// The treatment statuses by the names the plan views use, numbered as TxStatus stores them.
        /// </summary>
        public enum TreatmentStatus
        {
            /// <summary>
            /// Each name takes its number from TxStatusENUM, so casting a stored TxStatus to this
            /// enum yields the matching view name.
            /// </summary>
            Planned = TxStatusENUM.STATUS_UNSCHEDULED,
            Scheduled = TxStatusENUM.STATUS_SCHEDULED,
            Completed = TxStatusENUM.STATUS_COMPLETED,
            Recorded = TxStatusENUM.STATUS_RECORD,
            Referred = TxStatusENUM.STATUS_REFERRED_OUT,
            /// <summary>
            /// These two members are literal integers and are not tied to any TxStatusENUM member.
            /// </summary>
            PreAuthQuoted = 24,
            PreAuthDenied = 25
        }

        public enum TxStatusType
        {
            REFERRED = TxStatusENUM.STATUS_REFERRED_OUT
        }

        /// <summary>
        /// Typed view of TxStatus. The getter casts whatever integer is stored without checking
        /// that TxStatusENUM defines it. The setter writes through the TxStatus property, so CSLA
        /// change tracking and rules still apply.
        /// </summary>
        public TxStatusENUM TxStatus_Enum
        {
            get { return (TxStatusENUM)TxStatus; }
            set { TxStatus = (int)value; }
        }

        /// <summary>
        /// False for a blank tooth or the literal value "WM"; any other non-blank tooth text counts
        /// as printable.
        /// </summary>
        public bool CanPrintToothNumber { get { return !string.IsNullOrWhiteSpace(TxTooth) && TxTooth != "WM"; } }

        /// <summary>
        /// Reads a null TxSurface as 0, so callers always get a flags value and never have to
        /// handle null.
        /// </summary>
        public ToothSurfaces SurfaceFlags { get { return (ToothSurfaces)(TxSurface ?? 0); } }

        public string SurfaceString
        {
            // Letter form of the surface flags, built by GetToothSurfaceDesc in its fixed letter
            // order.
            get { return GetToothSurfaceDesc(this.SurfaceFlags); }
        }

        /// <summary>
        /// Generic Static list of surfaces to use for general code lists and ListBoxes
        /// </summary>
        /// <returns></returns>
        public static List<KeyValue> GetSurfaceList(params KeyValue[] args)
        {
            // Caller-supplied entries are added first, but they are sorted together with the
            // generated ones, so they keep no fixed position in the result.
            List<KeyValue> surfaces = new List<KeyValue>();
            surfaces.AddRange(args);
            // Generates one entry for every integer from 0 through 64 inclusive, 65 entries in
            // all. Each key is paired with the letters GetToothSurfaceDesc builds for it.
            for (int i = 0; i <= 64; i++)
            {
                surfaces.Add(
                new KeyValue(i, GetToothSurfaceDesc(i))
                );
            }
            // Orders by each KeyValue's Value member rather than by integer key or by insertion
            // order.
            return surfaces.OrderBy(x => x.Value).ToList();
        }

        /// <summary>
        /// Display-size values held only in memory; none of the SQL in this class stores them. The
        /// same applies to NoteHeight below.
        /// </summary>
        private int _NoteWidth;

        public int NoteWidth
        {
            get { return _NoteWidth; }
            set { _NoteWidth = value; }
        }

        private int _NoteHeight;

        public int NoteHeight
        {
            get { return _NoteHeight; }
            set { _NoteHeight = value; }
        }

        /// <summary>
        /// In-memory display flag only; it is not persisted.
        /// </summary>
        public bool HideGraphics { get; set; }

        /// <summary>
        /// Looks TxTooth up in TreatmentController.QuadrantToothMap and returns the quadrant's enum
        /// name. A tooth with no entry gives an empty string.
        /// </summary>
        public string Quadrant
        {
            get
            {
                TreatmentController.Quadrant q;
                if (TreatmentController.QuadrantToothMap.TryGetValue(TxTooth, out q))
                {
                    return q.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Converts a string of tooth surface letters into the combined surface flags.
        /// </summary>
        /// <param name="toothDes">A string of tooth surface letters</param>
        /// <returns></returns>
        public static int GetToothSurfaceFlag(string toothDes)
        {
            // Starts at 0, which is also the result for null, empty or whitespace input.
            int result = 0;

            if (!string.IsNullOrWhiteSpace(toothDes))
            {
                // Letters are matched one at a time and without regard to case. Characters that
                // are not listed, such as spaces or digits, add nothing.
                foreach (char c in toothDes)
                {
                    string s = c.ToString().ToUpper();
                    switch (s)
                    {
                        // Each letter adds its flag with +=. So "MOD" gives mesial plus occlusal
                        // plus distal, but a repeated letter such as "MM" adds the mesial flag
                        // twice rather than setting it once.
                        case "M": { result += (int)ToothSurfaces.SURFACE_MESIAL; break; }
                        case "O": { result += (int)ToothSurfaces.SURFACE_OCCLUSAL; break; }
                        case "I": { result += (int)ToothSurfaces.SURFACE_INCISAL; break; }
                        case "D": { result += (int)ToothSurfaces.SURFACE_DISTAL; break; }
                        case "F": { result += (int)ToothSurfaces.SURFACE_FACIAL; break; }
                        case "B": { result += (int)ToothSurfaces.SURFACE_BUCCAL; break; }
                        case "L": { result += (int)ToothSurfaces.SURFACE_LINGUAL; break; }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Overload for callers holding the stored integer; it only casts to ToothSurfaces and
        /// delegates.
        /// </summary>
        public static string GetToothSurfaceDesc(int flags)
        {
            return GetToothSurfaceDesc((ToothSurfaces)flags);
        }

        public static string GetToothSurfaceDesc(ToothSurfaces flags)
        {
            // Letters are appended in the fixed order M, O, I, D, F, B, L, regardless of the order
            // in which the flags were combined. Each flag set therefore has one spelling.
            string result = string.Empty;
            if ((flags & ToothSurfaces.SURFACE_MESIAL) == ToothSurfaces.SURFACE_MESIAL)
            {
                result += "M";
            }
            if ((flags & ToothSurfaces.SURFACE_OCCLUSAL) == ToothSurfaces.SURFACE_OCCLUSAL)
            {
                result += "O";
            }
            if ((flags & ToothSurfaces.SURFACE_INCISAL) == ToothSurfaces.SURFACE_INCISAL)
            {
                result += "I";
            }
            if ((flags & ToothSurfaces.SURFACE_DISTAL) == ToothSurfaces.SURFACE_DISTAL)
            {
                result += "D";
            }
            if ((flags & ToothSurfaces.SURFACE_FACIAL) == ToothSurfaces.SURFACE_FACIAL)
            {
                result += "F";
            }
            if ((flags & ToothSurfaces.SURFACE_BUCCAL) == ToothSurfaces.SURFACE_BUCCAL)
            {
                result += "B";
            }
            if ((flags & ToothSurfaces.SURFACE_LINGUAL) == ToothSurfaces.SURFACE_LINGUAL)
            {
                result += "L";
            }

            // Only a leading "OD" is rewritten. Occlusal plus distal gives "OD", which becomes
            // "DO", and with lingual added "ODL" becomes "DOL". "MOD" keeps its order because it
            // does not start with O. The length check keeps Substring from running on an empty or
            // one-letter result.
            if (result.Length > 1 && result.Substring(0, 2) == "OD") //Fixes OD to be DO
            {
                result = string.Format("DO{0}", result.Substring(2, result.Length - 2));
            }

            return result;
        }

        /// <summary>
        /// Creates and saves a note entry for a patient.
        /// </summary>
        /// <param name="txtNotes"></param>
        /// <param name="originalNoteID"></param>
        public static TDentalTreatmentPlan SaveEditNotesExtracted(int mlColor, string txtNotes, Nullable<int> originalNoteID, string loggedInUserID, int patsNumber)
        {
            // The new object comes from the data portal, so DataPortal_Create has already checked
            // its rules and stamped Dtmodfd before the fields below are set.
            TDentalTreatmentPlan value = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            // Procedure, tooth, surface, provider, visit, proposed date and amount are all
            // blanked, because a note row carries only text, colour, user and link.
            value.TxProcNumber = null;
            value.TxPatsNumber = patsNumber;
            value.TxDate = DateTimer.Now;
            value.TxTooth = string.Empty;
            value.TxSurface = 0;
            value.TxProvider = 0;
            value.TxVisit = 0;
            value.TxProposedDate = null;
            value.TxAmount = 0;
            value.TxColor = mlColor.ToString();
            // The note status keeps the provider rule from applying, since that rule only checks
            // STATUS_COMPLETE. A provider of 0 is therefore accepted here.
            value.TxStatus = (int)TxStatusENUM.STATUS_NOTE;
            value.TxUserID = loggedInUserID;
            // originalNoteID must have a value: Nullable.Value throws InvalidOperationException
            // when it is null. The value stored here links this note to that earlier row.
            value.TxDentalReference = originalNoteID.Value;
            value.TxComments = txtNotes;
            // This office number does not reach the database. During the insert, OnInserting
            // replaces OfficeID with TConfig.Current.OfficeId before the parameters are read.
            value.OfficeID = Convert.ToInt32(TConfig.Current.ConfigOfficeNumber);
            // The returned object carries the TxNumber assigned by the insert, so callers should
            // keep it rather than the local instance.
            return value.Save();
        }

        /// <summary>
        /// Loads a fresh copy of the row by TxNumber through TDentalTreatmentPlanList instead of
        /// editing the instance passed in, which stays unchanged. Returns null when no row matches,
        /// otherwise the saved copy.
        /// </summary>
        public static TDentalTreatmentPlan ChangeTxProvider(TDentalTreatmentPlan treatment, int? provider)
        {
            var t = TDentalTreatmentPlanList.GetByTxNumber(treatment.TxNumber).FirstOrDefault();
            if (t != null)
            {
                // Setting a null or zero provider on a row with STATUS_COMPLETE breaks the
                // provider rule, so the Save that follows fails validation.
                t.TxProvider = provider;
                t = t.Save();
            }
            return t;
        }

        public override TDentalTreatmentPlan Save()
        {
            // Rechecks every rule first, so values written while property checks were bypassed, as
            // in Map or the internal constructors, are validated before CSLA's base Save decides
            // whether the object may be saved.
            this.BusinessRules.CheckRules();
            return base.Save();
        }

        #region Business Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // AddBusinessValidationRules registers the provider rule. Its false result lets
            // execution continue, so the length limits below are registered as well.
            if (AddBusinessValidationRules()) return;

            // Each MaxLength rule breaks when a value's text is longer than the given count. For
            // example, a five-character TxTooth breaks the limit of 4, and Save then fails
            // validation.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txToothProperty, 4));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txColorProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txUserIDProperty, 20));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txFacilityIdProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txFollowUpUserIDProperty, 20));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_insuranceCategoryProperty, 2));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_preAuthIDProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_encounterIdProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_referringPhysicianProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txInsCommentsProperty, 100));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_txDentalReferenceProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_prescriptionIDProperty, 50));
        }

        protected bool AddBusinessValidationRules()
        {
            // A Lambda rule with no primary property is an object-level rule. Whole-object checks
            // evaluate it, such as the CheckRules calls in Save and DataPortal_Create.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(CheckForProviderWhenCompleteTreatment));
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Only STATUS_COMPLETE is tested. A completed row with TxProvider null or 0 gets an error
        /// result, while a row in any other status with provider 0 passes.
        /// </summary>
        private void CheckForProviderWhenCompleteTreatment(RuleContext context)
        {
            var myTreatment = context.Target as TDentalTreatmentPlan;
            if (myTreatment.TxStatus == (int)TxStatusENUM.STATUS_COMPLETE)
            {
                if (myTreatment.TxProvider == null || myTreatment.TxProvider == 0)
                {
                    context.AddErrorResult("When completing a treatment, you cannot have an empty provider field");
                }
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Public parameterless constructor that the CSLA data portal uses to build the instance
        /// before running DataPortal_Create or DataPortal_Fetch on it.
        /// </summary>
        public TDentalTreatmentPlan()
        {
        }

        /// <summary>
        /// Sets only the key field directly. Every other field keeps the default from its property
        /// registration.
        /// </summary>
        internal TDentalTreatmentPlan(int txNumber)
        {
            using (BypassPropertyChecks)
            {
                _txNumber = txNumber;
            }
        }

        /// <summary>
        /// Builds an object from the reader's current row and marks it old. Unlike
        /// DataPortal_Fetch, it does not call OnFetched, so TxDateToSort and the history sort date
        /// stay unset.
        /// </summary>
        internal TDentalTreatmentPlan(SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// RunLocal keeps creation on the client with no trip to the database.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            // Checking rules at once makes a new object's broken rules visible before any edit is
            // made.
            BusinessRules.CheckRules();
            // A new object starts with its modified time set from DateTimer.Now. OnUpdating
            // refreshes it on every later update.
            this.Dtmodfd = DateTimer.Now;
        }

        public static TDentalTreatmentPlan NewTDentalTreatmentPlan()
        {
            // The result is new and unsaved until Save runs DataPortal_Insert.
            return DataPortal.Create<TDentalTreatmentPlan>();
        }

        public static TDentalTreatmentPlan GetByTxNumber(int txNumber)
        {
            // Throws when no row has this TxNumber, because DataPortal_Fetch raises an exception
            // rather than returning null.
            return DataPortal.Fetch<TDentalTreatmentPlan>(new TDentalTreatmentPlanCriteria { TxNumber = txNumber });
        }

        public static TDentalTreatmentPlan GetByTxPatsNumber(int txPatsNumber)
        {
            // DataPortal_Fetch maps only the first row returned. A patient with several rows gets
            // just one of them, and since the query has no ORDER BY, it does not fix which one.
            return DataPortal.Fetch<TDentalTreatmentPlan>(new TDentalTreatmentPlanCriteria { TxPatsNumber = txPatsNumber });
        }

        public static void DeleteTDentalTreatmentPlan(int txNumber)
        {
            // Deletes by key without loading the object first. If no row is affected,
            // DBConcurrencyException is raised.
            DataPortal.Delete<TDentalTreatmentPlan>(new TDentalTreatmentPlanCriteria { TxNumber = txNumber });
        }

        protected void DataPortal_Fetch(TDentalTreatmentPlanCriteria criteria)
        {
            // The WHERE clause and its parameters both come from criteria.StateBag, so only the
            // criteria fields that were set filter the query. The column list must stay in step
            // with Map, which reads each column by name.
            string sql = string.Format("SELECT [TxNumber], [TxPatsNumber], [TxProcNumber], [TxDate], [TxStatus], [TxTooth], [TxSurface], [TxProvider], [TxVisit], [TxProposedDate], [TxComments], [TxAmount], [TxColor], [TxApptID], [TxRecallID], [TxPreAuthFiled], [TxInitClaimFiled], [TxCompletionDate], [dtmodfd], [TxEPSDT], [TxIsEmergency], [TxQuantity], [SuspendClaim], [TxFollowUp], [TxModifier1], [TxModifier2], [TxModifier3], [TxUserID], [TxFacilityId], [TxFollowUpUserID], [TxFollowUpCompleteDate], [InsuranceCategory], [PreAuthID], [PreAuthDenied], [EncounterId], [LabCharge], [ReferringPhysician], [TxInsComments], [TxDentalReference], [PrescriptionID], [OfficeID] FROM [dbo].[tDentalTreatmentPlan] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped and any further rows are ignored. An empty
                        // result throws an exception whose message includes the criteria text.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tDentalTreatmentPlan' using the following criteria: {0}.", criteria.ToString()));
                        }
                    }
                }

            }

            // Runs after the connection has closed. For a note with a positive reference it
            // fetches the referenced row, which opens a second connection.
            OnFetched();
        }

        /// <summary>
        /// The TransactionScope covers the insert and the child updates, so a failing child update
        /// also rolls back the new row.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting stamps OfficeID before any parameter is read. If a hook set cancel, the
            // method would return before touching the database.
            OnInserting(ref cancel);
            if (cancel) return;

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The INSERT and the SELECT on SCOPE_IDENTITY run in one batch. The identity
                // returned is therefore the one this statement generated in this scope, not one
                // produced by a trigger or another session.
                string sql = "INSERT INTO [dbo].[tDentalTreatmentPlan] ([TxPatsNumber], [TxProcNumber], [TxDate], [TxStatus], [TxTooth], [TxSurface], [TxProvider], [TxVisit], [TxProposedDate], [TxComments], [TxAmount], [TxColor], [TxApptID], [TxRecallID], [TxPreAuthFiled], [TxInitClaimFiled], [TxCompletionDate], [dtmodfd], [TxEPSDT], [TxIsEmergency], [TxQuantity], [SuspendClaim], [TxFollowUp], [TxModifier1], [TxModifier2], [TxModifier3], [TxUserID], [TxFacilityId], [TxFollowUpUserID], [TxFollowUpCompleteDate], [InsuranceCategory], [PreAuthID], [PreAuthDenied], [EncounterId], [LabCharge], [ReferringPhysician], [TxInsComments], [TxDentalReference], [PrescriptionID], [OfficeID]) VALUES (@TxPatsNumber, @TxProcNumber, @TxDate, @TxStatus, @TxTooth, @TxSurface, @TxProvider, @TxVisit, @TxProposedDate, @TxComments, @TxAmount, @TxColor, @TxApptID, @TxRecallID, @TxPreAuthFiled, @TxInitClaimFiled, @TxCompletionDate, @dtmodfd, @TxEPSDT, @TxIsEmergency, @TxQuantity, @SuspendClaim, @TxFollowUp, @TxModifier1, @TxModifier2, @TxModifier3, @TxUserID, @TxFacilityId, @TxFollowUpUserID, @TxFollowUpCompleteDate, @InsuranceCategory, @PreAuthID, @PreAuthDenied, @EncounterId, @LabCharge, @ReferringPhysician, @TxInsComments, @TxDentalReference, @PrescriptionID, @OfficeID); SELECT [TxNumber] FROM [dbo].[tDentalTreatmentPlan] WHERE TxNumber = SCOPE_IDENTITY()";
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // Values that can be null in the object go through ADOHelper.NullCheck before
                    // being bound. Value-typed ones such as TxStatus, TxAmount, TxQuantity and the
                    // bool flags are bound as they are.
                    command.Parameters.AddWithValue("@TxPatsNumber", TxPatsNumber);
                    command.Parameters.AddWithValue("@TxProcNumber", ADOHelper.NullCheck(TxProcNumber));
                    command.Parameters.AddWithValue("@TxDate", TxDate);
                    command.Parameters.AddWithValue("@TxStatus", TxStatus);
                    command.Parameters.AddWithValue("@TxTooth", ADOHelper.NullCheck(TxTooth));
                    command.Parameters.AddWithValue("@TxSurface", ADOHelper.NullCheck(TxSurface));
                    command.Parameters.AddWithValue("@TxProvider", ADOHelper.NullCheck(TxProvider));
                    command.Parameters.AddWithValue("@TxVisit", ADOHelper.NullCheck(TxVisit));
                    command.Parameters.AddWithValue("@TxProposedDate", ADOHelper.NullCheck(TxProposedDate));
                    command.Parameters.AddWithValue("@TxComments", ADOHelper.NullCheck(TxComments));
                    command.Parameters.AddWithValue("@TxAmount", TxAmount);
                    command.Parameters.AddWithValue("@TxColor", ADOHelper.NullCheck(TxColor));
                    command.Parameters.AddWithValue("@TxApptID", ADOHelper.NullCheck(TxApptID));
                    command.Parameters.AddWithValue("@TxRecallID", ADOHelper.NullCheck(TxRecallID));
                    command.Parameters.AddWithValue("@TxPreAuthFiled", TxPreAuthFiled);
                    command.Parameters.AddWithValue("@TxInitClaimFiled", TxInitClaimFiled);
                    command.Parameters.AddWithValue("@TxCompletionDate", ADOHelper.NullCheck(TxCompletionDate));
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@TxEPSDT", TxEPSDT);
                    command.Parameters.AddWithValue("@TxIsEmergency", TxIsEmergency);
                    command.Parameters.AddWithValue("@TxQuantity", TxQuantity);
                    command.Parameters.AddWithValue("@SuspendClaim", SuspendClaim);
                    command.Parameters.AddWithValue("@TxFollowUp", TxFollowUp);
                    command.Parameters.AddWithValue("@TxModifier1", TxModifier1);
                    command.Parameters.AddWithValue("@TxModifier2", TxModifier2);
                    command.Parameters.AddWithValue("@TxModifier3", TxModifier3);
                    command.Parameters.AddWithValue("@TxUserID", ADOHelper.NullCheck(TxUserID));
                    command.Parameters.AddWithValue("@TxFacilityId", ADOHelper.NullCheck(TxFacilityId));
                    command.Parameters.AddWithValue("@TxFollowUpUserID", ADOHelper.NullCheck(TxFollowUpUserID));
                    command.Parameters.AddWithValue("@TxFollowUpCompleteDate", ADOHelper.NullCheck(TxFollowUpCompleteDate));
                    command.Parameters.AddWithValue("@InsuranceCategory", ADOHelper.NullCheck(InsuranceCategory));
                    command.Parameters.AddWithValue("@PreAuthID", ADOHelper.NullCheck(PreAuthID));
                    command.Parameters.AddWithValue("@PreAuthDenied", PreAuthDenied);
                    command.Parameters.AddWithValue("@EncounterId", ADOHelper.NullCheck(EncounterId));
                    command.Parameters.AddWithValue("@LabCharge", LabCharge);
                    command.Parameters.AddWithValue("@ReferringPhysician", ADOHelper.NullCheck(ReferringPhysician));
                    command.Parameters.AddWithValue("@TxInsComments", ADOHelper.NullCheck(TxInsComments));
                    command.Parameters.AddWithValue("@TxDentalReference", ADOHelper.NullCheck(TxDentalReference));
                    command.Parameters.AddWithValue("@PrescriptionID", ADOHelper.NullCheck(PrescriptionID));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    // The reader's first result set is the SELECT, so its single row holds the new
                    // TxNumber. That value is written straight into the field, because the setter
                    // is not used during data access.
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _txNumber = dr.GetInt32("TxNumber");
                            }
                        }
                    }
                }

                // Child objects are saved on the same open connection, inside the same
                // transaction.
                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// As with insert, the update and the child updates commit or roll back together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // OnUpdating stamps Dtmodfd with the current time before the parameters are built, so
            // every update writes a fresh modified time.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The row is matched only by TxNumber, and every listed column is overwritten with
                // this object's current values.
                string sql = "UPDATE [dbo].[tDentalTreatmentPlan]  SET [TxPatsNumber] = @TxPatsNumber, [TxProcNumber] = @TxProcNumber, [TxDate] = @TxDate, [TxStatus] = @TxStatus, [TxTooth] = @TxTooth, [TxSurface] = @TxSurface, [TxProvider] = @TxProvider, [TxVisit] = @TxVisit, [TxProposedDate] = @TxProposedDate, [TxComments] = @TxComments, [TxAmount] = @TxAmount, [TxColor] = @TxColor, [TxApptID] = @TxApptID, [TxRecallID] = @TxRecallID, [TxPreAuthFiled] = @TxPreAuthFiled, [TxInitClaimFiled] = @TxInitClaimFiled, [TxCompletionDate] = @TxCompletionDate, [dtmodfd] = @dtmodfd, [TxEPSDT] = @TxEPSDT, [TxIsEmergency] = @TxIsEmergency, [TxQuantity] = @TxQuantity, [SuspendClaim] = @SuspendClaim, [TxFollowUp] = @TxFollowUp, [TxModifier1] = @TxModifier1, [TxModifier2] = @TxModifier2, [TxModifier3] = @TxModifier3, [TxUserID] = @TxUserID, [TxFacilityId] = @TxFacilityId, [TxFollowUpUserID] = @TxFollowUpUserID, [TxFollowUpCompleteDate] = @TxFollowUpCompleteDate, [InsuranceCategory] = @InsuranceCategory, [PreAuthID] = @PreAuthID, [PreAuthDenied] = @PreAuthDenied, [EncounterId] = @EncounterId, [LabCharge] = @LabCharge, [ReferringPhysician] = @ReferringPhysician, [TxInsComments] = @TxInsComments, [TxDentalReference] = @TxDentalReference, [PrescriptionID] = @PrescriptionID, [OfficeID] = @OfficeID WHERE [TxNumber] = @TxNumber";
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@TxNumber", TxNumber);
                    command.Parameters.AddWithValue("@TxPatsNumber", TxPatsNumber);
                    command.Parameters.AddWithValue("@TxProcNumber", ADOHelper.NullCheck(TxProcNumber));
                    command.Parameters.AddWithValue("@TxDate", TxDate);
                    command.Parameters.AddWithValue("@TxStatus", TxStatus);
                    command.Parameters.AddWithValue("@TxTooth", ADOHelper.NullCheck(TxTooth));
                    command.Parameters.AddWithValue("@TxSurface", ADOHelper.NullCheck(TxSurface));
                    command.Parameters.AddWithValue("@TxProvider", ADOHelper.NullCheck(TxProvider));
                    command.Parameters.AddWithValue("@TxVisit", ADOHelper.NullCheck(TxVisit));
                    command.Parameters.AddWithValue("@TxProposedDate", ADOHelper.NullCheck(TxProposedDate));
                    command.Parameters.AddWithValue("@TxComments", ADOHelper.NullCheck(TxComments));
                    command.Parameters.AddWithValue("@TxAmount", TxAmount);
                    command.Parameters.AddWithValue("@TxColor", ADOHelper.NullCheck(TxColor));
                    command.Parameters.AddWithValue("@TxApptID", ADOHelper.NullCheck(TxApptID));
                    command.Parameters.AddWithValue("@TxRecallID", ADOHelper.NullCheck(TxRecallID));
                    command.Parameters.AddWithValue("@TxPreAuthFiled", TxPreAuthFiled);
                    command.Parameters.AddWithValue("@TxInitClaimFiled", TxInitClaimFiled);
                    command.Parameters.AddWithValue("@TxCompletionDate", ADOHelper.NullCheck(TxCompletionDate));
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@TxEPSDT", TxEPSDT);
                    command.Parameters.AddWithValue("@TxIsEmergency", TxIsEmergency);
                    command.Parameters.AddWithValue("@TxQuantity", TxQuantity);
                    command.Parameters.AddWithValue("@SuspendClaim", SuspendClaim);
                    command.Parameters.AddWithValue("@TxFollowUp", TxFollowUp);
                    command.Parameters.AddWithValue("@TxModifier1", TxModifier1);
                    command.Parameters.AddWithValue("@TxModifier2", TxModifier2);
                    command.Parameters.AddWithValue("@TxModifier3", TxModifier3);
                    command.Parameters.AddWithValue("@TxUserID", ADOHelper.NullCheck(TxUserID));
                    command.Parameters.AddWithValue("@TxFacilityId", ADOHelper.NullCheck(TxFacilityId));
                    command.Parameters.AddWithValue("@TxFollowUpUserID", ADOHelper.NullCheck(TxFollowUpUserID));
                    command.Parameters.AddWithValue("@TxFollowUpCompleteDate", ADOHelper.NullCheck(TxFollowUpCompleteDate));
                    command.Parameters.AddWithValue("@InsuranceCategory", ADOHelper.NullCheck(InsuranceCategory));
                    command.Parameters.AddWithValue("@PreAuthID", ADOHelper.NullCheck(PreAuthID));
                    command.Parameters.AddWithValue("@PreAuthDenied", PreAuthDenied);
                    command.Parameters.AddWithValue("@EncounterId", ADOHelper.NullCheck(EncounterId));
                    command.Parameters.AddWithValue("@LabCharge", LabCharge);
                    command.Parameters.AddWithValue("@ReferringPhysician", ADOHelper.NullCheck(ReferringPhysician));
                    command.Parameters.AddWithValue("@TxInsComments", ADOHelper.NullCheck(TxInsComments));
                    command.Parameters.AddWithValue("@TxDentalReference", ADOHelper.NullCheck(TxDentalReference));
                    command.Parameters.AddWithValue("@PrescriptionID", ADOHelper.NullCheck(PrescriptionID));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // When no row has this TxNumber, for example after another user deleted
                        // it, zero rows change and DBConcurrencyException is raised.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }

                // Children are updated on the same connection and inside the same transaction as
                // the row.
                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// CSLA calls this when an object marked for deletion is saved. It deletes by the object's
        /// own TxNumber through the criteria path.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TDentalTreatmentPlanCriteria(_txNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TDentalTreatmentPlanCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag, as in fetch. If no row is
            // deleted, DBConcurrencyException is raised.
            string sql = string.Format("DELETE FROM [dbo].[tDentalTreatmentPlan] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                }

            }
        }

        public static bool Exists(TDentalTreatmentPlanCriteria criteria)
        {
            // Delegates to ExistsCommand, using the same criteria type as fetch and delete.
            return ExistsCommand.Execute(criteria);
        }
        #endregion

        /// <summary>
        /// A pass through method to Save.
        /// </summary>
        /// <returns></returns>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport() { return this.Save(); }

        #region Csla

        #region Business Methods

        /// <summary>
        /// Every property below stores its value in a private field, registered as
        /// RelationshipTypes.PrivateField. GetProperty and SetProperty still apply CSLA's
        /// authorization, rules, change notification and dirty tracking, while Map and the insert
        /// write the fields directly.
        /// </summary>
        private int _txNumber = _txNumberProperty.DefaultValue;
        /// <summary>
        /// Marks TxNumber as the primary key and an identity value for data-bound tools. Its setter
        /// is internal, and the insert fills the field from SCOPE_IDENTITY.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int TxNumber
        {
            get { return GetProperty(_txNumberProperty, _txNumber); }
            internal set { SetProperty(_txNumberProperty, ref _txNumber, value); }
        }
        private int _txPatsNumber = _txPatsNumberProperty.DefaultValue;
        /// <summary>
        /// Patient number; GetByTxPatsNumber filters on it.
        /// </summary>
        public int TxPatsNumber
        {
            get { return GetProperty(_txPatsNumberProperty, _txPatsNumber); }
            set { SetProperty(_txPatsNumberProperty, ref _txPatsNumber, value); }
        }
        /// <summary>
        /// Key into TInsProcCodeList.All for the procedure text properties. Null or 0 means no
        /// procedure, as on notes.
        /// </summary>
        private int? _txProcNumber = _txProcNumberProperty.DefaultValue;
        public int? TxProcNumber
        {
            get { return GetProperty(_txProcNumberProperty, _txProcNumber); }
            set { SetProperty(_txProcNumberProperty, ref _txProcNumber, value); }
        }
        /// <summary>
        /// Treatment date. It is also the sort date for most rows and the history date for custom
        /// charges.
        /// </summary>
        private DateTime _txDate = _txDateProperty.DefaultValue;
        public DateTime TxDate
        {
            get { return GetProperty(_txDateProperty, _txDate); }
            set { SetProperty(_txDateProperty, ref _txDate, value); }
        }
        private int _txStatus = _txStatusProperty.DefaultValue;
        /// <summary>
        /// Stored as a plain integer. TxStatus_Enum, the provider rule, OnFetched and OnUpdating
        /// all compare it with TxStatusENUM values.
        /// </summary>
        public int TxStatus
        {
            get { return GetProperty(_txStatusProperty, _txStatus); }
            set { SetProperty(_txStatusProperty, ref _txStatus, value); }
        }
        private string _txTooth = _txToothProperty.DefaultValue;
        /// <summary>
        /// Tooth text, limited to 4 characters by a MaxLength rule. Quadrant and
        /// CanPrintToothNumber read it.
        /// </summary>
        public string TxTooth
        {
            get { return GetProperty(_txToothProperty, _txTooth); }
            set { SetProperty(_txToothProperty, ref _txTooth, value); }
        }
        private int? _txSurface = _txSurfaceProperty.DefaultValue;
        /// <summary>
        /// Surface bit flags as an integer. SurfaceFlags reads null as 0, and GetToothSurfaceFlag
        /// builds the value from letters.
        /// </summary>
        public int? TxSurface
        {
            get { return GetProperty(_txSurfaceProperty, _txSurface); }
            set { SetProperty(_txSurfaceProperty, ref _txSurface, value); }
        }
        private int? _txProvider = _txProviderProperty.DefaultValue;
        /// <summary>
        /// Provider key, matched against OCADocPrimary in ProviderName. It must be non-null and
        /// non-zero once TxStatus is STATUS_COMPLETE.
        /// </summary>
        public int? TxProvider
        {
            get { return GetProperty(_txProviderProperty, _txProvider); }
            set { SetProperty(_txProviderProperty, ref _txProvider, value); }
        }
        private int? _txVisit = _txVisitProperty.DefaultValue;
        public int? TxVisit
        {
            get { return GetProperty(_txVisitProperty, _txVisit); }
            set { SetProperty(_txVisitProperty, ref _txVisit, value); }
        }
        private DateTime? _txProposedDate = _txProposedDateProperty.DefaultValue;
        public DateTime? TxProposedDate
        {
            get { return GetProperty(_txProposedDateProperty, _txProposedDate); }
            set { SetProperty(_txProposedDateProperty, ref _txProposedDate, value); }
        }
        private string _txComments = _txCommentsProperty.DefaultValue;
        public string TxComments
        {
            get { return GetProperty(_txCommentsProperty, _txComments); }
            set { SetProperty(_txCommentsProperty, ref _txComments, value); }
        }
        private decimal _txAmount = _txAmountProperty.DefaultValue;
        /// <summary>
        /// Stored as decimal and bound without NullCheck, because it can never be null.
        /// </summary>
        public decimal TxAmount
        {
            get { return GetProperty(_txAmountProperty, _txAmount); }
            set { SetProperty(_txAmountProperty, ref _txAmount, value); }
        }
        private string _txColor = _txColorProperty.DefaultValue;
        public string TxColor
        {
            get { return GetProperty(_txColorProperty, _txColor); }
            set { SetProperty(_txColorProperty, ref _txColor, value); }
        }
        private int? _txApptID = _txApptIDProperty.DefaultValue;
        public int? TxApptID
        {
            get { return GetProperty(_txApptIDProperty, _txApptID); }
            set { SetProperty(_txApptIDProperty, ref _txApptID, value); }
        }
        private int? _txRecallID = _txRecallIDProperty.DefaultValue;
        public int? TxRecallID
        {
            get { return GetProperty(_txRecallIDProperty, _txRecallID); }
            set { SetProperty(_txRecallIDProperty, ref _txRecallID, value); }
        }
        private bool _txPreAuthFiled = _txPreAuthFiledProperty.DefaultValue;
        public bool TxPreAuthFiled
        {
            get { return GetProperty(_txPreAuthFiledProperty, _txPreAuthFiled); }
            set { SetProperty(_txPreAuthFiledProperty, ref _txPreAuthFiled, value); }
        }
        private bool _txInitClaimFiled = _txInitClaimFiledProperty.DefaultValue;
        public bool TxInitClaimFiled
        {
            get { return GetProperty(_txInitClaimFiledProperty, _txInitClaimFiled); }
            set { SetProperty(_txInitClaimFiledProperty, ref _txInitClaimFiled, value); }
        }
        private DateTime? _txCompletionDate = _txCompletionDateProperty.DefaultValue;
        /// <summary>
        /// Chosen as the history sort date for completed and reverse-resubmitted rows. OnUpdating
        /// sends an alert when a scheduled or not-scheduled row still has this date set.
        /// </summary>
        public DateTime? TxCompletionDate
        {
            get { return GetProperty(_txCompletionDateProperty, _txCompletionDate); }
            set { SetProperty(_txCompletionDateProperty, ref _txCompletionDate, value); }
        }
        private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
        /// <summary>
        /// Modified time. DataPortal_Create sets it, OnUpdating overwrites it on every update, and
        /// OnFetched uses it as the history date for error, in-progress and out-to-lab rows.
        /// </summary>
        public DateTime? Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }
        private bool _txEPSDT = _txEPSDTProperty.DefaultValue;
        public bool TxEPSDT
        {
            get { return GetProperty(_txEPSDTProperty, _txEPSDT); }
            set { SetProperty(_txEPSDTProperty, ref _txEPSDT, value); }
        }
        private bool _txIsEmergency = _txIsEmergencyProperty.DefaultValue;
        public bool TxIsEmergency
        {
            get { return GetProperty(_txIsEmergencyProperty, _txIsEmergency); }
            set { SetProperty(_txIsEmergencyProperty, ref _txIsEmergency, value); }
        }
        private int _txQuantity = _txQuantityProperty.DefaultValue;
        /// <summary>
        /// Non-nullable integer bound directly; the modifier fields below are handled the same way.
        /// </summary>
        public int TxQuantity
        {
            get { return GetProperty(_txQuantityProperty, _txQuantity); }
            set { SetProperty(_txQuantityProperty, ref _txQuantity, value); }
        }
        private bool _suspendClaim = _suspendClaimProperty.DefaultValue;
        public bool SuspendClaim
        {
            get { return GetProperty(_suspendClaimProperty, _suspendClaim); }
            set { SetProperty(_suspendClaimProperty, ref _suspendClaim, value); }
        }
        private bool _txFollowUp = _txFollowUpProperty.DefaultValue;
        public bool TxFollowUp
        {
            get { return GetProperty(_txFollowUpProperty, _txFollowUp); }
            set { SetProperty(_txFollowUpProperty, ref _txFollowUp, value); }
        }
        private int _txModifier1 = _txModifier1Property.DefaultValue;
        public int TxModifier1
        {
            get { return GetProperty(_txModifier1Property, _txModifier1); }
            set { SetProperty(_txModifier1Property, ref _txModifier1, value); }
        }
        private int _txModifier2 = _txModifier2Property.DefaultValue;
        public int TxModifier2
        {
            get { return GetProperty(_txModifier2Property, _txModifier2); }
            set { SetProperty(_txModifier2Property, ref _txModifier2, value); }
        }
        private int _txModifier3 = _txModifier3Property.DefaultValue;
        public int TxModifier3
        {
            get { return GetProperty(_txModifier3Property, _txModifier3); }
            set { SetProperty(_txModifier3Property, ref _txModifier3, value); }
        }
        private string _txUserID = _txUserIDProperty.DefaultValue;
        public string TxUserID
        {
            get { return GetProperty(_txUserIDProperty, _txUserID); }
            set { SetProperty(_txUserIDProperty, ref _txUserID, value); }
        }
        private string _txFacilityId = _txFacilityIdProperty.DefaultValue;
        public string TxFacilityId
        {
            get { return GetProperty(_txFacilityIdProperty, _txFacilityId); }
            set { SetProperty(_txFacilityIdProperty, ref _txFacilityId, value); }
        }
        private string _txFollowUpUserID = _txFollowUpUserIDProperty.DefaultValue;
        public string TxFollowUpUserID
        {
            get { return GetProperty(_txFollowUpUserIDProperty, _txFollowUpUserID); }
            set { SetProperty(_txFollowUpUserIDProperty, ref _txFollowUpUserID, value); }
        }
        private DateTime? _txFollowUpCompleteDate = _txFollowUpCompleteDateProperty.DefaultValue;
        public DateTime? TxFollowUpCompleteDate
        {
            get { return GetProperty(_txFollowUpCompleteDateProperty, _txFollowUpCompleteDate); }
            set { SetProperty(_txFollowUpCompleteDateProperty, ref _txFollowUpCompleteDate, value); }
        }
        private string _insuranceCategory = _insuranceCategoryProperty.DefaultValue;
        public string InsuranceCategory
        {
            get { return GetProperty(_insuranceCategoryProperty, _insuranceCategory); }
            set { SetProperty(_insuranceCategoryProperty, ref _insuranceCategory, value); }
        }
        private string _preAuthID = _preAuthIDProperty.DefaultValue;
        public string PreAuthID
        {
            get { return GetProperty(_preAuthIDProperty, _preAuthID); }
            set { SetProperty(_preAuthIDProperty, ref _preAuthID, value); }
        }
        private bool _preAuthDenied = _preAuthDeniedProperty.DefaultValue;
        public bool PreAuthDenied
        {
            get { return GetProperty(_preAuthDeniedProperty, _preAuthDenied); }
            set { SetProperty(_preAuthDeniedProperty, ref _preAuthDenied, value); }
        }
        private string _encounterId = _encounterIdProperty.DefaultValue;
        public string EncounterId
        {
            get { return GetProperty(_encounterIdProperty, _encounterId); }
            set { SetProperty(_encounterIdProperty, ref _encounterId, value); }
        }
        private decimal _labCharge = _labChargeProperty.DefaultValue;
        public decimal LabCharge
        {
            get { return GetProperty(_labChargeProperty, _labCharge); }
            set { SetProperty(_labChargeProperty, ref _labCharge, value); }
        }
        private string _referringPhysician = _referringPhysicianProperty.DefaultValue;
        public string ReferringPhysician
        {
            get { return GetProperty(_referringPhysicianProperty, _referringPhysician); }
            set { SetProperty(_referringPhysicianProperty, ref _referringPhysician, value); }
        }
        private string _txInsComments = _txInsCommentsProperty.DefaultValue;
        public string TxInsComments
        {
            get { return GetProperty(_txInsCommentsProperty, _txInsComments); }
            set { SetProperty(_txInsCommentsProperty, ref _txInsComments, value); }
        }
        private int? _txDentalReference = _txDentalReferenceProperty.DefaultValue;
        /// <summary>
        /// Row number of another treatment this one refers to. OnFetched uses it to give notes
        /// their referenced row's sort date.
        /// </summary>
        public int? TxDentalReference
        {
            get { return GetProperty(_txDentalReferenceProperty, _txDentalReference); }
            set { SetProperty(_txDentalReferenceProperty, ref _txDentalReference, value); }
        }
        private string _prescriptionID = _prescriptionIDProperty.DefaultValue;
        public string PrescriptionID
        {
            get { return GetProperty(_prescriptionIDProperty, _prescriptionID); }
            set { SetProperty(_prescriptionIDProperty, ref _prescriptionID, value); }
        }
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
        /// Overwritten by OnInserting on every insert, so a value set before the first save does
        /// not reach the database.
        /// </summary>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }


        /// <summary>
        /// The registrations are static, so they are already initialized when any instance field
        /// initializer above reads DefaultValue. Nullable and string registrations pass null as the
        /// default, so those fields start as null.
        /// </summary>
        private static readonly PropertyInfo<int> _txNumberProperty = RegisterProperty<int>(p => p.TxNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _txPatsNumberProperty = RegisterProperty<int>(p => p.TxPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txProcNumberProperty = RegisterProperty<int?>(p => p.TxProcNumber, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _txDateProperty = RegisterProperty<DateTime>(p => p.TxDate, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _txStatusProperty = RegisterProperty<int>(p => p.TxStatus, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txToothProperty = RegisterProperty<string>(p => p.TxTooth, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txSurfaceProperty = RegisterProperty<int?>(p => p.TxSurface, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txProviderProperty = RegisterProperty<int?>(p => p.TxProvider, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txVisitProperty = RegisterProperty<int?>(p => p.TxVisit, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _txProposedDateProperty = RegisterProperty<DateTime?>(p => p.TxProposedDate, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txCommentsProperty = RegisterProperty<string>(p => p.TxComments, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _txAmountProperty = RegisterProperty<decimal>(p => p.TxAmount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txColorProperty = RegisterProperty<string>(p => p.TxColor, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txApptIDProperty = RegisterProperty<int?>(p => p.TxApptID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txRecallIDProperty = RegisterProperty<int?>(p => p.TxRecallID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _txPreAuthFiledProperty = RegisterProperty<bool>(p => p.TxPreAuthFiled, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _txInitClaimFiledProperty = RegisterProperty<bool>(p => p.TxInitClaimFiled, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _txCompletionDateProperty = RegisterProperty<DateTime?>(p => p.TxCompletionDate, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _txEPSDTProperty = RegisterProperty<bool>(p => p.TxEPSDT, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _txIsEmergencyProperty = RegisterProperty<bool>(p => p.TxIsEmergency, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _txQuantityProperty = RegisterProperty<int>(p => p.TxQuantity, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _suspendClaimProperty = RegisterProperty<bool>(p => p.SuspendClaim, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _txFollowUpProperty = RegisterProperty<bool>(p => p.TxFollowUp, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _txModifier1Property = RegisterProperty<int>(p => p.TxModifier1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _txModifier2Property = RegisterProperty<int>(p => p.TxModifier2, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _txModifier3Property = RegisterProperty<int>(p => p.TxModifier3, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txUserIDProperty = RegisterProperty<string>(p => p.TxUserID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txFacilityIdProperty = RegisterProperty<string>(p => p.TxFacilityId, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txFollowUpUserIDProperty = RegisterProperty<string>(p => p.TxFollowUpUserID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _txFollowUpCompleteDateProperty = RegisterProperty<DateTime?>(p => p.TxFollowUpCompleteDate, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _insuranceCategoryProperty = RegisterProperty<string>(p => p.InsuranceCategory, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _preAuthIDProperty = RegisterProperty<string>(p => p.PreAuthID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _preAuthDeniedProperty = RegisterProperty<bool>(p => p.PreAuthDenied, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _encounterIdProperty = RegisterProperty<string>(p => p.EncounterId, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _labChargeProperty = RegisterProperty<decimal>(p => p.LabCharge, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _referringPhysicianProperty = RegisterProperty<string>(p => p.ReferringPhysician, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _txInsCommentsProperty = RegisterProperty<string>(p => p.TxInsComments, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _txDentalReferenceProperty = RegisterProperty<int?>(p => p.TxDentalReference, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _prescriptionIDProperty = RegisterProperty<string>(p => p.PrescriptionID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        #endregion // Business Methods

        #region Data Access Methods

        private void OnFetched()
        {
            #region SmileLink Specific Adds
            // A null or zero reference keeps the row's own TxDate. Map turns a database null in
            // TxDentalReference into 0, so such rows take this branch. A non-note row, or a note
            // with a negative reference, falls to the final else and also keeps TxDate.
            if (TxDentalReference == null || TxDentalReference == 0)
                this.TxDateToSort = TxDate;
            else if (TxStatus == (int)TxStatusENUM.STATUS_NOTE && TxDentalReference != null && TxDentalReference > 0)
            {
                // A note with a positive reference sorts under the referenced row's TxDate.
                // GetByTxNumber runs a full fetch, whose own OnFetched may fetch again if that row
                // is also a note with a reference.
                var trx = GetByTxNumber(TxDentalReference.Value);
                if (trx != null)
                    this.TxDateToSort = trx.TxDate;
            }
            else
                this.TxDateToSort = TxDate;

            // The history date depends on status. Completed or reverse-resubmitted rows use the
            // completion date, custom charges use TxDate, and error, in-progress and out-to-lab
            // rows use Dtmodfd. Every other status gets null. The TxHistDateToSort getter later
            // drops the time part.
            if ((TxStatus == (int)TxStatusENUM.STATUS_COMPLETE || TxStatus == (int)TxStatusENUM.STATUS_REVERSE_RESUBMIT))
            {
                this._TxHistDateToSort = this.TxCompletionDate;
            }
            else if (TxStatus == (int)TxStatusENUM.STATUS_CUSTOM_CHARGE)
            {
                this._TxHistDateToSort = this.TxDate;
            }
            else if (TxStatus == (int)TxStatusENUM.STATUS_ERROR || TxStatus == (int)TxStatusENUM.STATUS_IN_PROGRESS || TxStatus == (int)TxStatusENUM.STATUS_OUT_TO_LAB)
            {
                this._TxHistDateToSort = this.Dtmodfd;
            }
            else
            {
                this._TxHistDateToSort = null;
            }
            #endregion
        }

        private void OnInserting(ref bool cancel)
        {
            // Replaces any OfficeID the caller set, so every insert made through DataPortal_Insert
            // stores the configured office.
            OfficeID = TConfig.Current.OfficeId;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Runs on every update, before the status check, so the new stamp is written even when
            // the alert below is sent.
            Dtmodfd = DateTimer.Now;
            // A scheduled or not-scheduled row that still has a completion date triggers an alert
            // mail, but only when ApplicationInformation.IsAllProduction() is true. Cancel is
            // never set, so the update continues unchanged afterwards.
            if (TxStatus_Enum == TxStatusENUM.STATUS_NOT_SCHEDULED || TxStatus_Enum == TxStatusENUM.STATUS_SCHEDULED)
            {
                if (TxCompletionDate.HasValue)
                {
                    if(ApplicationInformation.IsAllProduction())
                    {
                        // The message body lists the machine name, TxNumber, patient number and
                        // configured entity code, separated by Environment.NewLine line breaks.
                        Utilities.Emailer.SendMail("alerts@practice-alerts.example", "alerts@practice-alerts.example", "Critical Issue - Treatment Completion Date Issue",
                             string.Format(  "Machine Name: {4}{3}{3}This account will need to be reviewed ASAP. {3}{3}Treatments are being set to UNSCHEDULED/SCHEDULED and the completion date still has a value! {3}{3}TxNumber: {0}{3}PatsNumber: {1}{3}EntityCode: {2}",
                                              TxNumber, TxPatsNumber, TConfig.Current.ConfigECODE, Environment.NewLine, System.Environment.MachineName) );
                    }
                }
            }
        }
        #endregion // Data Access Methods

        /// <summary>
        /// Used to map the SafeDataReader object to the properties.
        /// </summary>
        /// <remarks>
        /// Note that values are set directly into the underlying variables, not via
        /// the property methods. This is OK because the BypassPropertyChecks
        /// mechanism is used to avoid checking authorization or broken rules for
        /// this type. That is the standard way to do this.
        /// </remarks>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _txNumber = reader.GetInt32("TxNumber");
                _txPatsNumber = reader.GetInt32("TxPatsNumber");
                // Nullable columns are tested with IsDBNull first, so a database null stays null
                // in the object instead of becoming 0 or a minimum date.
                _txProcNumber = !reader.IsDBNull("TxProcNumber") ? (int?)reader.GetInt32("TxProcNumber") : null;
                _txDate = reader.GetDateTime("TxDate");
                _txStatus = reader.GetInt32("TxStatus");
                // CSLA's SafeDataReader.GetString returns an empty string for a database null, so
                // string fields read this way are never null after a fetch.
                _txTooth = reader.GetString("TxTooth");
                _txSurface = !reader.IsDBNull("TxSurface") ? (int?)reader.GetInt32("TxSurface") : null;
                _txProvider = !reader.IsDBNull("TxProvider") ? (int?)reader.GetInt32("TxProvider") : null;
                _txVisit = !reader.IsDBNull("TxVisit") ? (int?)reader.GetInt32("TxVisit") : null;
                _txProposedDate = !reader.IsDBNull("TxProposedDate") ? (DateTime?)reader.GetDateTime("TxProposedDate") : null;
                _txComments = reader.GetString("TxComments");
                _txAmount = reader.GetDecimal("TxAmount");
                _txColor = reader.GetString("TxColor");
                _txApptID = !reader.IsDBNull("TxApptID") ? (int?)reader.GetInt32("TxApptID") : null;
                _txRecallID = !reader.IsDBNull("TxRecallID") ? (int?)reader.GetInt32("TxRecallID") : null;
                _txPreAuthFiled = reader.GetBoolean("TxPreAuthFiled");
                _txInitClaimFiled = reader.GetBoolean("TxInitClaimFiled");
                _txCompletionDate = !reader.IsDBNull("TxCompletionDate") ? (DateTime?)reader.GetDateTime("TxCompletionDate") : null;
                _dtmodfd = !reader.IsDBNull("dtmodfd") ? (DateTime?)reader.GetDateTime("dtmodfd") : null;
                _txEPSDT = reader.GetBoolean("TxEPSDT");
                _txIsEmergency = reader.GetBoolean("TxIsEmergency");
                _txQuantity = reader.GetInt32("TxQuantity");
                _suspendClaim = reader.GetBoolean("SuspendClaim");
                _txFollowUp = reader.GetBoolean("TxFollowUp");
                _txModifier1 = reader.GetInt32("TxModifier1");
                _txModifier2 = reader.GetInt32("TxModifier2");
                _txModifier3 = reader.GetInt32("TxModifier3");
                _txUserID = reader.GetString("TxUserID");
                _txFacilityId = reader.GetString("TxFacilityId");
                _txFollowUpUserID = reader.GetString("TxFollowUpUserID");
                _txFollowUpCompleteDate = !reader.IsDBNull("TxFollowUpCompleteDate") ? (DateTime?)reader.GetDateTime("TxFollowUpCompleteDate") : null;
                _insuranceCategory = reader.GetString("InsuranceCategory");
                _preAuthID = reader.GetString("PreAuthID");
                _preAuthDenied = reader.GetBoolean("PreAuthDenied");
                _encounterId = reader.GetString("EncounterId");
                _labCharge = reader.GetDecimal("LabCharge");
                _referringPhysician = reader.GetString("ReferringPhysician");
                _txInsComments = reader.GetString("TxInsComments");
                // Read with GetInt32 and then wrapped, so a database null arrives as 0 rather than
                // null. OnFetched treats 0 the same as having no reference.
                _txDentalReference = new int?(reader.GetInt32("TxDentalReference"));
                _prescriptionID = reader.GetString("PrescriptionID");
                _officeID = reader.GetInt32("OfficeID");
            }

            // MarkOld clears the new and dirty flags, so a later Save runs DataPortal_Update
            // instead of an insert.
            MarkOld();
        }

        #region Factory Methods
        /// <summary>
        /// Helpers that start objects in memory without saving them.
        /// </summary>
        public static class Factory
        {
            public static TDentalTreatmentPlan TreatmentNote_Start(int PatsNumber, string Note)
            {
                // Creation goes through the data portal, so rules are checked and Dtmodfd is
                // stamped. The object is not saved until the caller calls Save, which inserts it.
                TDentalTreatmentPlan trx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                trx.TxPatsNumber = PatsNumber;
                trx.TxComments = Note;
                // The status comes from TreatmentResolver.TxStatus rather than TxStatusENUM.
                // Procedure, tooth, provider and the other fields keep their creation defaults
                // unless the caller sets them.
                trx.TxStatus = (int)TreatmentResolver.TxStatus.STATUS_NOTES;

                return trx;
            }
        }
        #endregion

        #endregion // Csla
    }
}
