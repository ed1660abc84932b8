/*
 * Keeps an in-memory cache of patient, appointment and queuing digests and brings it up to date
 * with delta queries instead of full reloads. DigestManager.Current lazily builds one shared
 * manager. Refresh or RefreshAsync asks GetDTO which bags are due, passes that request to the data
 * layer, and hands each returned list to the matching bag's Refresh along with a timestamp taken
 * before the query. DigestResultDTO carries the rows the data layer reads. AppointmentDigestBag
 * merges appointment rows into AppointmentDigest objects by ApptID, and the Update...List methods
 * copy bag contents into lists owned by the caller.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Csla;
using NLog;
using DPMS.Business.Queuing;
using DPMS.Business.Caching.Digest.DTO;
using DPMS.Business.Maint;

namespace DPMS.Business.Caching.Digest {

    #region DigestManager Dependencies

    /// <summary>
    /// Owns the digest bags and the data source, and decides per bag whether a refresh is due from
    /// each bag's LastModified and SkipRefreshInterval.
    /// </summary>
    public class DigestManager : IDigestManager {

        #region Constructor Methods

        /// <summary>
        /// Data source used by both Refresh and RefreshAsync; it is set only through
        /// NewManager(IDigestDAL).
        /// </summary>
        private IDigestDAL _DAL;
        /// <summary>
        /// The bags are public because AppointmentDigest.PatDigest reads the patient bag directly
        /// through DigestManager.Current.
        /// </summary>
        public PatientDigestBag _PatientDigestBag;
        public QueuingDigestBag _QueuingDigestBag;
        public AppointmentDigestBag _AppointmentDigestBag;
        public DockingDigestBag _DockingDigestBag;
        /// <summary>
        /// Milliseconds a bag stays fresh after its last refresh; GetDTO leaves a bag out of the
        /// request while it is younger than this unless the refresh is forced.
        /// </summary>
        public int SkipRefreshInterval { get; set; }

        /// <summary>
        /// Leaves the DAL and all bags null; only NewManager fills them, so a manager built with
        /// this constructor cannot refresh.
        /// </summary>
        public DigestManager() { }

        private static DigestManager _Current;
        /// <summary>
        /// Built on first read with the default DigestDAL and then reused by every caller,
        /// including AppointmentDigest.PatDigest.
        /// </summary>
        public static DigestManager Current {
            get {
                if (_Current == null) { _Current = NewManager(); }
                return _Current;
            }
        }

        /// <summary>
        /// The appointment bag is tied to today's date when the manager is created, and GetDTO
        /// sends that date with every request.
        /// </summary>
        public static DigestManager NewManager(IDigestDAL dal) {
            return new DigestManager {
                SkipRefreshInterval = 5000,
                _DAL = dal,
                _PatientDigestBag = new PatientDigestBag(),
                _AppointmentDigestBag = new AppointmentDigestBag(DateTime.Today),
                _QueuingDigestBag = new QueuingDigestBag()
            };
        }

        private static DigestManager NewManager() {
            return NewManager(new DigestDAL());
        }

        /// <summary>
        /// The next read of Current builds a new manager with empty bags, so its first refresh
        /// requests every digest again; objects that still hold the old manager or its bags keep
        /// them.
        /// </summary>
        public static void ResetManager() {
            _Current = null;
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Static, so one count is shared by all managers; it feeds only the trace messages of the
        /// two refresh methods.
        /// </summary>
        private static int refreshcount;

        /// <summary>
        /// Returns a new T filled from the shared patient bag, running a patient-only Refresh first
        /// when the bag reports it is not loaded.
        /// </summary>
        public static T PatientDigest_GetCurrent<T>() where T : IList<IPatientDigest>, new() {

            var rtnVal = new T();


            #region Load Patient Digest
            if (!Current._PatientDigestBag.IsLoaded) {
                var criteria = new DigestCriteria {
                    PatDigestFlag = true,
                };
                Current.Refresh(criteria);
            }
            // The list is empty at this point, so every distinct digest in the bag is copied into
            // it.
            Current.UpdatePatientDigestList(rtnVal);
            #endregion


            return rtnVal;

        }

        /// <summary>
        /// This is to create a DTO for calling the server with a delta
        /// </summary>
        /// <param name="criteria">a DigestCriteria containing the Queries</param>
        /// <param name="refreshDateTime">the current time according to server</param>
        /// <param name="forcedRefresh">a flag that will override the skip and include it in the delta</param>
        /// <returns>a DTO that will contain the delta query parameters</returns>
        public CriteriaDTO GetDTO(DigestCriteria criteria, DateTime refreshDateTime, bool forcedRefresh = false) {
            var dto = new CriteriaDTO();
            #region Get Patient DTO
            if (criteria.PatDigestFlag) {
                // Example: LastModified 10:00:00, interval 5000 ms, refreshDateTime 10:00:03 gives
                // 10:00:05, which is not earlier, so the patient field stays unset and Refresh
                // leaves that bag alone; at 10:00:06 the bag is requested with 10:00:00 as the
                // delta start.
                if (forcedRefresh || _PatientDigestBag.LastModified.AddMilliseconds(SkipRefreshInterval) < refreshDateTime) {
                    dto.PatientDtModfd = _PatientDigestBag.LastModified;
                }
            }
            #endregion
            #region Get Today's Schedule
            if (criteria.ApptDigestFlag) {
                if (forcedRefresh || _AppointmentDigestBag.LastModified.AddMilliseconds(SkipRefreshInterval) < refreshDateTime) {
                    dto.TodayApptModfd = _AppointmentDigestBag.LastModified;
                }
            }
            #endregion
            #region Get Queuing Board
            if (criteria.QueuingDigestFlag) {
                if (forcedRefresh || _QueuingDigestBag.LastModified.AddMilliseconds(SkipRefreshInterval) < refreshDateTime) {
                    dto.QueuingDtModfd = _QueuingDigestBag.LastModified;
                }
            }
            #endregion
            // Sent whether or not the appointment bag is requested.
            dto.TodayScheduleDate = _AppointmentDigestBag.ScheduleDate;
            return dto;
        }

        /// <summary>
        /// Runs synchronously. Each bag is updated only when its flag is set and GetDTO put its
        /// timestamp into the request, so skipped bags keep their old LastModified.
        /// </summary>
        public void Refresh(DigestCriteria Criteria, bool forcedRefresh = false) {
            LogManager.GetCurrentClassLogger().Trace($"Refresh ({++refreshcount})");
            // Taken before the query runs and stored as the LastModified of each bag included in
            // the request, so the next delta window starts no later than this query did.
            DateTime refreshDateTime = DateTimer.Now;
            var dto = GetDTO(Criteria, refreshDateTime, forcedRefresh);
            #region Load Lists
            // Called even when GetDTO left every bag out; the result is then ignored.
            var resultDTO = _DAL.GetData(this, dto);
            if (Criteria.PatDigestFlag && dto.PatientDtModfd != null)
                _PatientDigestBag.Refresh(resultDTO.PatientDigestList, refreshDateTime);
            if (Criteria.QueuingDigestFlag && dto.QueuingDtModfd != null)
                _QueuingDigestBag.Refresh(resultDTO.QueuingDigestList, refreshDateTime);
            if (Criteria.ApptDigestFlag && dto.TodayApptModfd != null)
                _AppointmentDigestBag.Refresh(resultDTO.ApptDigestList, refreshDateTime);
            #endregion
        }

        /// <summary>
        /// Same steps as Refresh, but the data call runs on a task-pool thread; the bag updates
        /// happen after the await, on whatever context resumes it.
        /// </summary>
        public async Task RefreshAsync(DigestCriteria Criteria, bool forcedRefresh = false) {
            LogManager.GetCurrentClassLogger().Trace($"RefreshAsync ({++refreshcount})");
            DateTime refreshDateTime = DateTimer.Now;
            var dto = GetDTO(Criteria, refreshDateTime, forcedRefresh);
            #region Load Lists
            // dto is built before the task starts and is not changed afterwards.
            var resultDTO = await Task.Factory.StartNew(() => _DAL.GetData(this, dto));
            if (Criteria.PatDigestFlag && dto.PatientDtModfd != null) {
                _PatientDigestBag.Refresh(resultDTO.PatientDigestList, refreshDateTime);
            }
            if (Criteria.QueuingDigestFlag && dto.QueuingDtModfd != null) {
                _QueuingDigestBag.Refresh(resultDTO.QueuingDigestList, refreshDateTime);
            }
            if (Criteria.ApptDigestFlag && dto.TodayApptModfd != null) {
                _AppointmentDigestBag.Refresh(resultDTO.ApptDigestList, refreshDateTime);
            }
            #endregion
        }

        /// <summary>
        /// Adds to the caller's list every digest in the patient bag that the list does not already
        /// hold; nothing is removed or updated in place.
        /// </summary>
        public void UpdatePatientDigestList(IList<IPatientDigest> ListToBeUpdated) {
            var timer = Stopwatch.StartNew();
            // Except also drops duplicates within the bag, and ToList takes a fixed copy before
            // the caller's list is changed.
            var toBeAdded = _PatientDigestBag.Except(ListToBeUpdated).ToList();
            foreach (var item in toBeAdded) {
                ListToBeUpdated.Add(item);
            }
            timer.Stop();
            LogManager.GetCurrentClassLogger().Debug("UpdatePatientDigestList: {0}ms", timer.ElapsedMilliseconds);
        }

        public void UpdatePatientDigestList(IList<IPatientDigest> ListToBeUpdated, Func<IPatientDigest, bool> filter) {
            var timer = Stopwatch.StartNew();
            // The filter runs after the already-present items are removed, so it only limits which
            // new items are added.
            var toBeAdded = _PatientDigestBag.Except(ListToBeUpdated).Where(filter).ToList();
            foreach (var item in toBeAdded) {
                ListToBeUpdated.Add(item);
            }
            timer.Stop();
            LogManager.GetCurrentClassLogger().Debug("UpdatePatientDigestList: {0}ms", timer.ElapsedMilliseconds);
        }

        /// <summary>
        /// Brings a caller's queuing list in line with the bag. It adds bag items that are not in
        /// stage -1 and not yet listed, then removes items the bag marks with stage -1. When the
        /// clear-checked-out setting is on, it also leaves out and removes items that have sat at
        /// the highest-numbered active station for longer than the configured minutes.
        /// </summary>
        public void UpdateQueuingDigestList(IList ListToBeUpdated) {
            var sortedQBStations = from a in TQueuingStationList.ActiveStations
                                   orderby a.StationID descending
                                   select a;
            // Sorting by StationID descending makes this the active station with the highest ID;
            // First throws if there are no active stations.
            var lastStation = sortedQBStations.First<TQueuingStation>();
            var configQueueCheckClear = TConfig.Current.ConfigQClearCheckedOut;
            var checkOutMinutes = TConfig.Current.ConfigQClearMinutes;
            var timer = Stopwatch.StartNew();
            // A copied snapshot, so the later queries can be enumerated while items are added to
            // or removed from ListToBeUpdated; Cast throws if any entry is not a QueuingDigest.
            var toBeUpdated = ListToBeUpdated.Cast<QueuingDigest>().ToList();
            var toBeAdded = _QueuingDigestBag.Cast<QueuingDigest>()
                .Where(x => x.Stage != -1);
            // Example: highest active station 7 and a limit of 15 minutes; an item in stage 7 for
            // 20 minutes is not added, while one there for 10 minutes is.
            if (configQueueCheckClear) {
                toBeAdded = toBeAdded.Except(toBeAdded.Where(x => x.Stage == lastStation.StationID && x.MinutesInStage > checkOutMinutes));
            }
            // The queries are lazy, so the filters above are applied only when the loop enumerates
            // this.
            toBeAdded = toBeAdded.Except(toBeUpdated);
            foreach (var item in toBeAdded) {
                ListToBeUpdated.Add(item);
            }
            var toBeRemoved = _QueuingDigestBag.Where(x => x.Stage == -1);
            foreach (var item in toBeRemoved) {
                ListToBeUpdated.Remove(item);
            }
            // Uses the snapshot taken before the additions, so only items already in the list
            // before this call are checked here.
            if (configQueueCheckClear) {
                toBeRemoved = toBeUpdated.Where(x => x.Stage == lastStation.StationID && x.MinutesInStage > checkOutMinutes);
                foreach (var item in toBeRemoved) {
                    ListToBeUpdated.Remove(item);
                }
            }
            timer.Stop();
            LogManager.GetCurrentClassLogger().Debug("UpdateQueuingDigestList: {0}ms", timer.ElapsedMilliseconds);
        }

        /// <summary>
        /// Adds bag appointments that the caller's list does not yet hold; existing entries are not
        /// replaced because the bag updates them in place.
        /// </summary>
        public void UpdateAppointmentDigestList(IList ListToBeUpdated) {
            var timer = Stopwatch.StartNew();
            var toBeUpdated = ListToBeUpdated.Cast<AppointmentDigest>().ToList();
            var toBeAdded = _AppointmentDigestBag.Except(toBeUpdated);
            foreach (var item in toBeAdded) {
                ListToBeUpdated.Add(item);
            }
            timer.Stop();
            LogManager.GetCurrentClassLogger().Debug("UpdateAppointmentDigestList: {0}ms", timer.ElapsedMilliseconds);
        }

        #endregion

    }

    #endregion

    #region DTO

    /// <summary>
    /// Carries the three row lists that the data layer fills; the lists start empty so that a
    /// request for fewer digests leaves the others empty rather than null.
    /// </summary>
    public class DigestResultDTO {
        public List<PatientDigestDTO> PatientDigestList { get; set; }
        public List<AppointmentDigestDTO> ApptDigestList { get; set; }
        public List<QueuingDigestDTO> QueuingDigestList { get; set; }
        public DigestResultDTO() {
            PatientDigestList = new List<PatientDigestDTO>();
            ApptDigestList = new List<AppointmentDigestDTO>();
            QueuingDigestList = new List<QueuingDigestDTO>();
        }

        /// <summary>
        /// Reads rows until the reader reports no more in the current result set and builds one DTO
        /// per row; the reader is left open.
        /// </summary>
        public void LoadPatientDigestList(SqlDataReader Reader) {
            int recordCount = 0;
            while (Reader.Read()) {
                PatientDigestList.Add(new PatientDigestDTO(Reader));
                recordCount++;
            };
            LogManager.GetCurrentClassLogger().Debug($"LoadPatientDigestList: {recordCount} records loaded");
        }

        public void LoadApptDigestList(SqlDataReader Reader) {
            int recordCount = 0;
            while (Reader.Read()) {
                ApptDigestList.Add(new AppointmentDigestDTO(Reader));
                recordCount++;
            };
            LogManager.GetCurrentClassLogger().Debug($"LoadApptDigestList: {recordCount} records loaded");
        }

        public void LoadQueuingDigestList(SqlDataReader Reader) {
            int recordCount = 0;
            while (Reader.Read()) {
                QueuingDigestList.Add(new QueuingDigestDTO(Reader));
                recordCount++;
            };
            LogManager.GetCurrentClassLogger().Debug($"LoadQueuingDigestList: {recordCount} records loaded");
        }
    }
    #endregion

    #region AppointmentDigest
    /// <summary>
    /// Cached view of one appointment row that raises change notifications so bound views can
    /// update in place. It also exposes patient details by looking up the matching patient digest.
    /// </summary>
    public class AppointmentDigest:IAppointmentDigest, INotifyPropertyChanged, INotifyPropertyChanging{

        #region Fields
        private int _ApptID;
        private DateTime _ApptDateTime;
        private int? _PatID;
        private int _ChairID;
        private int _Taskcd;
        private int _Minutes;
        private int _Statcd;
        private string _ApptNotes;
        private int _ProviderID;
        private int _TaskSubType;
        private bool _NeedsApptPeding;
        private bool _RecallEnabled;
        private int _ConfirmStatus;
        private DateTime? _DtCreated;
        private DateTime? _Dtresolved;
        private DateTime? _TimeStart;
        private DateTime? _TimeEnd;
        private string _Taskdesclong;
        private string _Taskdescshort;
        private int _Taskgreen;
        private int _Taskred;
        private int _Taskblue;
        private string _ApptType;
        private int _OCADocsColor;
        private string _OCADocsName;
        private string _DocsName;
        private bool _HasAlerts;
        private string _PatsHomePhone;
        private PatientDigest _PatDigest;
        #endregion

        #region Constructors
        /// <summary>
        /// CopyFrom sets PatID through its setter, whose changing hook reads PatDigest; that read
        /// goes through DigestManager.Current and creates the shared manager if none exists yet.
        /// </summary>
        public AppointmentDigest(AppointmentDigestDTO dto) {
            CopyFrom(dto);
        }

        private AppointmentDigest() { }
        #endregion

        #region public Properties
        /// <summary>
        /// Every setter follows the same pattern: it does nothing when the value is unchanged, so
        /// CopyFrom raises PropertyChanged only for the fields that differ.
        /// </summary>
        public int ApptID {
            get { return _ApptID; }
            internal set {
                if (_ApptID != value) {
                    OnPropertyChanging("ApptID");
                    _ApptID = value;
                    OnPropertyChanged("ApptID");
                }
            }
        }

        public DateTime ApptDateTime {
            get { return _ApptDateTime; }
            internal set {
                if (_ApptDateTime != value) {
                    OnPropertyChanging("ApptDateTime");
                    _ApptDateTime = value;
                    OnPropertyChanged("ApptDateTime");
                }
            }
        }

        public int? PatID {
            get { return _PatID; }
            internal set {
                if (_PatID != value) {
                    OnPropertyChanging("PatID");
                    _PatID = value;
                    OnPropertyChanged("PatID");
                }
            }
        }

        public int ChairID {
            get { return _ChairID; }
            internal set {
                if (_ChairID != value) {
                    OnPropertyChanging("ChairID");
                    _ChairID = value;
                    OnPropertyChanged("ChairID");
                }
            }
        }

        public int Taskcd {
            get { return _Taskcd; }
            internal set {
                if (_Taskcd != value) {
                    OnPropertyChanging("Taskcd");
                    _Taskcd = value;
                    OnPropertyChanged("Taskcd");
                }
            }
        }

        public int Minutes {
            get { return _Minutes; }
            internal set {
                if (_Minutes != value) {
                    OnPropertyChanging("Minutes");
                    _Minutes = value;
                    OnPropertyChanged("Minutes");
                }
            }
        }

        public int Statcd {
            get { return _Statcd; }
            internal set {
                if (_Statcd != value) {
                    OnPropertyChanging("Statcd");
                    _Statcd = value;
                    OnPropertyChanged("Statcd");
                }
            }
        }

        public string ApptNotes {
            get { return _ApptNotes; }
            internal set {
                if (_ApptNotes != value) {
                    OnPropertyChanging("ApptNotes");
                    _ApptNotes = value;
                    OnPropertyChanged("ApptNotes");
                }
            }
        }

        public int ProviderID {
            get { return _ProviderID; }
            internal set {
                if (_ProviderID != value) {
                    OnPropertyChanging("ProviderID");
                    _ProviderID = value;
                    OnPropertyChanged("ProviderID");
                }
            }
        }

        public int TaskSubType {
            get { return _TaskSubType; }
            internal set {
                if (_TaskSubType != value) {
                    OnPropertyChanging("TaskSubType");
                    _TaskSubType = value;
                    OnPropertyChanged("TaskSubType");
                }
            }
        }

        public bool NeedsApptPeding {
            get { return _NeedsApptPeding; }
            internal set {
                if (_NeedsApptPeding != value) {
                    OnPropertyChanging("NeedsApptPeding");
                    _NeedsApptPeding = value;
                    OnPropertyChanged("NeedsApptPeding");
                }
            }
        }

        public bool RecallEnabled {
            get { return _RecallEnabled; }
            internal set {
                if (_RecallEnabled != value) {
                    OnPropertyChanging("RecallEnabled");
                    _RecallEnabled = value;
                    OnPropertyChanged("RecallEnabled");
                }
            }
        }

        public int ConfirmStatus {
            get { return _ConfirmStatus; }
            internal set {
                if (_ConfirmStatus != value) {
                    OnPropertyChanging("ConfirmStatus");
                    _ConfirmStatus = value;
                    OnPropertyChanged("ConfirmStatus");
                }
            }
        }

        public DateTime? DtCreated {
            get { return _DtCreated; }
            internal set {
                if (_DtCreated != value) {
                    OnPropertyChanging("DtCreated");
                    _DtCreated = value;
                    OnPropertyChanged("DtCreated");
                }
            }
        }

        public DateTime? Dtresolved {
            get { return _Dtresolved; }
            internal set {
                if (_Dtresolved != value) {
                    OnPropertyChanging("Dtresolved");
                    _Dtresolved = value;
                    OnPropertyChanged("Dtresolved");
                }
            }
        }

        public DateTime? TimeStart {
            get { return _TimeStart; }
            internal set {
                if (_TimeStart != value) {
                    OnPropertyChanging("TimeStart");
                    _TimeStart = value;
                    OnPropertyChanged("TimeStart");
                }
            }
        }

        public DateTime? TimeEnd {
            get { return _TimeEnd; }
            internal set {
                if (_TimeEnd != value) {
                    OnPropertyChanging("TimeEnd");
                    _TimeEnd = value;
                    OnPropertyChanged("TimeEnd");
                }
            }
        }

        public string Taskdesclong {
            get { return _Taskdesclong; }
            internal set {
                if (_Taskdesclong != value) {
                    OnPropertyChanging("Taskdesclong");
                    _Taskdesclong = value;
                    OnPropertyChanged("Taskdesclong");
                }
            }
        }

        public string Taskdescshort {
            get { return _Taskdescshort; }
            internal set {
                if (_Taskdescshort != value) {
                    OnPropertyChanging("Taskdescshort");
                    _Taskdescshort = value;
                    OnPropertyChanged("Taskdescshort");
                }
            }
        }

        public int Taskgreen {
            get { return _Taskgreen; }
            internal set {
                if (_Taskgreen != value) {
                    OnPropertyChanging("Taskgreen");
                    _Taskgreen = value;
                    OnPropertyChanged("Taskgreen");
                }
            }
        }

        public int Taskred {
            get { return _Taskred; }
            internal set {
                if (_Taskred != value) {
                    OnPropertyChanging("Taskred");
                    _Taskred = value;
                    OnPropertyChanged("Taskred");
                }
            }
        }

        public int Taskblue {
            get { return _Taskblue; }
            internal set {
                if (_Taskblue != value) {
                    OnPropertyChanging("Taskblue");
                    _Taskblue = value;
                    OnPropertyChanged("Taskblue");
                }
            }
        }

        public string ApptType {
            get { return _ApptType; }
            internal set {
                if (_ApptType != value) {
                    OnPropertyChanging("ApptType");
                    _ApptType = value;
                    OnPropertyChanged("ApptType");
                }
            }
        }

        public int OCADocsColor {
            get { return _OCADocsColor; }
            internal set {
                if (_OCADocsColor != value) {
                    OnPropertyChanging("OCADocsColor");
                    _OCADocsColor = value;
                    OnPropertyChanged("OCADocsColor");
                }
            }
        }

        public string OCADocsName {
            get { return _OCADocsName; }
            internal set {
                if (_OCADocsName != value) {
                    OnPropertyChanging("OCADocsName");
                    _OCADocsName = value;
                    OnPropertyChanged("OCADocsName");
                }
            }
        }

        public bool HasAlerts {
            get { return _HasAlerts; }
            internal set {
                if (_HasAlerts != value) {
                    OnPropertyChanging("HasAlerts");
                    _HasAlerts = value;
                    OnPropertyChanged("HasAlerts");
                }
            }
        }

        public string PatsHomePhone {
            get { return _PatsHomePhone; }
            internal set {
                if (_PatsHomePhone != value) {
                    OnPropertyChanging("PatsHomePhone");
                    _PatsHomePhone = value;
                    OnPropertyChanged("PatsHomePhone");
                }
            }
        }

        /// <summary>
        /// Looked up lazily in the shared patient bag by PatID and cached. While it is null, every
        /// read searches again, so a patient loaded later is picked up.
        /// </summary>
        public PatientDigest PatDigest {
            get {
                if (_PatDigest == null) {
                    _PatDigest = (PatientDigest)DigestManager.Current._PatientDigestBag.FirstOrDefault(x => x.PatientID == PatID);
                    // Subscribes so that a patient change is re-raised on this appointment under
                    // the same property name, which lets a view bound to Age or the name fields
                    // refresh.
                    if (_PatDigest != null) _PatDigest.PropertyChanged += PatDigest_PropertyChanged;
                }
                return _PatDigest;
            }
        }

        /// <summary>
        /// Null when no matching patient digest is found.
        /// </summary>
        public int? Age {
            get {
                return PatDigest?.Age ?? null; }
        }
        /// <summary>
        /// Empty string rather than null when no matching patient digest is found.
        /// </summary>
        public string PatientFirstName {
            get { return PatDigest != null ? PatDigest.FirstName : ""; }
        }
        public string PatientLastName {
            get { return PatDigest != null ? PatDigest.LastName : ""; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies every row field except the patient link, which is derived from PatID; used both
        /// at construction and when AppointmentDigestBag merges an updated row.
        /// </summary>
        public void CopyFrom(AppointmentDigestDTO apptChange) {
            ApptID = apptChange.ApptID;
            ApptDateTime = apptChange.ApptDateTime;
            PatID = apptChange.PatID;
            ChairID = apptChange.ChairID;
            Taskcd = apptChange.Taskcd;
            Minutes = apptChange.Minutes;
            Statcd = apptChange.Statcd;
            ApptNotes = apptChange.ApptNotes;
            ProviderID = apptChange.ProviderID;
            TaskSubType = apptChange.TaskSubType;
            NeedsApptPeding = apptChange.NeedsApptPeding;
            RecallEnabled = apptChange.RecallEnabled;
            ConfirmStatus = apptChange.ConfirmStatus;
            DtCreated = apptChange.DtCreated;
            Dtresolved = apptChange.Dtresolved;
            TimeStart = apptChange.TimeStart;
            TimeEnd = apptChange.TimeEnd;
            Taskdesclong = apptChange.Taskdesclong;
            Taskdescshort = apptChange.Taskdescshort;
            Taskgreen = apptChange.Taskgreen;
            Taskred = apptChange.Taskred;
            Taskblue = apptChange.Taskblue;
            ApptType = apptChange.ApptType;
            OCADocsColor = apptChange.OCADocsColor;
            OCADocsName = apptChange.OCADocsName;
            HasAlerts = apptChange.HasAlerts;
            PatsHomePhone = apptChange.PatsHomePhone;
        }

        /// <summary>
        /// Runs before PatID changes and detaches from the current patient digest, so the old
        /// patient's changes are not forwarded after the switch.
        /// </summary>
        private void OnPropertyChanging(string property) {
            if (property == "PatID") {
                if (PatDigest != null) {
                    PatDigest.PropertyChanged -= PatDigest_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Clearing the cache after PatID changes makes the next PatDigest read look up, and
        /// subscribe to, the new patient.
        /// </summary>
        private void OnPropertyChanged(string property) {
            if (property == "PatID") {
                _PatDigest = null;
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Forwards the patient's property name unchanged, so listeners see names such as Age as if
        /// this object raised them.
        /// </summary>
        private void PatDigest_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            OnPropertyChanged(e.PropertyName);
        }
        #endregion



        #region INPC
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion
    }
    #endregion

    #region AppointmentDigestBag
    /// <summary>
    /// Thread-safe bag of the day's appointment digests, merged with delta rows by ApptID. Refresh
    /// only adds or updates; nothing is taken out of the bag.
    /// </summary>
    public class AppointmentDigestBag : ConcurrentBag<IAppointmentDigest> {
        public DateTime LastModified { get; set; }
        public DateTime ScheduleDate { get; set; }
        public AppointmentDigestBag(DateTime ScheduleDate) {
            // Starting at the smallest value SQL Server's datetime type accepts means the first
            // request asks for every row, and that start plus the skip interval is always in the
            // past, so the first refresh is never skipped.
            var min = System.Data.SqlTypes.SqlDateTime.MinValue;
            LastModified = min.Value;
            this.ScheduleDate = ScheduleDate;
        }
        /// <summary>
        /// Example: the bag holds appointments 1 and 2 and Changes has 2 and 3; item 2 is updated
        /// in place through CopyFrom and a new AppointmentDigest is added for 3.
        /// </summary>
        public void Refresh(IEnumerable<AppointmentDigestDTO> Changes, DateTime RefreshTime) {
            var timer = Stopwatch.StartNew();
            // Set before looking at the rows, so an empty delta still moves the window forward.
            LastModified = RefreshTime;
            if (Changes.Any()) {
                var changedIDs = Changes.Select(x => x.ApptID).ToList();
                // Despite its name, this list holds the existing items whose IDs appear in
                // Changes; they are updated, not removed.
                var removedIDs = this.Where(x => changedIDs.Contains(x.ApptID)).ToList();
                var additionIDs = changedIDs.Except(removedIDs.Select(x => x.ApptID)).ToList();
                List<AppointmentDigestDTO> toBeAdded;
                // When none of the changed IDs are in the bag yet, every change is new and the ID
                // filter is skipped.
                if (removedIDs.Any()) {
                    toBeAdded = Changes.Where(x => additionIDs.Contains(x.ApptID)).ToList();
                }
                else {
                    toBeAdded = Changes.ToList();
                }
                foreach (var currentItem in removedIDs) {
                    // If Changes holds the same ApptID more than once, the first row wins.
                    var changed = Changes.FirstOrDefault(x => x.ApptID == currentItem.ApptID);
                    if (changed != null) {
                        currentItem.CopyFrom(changed);
                    }
                }
                foreach (var item in toBeAdded) {
                    Add(new AppointmentDigest(item));
                }
                timer.Stop();

            }

            LogManager.GetCurrentClassLogger().Debug("Refresh: {0}ms", timer.ElapsedMilliseconds);
        }
    }
    #endregion



}
