/*
 * Records each appointment's stay at a queuing station as one tQueuingStatistics row, whose
 * checkout time stays null while the stay is open. CreateInitialStatistic opens the first row at
 * station 1001, AddStatistic opens a row at a new station, and UpdateCurrentStage closes the open
 * row for the queue's current stage. Each new object goes through DataPortal_Create, which stamps
 * OfficeID from configuration. Save then routes to DataPortal_Insert or DataPortal_Update, both of
 * which stamp Dtmodfd. Rows read from the database pass through Map, which marks them as existing
 * so later saves update them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
namespace DPMS.Business.Queuing
{
	/// <summary>
	/// TQueuingStatistic (editable root object).<br />
	/// This is a generated <see cref="TQueuingStatistic"/> business object.
	/// </summary>
	[System.Serializable]
#pragma warning disable 0169, 1591
	public class TQueuingStatistic : Csla.BusinessBase<TQueuingStatistic>, DPMS.Business.Interfaces.ICRUD
	{
		/// <summary>
		/// Each property is registered with CSLA as a private-field property. Its value lives in
		/// the matching field below, and GetProperty and SetProperty read and write that field with
		/// rule checks and change tracking.
		/// </summary>
		private static readonly Csla.PropertyInfo<int> _qStatIDProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<int>(p => p.QStatID, string.Empty, Csla.RelationshipTypes.PrivateField);
		private int _qStatID = _qStatIDProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<int> _apptIDProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<int>(p => p.ApptID, string.Empty, Csla.RelationshipTypes.PrivateField);
		private int _apptID = _apptIDProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<string> _apptTypeProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<string>(p => p.ApptType, string.Empty, Csla.RelationshipTypes.PrivateField);
		private string _apptType = _apptTypeProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<int> _patsNumberProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<int>(p => p.PatsNumber, string.Empty, Csla.RelationshipTypes.PrivateField);
		private int _patsNumber = _patsNumberProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<int> _stationIDProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<int>(p => p.StationID, string.Empty, Csla.RelationshipTypes.PrivateField);
		private int _stationID = _stationIDProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.DateTime> _stationEnterTimeProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<System.DateTime>(p => p.StationEnterTime, string.Empty, Csla.RelationshipTypes.PrivateField);
		private System.DateTime _stationEnterTime = _stationEnterTimeProperty.DefaultValue;

		/// <summary>
		/// The only nullable value; null means the stay at the station has not been closed.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.DateTime?> _checkOutTimeProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<System.DateTime?>(p => p.CheckOutTime, string.Empty, null, Csla.RelationshipTypes.PrivateField);
		private System.DateTime? _checkOutTime = _checkOutTimeProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.DateTime> _dtmodfdProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<System.DateTime>(p => p.Dtmodfd, string.Empty, Csla.RelationshipTypes.PrivateField);
		private System.DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<int> _officeIDProperty = Csla.BusinessBase<TQueuingStatistic>.RegisterProperty<int>(p => p.OfficeID, string.Empty, Csla.RelationshipTypes.PrivateField);
		private int _officeID = _officeIDProperty.DefaultValue;
		#region Constructor

		/// <summary>
		/// Always false, so AddBusinessRules never returns early and the ApptType rules are always
		/// registered.
		/// </summary>
		protected bool AddBusinessValidationRules() {
			return false;
		}

		private TQueuingStatistic()
		{ /* Require use of factory method */ }

		/// <summary>
		/// Sets the key under BypassPropertyChecks, so no rules run while it is assigned.
		/// </summary>
		internal TQueuingStatistic(int qStatID)
		{
			using (BypassPropertyChecks)
			{
				_qStatID = qStatID;
			}
		}
		#endregion

		#region Factory Methods
		public static TQueuingStatistic AddStatistic(DPMS.Business.Schedule.TAppt appt, int taskId, int stationId, out int countOfStatsForStage)
		{
			// Counts the rows already recorded for this appointment at this station before the new
			// one is added. The caller receives that count through countOfStatsForStage.
			TQueuingStatisticList statList = TQueuingStatisticList.Get(new TQueuingStatisticCriteria { StationID = stationId, ApptID = appt.Apptid });
			countOfStatsForStage = statList.Count;
			TQueuingStatistic queStat = TQueuingStatistic.NewTQueuingStatistic();

			queStat.ApptID = appt.Apptid;
			// FirstOrDefault gives null when no task code matches taskId. Reading Taskdesclong
			// from that null then throws NullReferenceException before anything is saved.
			queStat.ApptType = DPMS.Business.Schedule.TTaskcodeList.All.FirstOrDefault(x => x.Taskcd == taskId).Taskdesclong;
			queStat.PatsNumber = appt.PatsNumber.Value;
			queStat.StationID = stationId;
			queStat.StationEnterTime = DateTimer.Now;

			// Picks the active station with the highest StationID. First throws
			// InvalidOperationException when no stations are active.
			DPMS.Business.Queuing.TQueuingStation lastStation = TQueuingStationList
				.ActiveStations
				.OrderByDescending(a => a.StationID)
				.First();

			// Entering station 1000 still records the row, but first sends an email with the
			// patient number, appointment and current stack trace.
			if (stationId == 1000) {
				DPMS.Business.Utilities.RTEmailer.SendMail("Queuing Statistics Issue station 1000", $"Patient Number: {appt.PatsNumber}{Environment.NewLine}AppointmentID: {appt.Apptid}{Environment.NewLine}StackTrace: {Environment.StackTrace}");
			}
			// A row for the highest active station gets both its enter and checkout times set now,
			// so that row is never left open.
			if (stationId == lastStation.StationID) {
				queStat.CheckOutTime = DateTimer.Now;
			}
			// Save returns the persisted object carrying the QStatID read back by the insert; that
			// object is what gets returned.
			return queStat = queStat.Save();
		}
		public static TQueuingStatistic CreateInitialStatistic(DPMS.Business.Schedule.IAppt appt)
		{
			TQueuingStatistic queStat = TQueuingStatistic.NewTQueuingStatistic();

			queStat.ApptID = appt.Apptid;
			queStat.ApptType = appt.Taskdesclong;
			queStat.PatsNumber = Convert.ToInt32(appt.PatsNumber);
			// New appointments always start at station 1001 with no checkout time.
			queStat.StationID = 1001;
			queStat.StationEnterTime = DateTimer.Now;
			return queStat.Save();
		}
		/// <summary>
		/// Looks up rows for this appointment and patient at any station. Returns the first row the
		/// list holds, or null when there are none.
		/// </summary>
		public static TQueuingStatistic DoesStatisticExist(int apptID, int patsNumber)
		{
			TQueuingStatisticList queList = TQueuingStatisticList.Get(new TQueuingStatisticCriteria { ApptID = apptID, PatsNumber = patsNumber });
			if (queList.Any()) {
				if (queList[0].StationID == 1000) {
					DPMS.Business.Utilities.RTEmailer.SendMail("Queuing Statistics Issue station 1000", $"Patient Number: {patsNumber}{Environment.NewLine}AppointmentID: {apptID}{Environment.NewLine}StackTrace: {Environment.StackTrace}");
				}
				return queList[0];
			}
			else {
				return null;
			}
		}
		public static TQueuingStatistic UpdateCurrentStage(DPMS.Business.Queuing.TQueuing queue)
		{
			// Filters on both stage and appointment, so rows at the same station for other
			// appointments are untouched.
			TQueuingStatisticList statList = TQueuingStatisticList.Get(new TQueuingStatisticCriteria { StationID = queue.Stage, ApptID = queue.ApptID });
			TQueuingStatisticList updateList = TQueuingStatisticList.NewList();
			// Only rows without a checkout time count as open and can be closed.
			updateList.AddRange(statList.Where(x => x.CheckOutTime == null));
			if (!updateList.Any()) {
				// No open row: the case is logged at Info level and null is returned without
				// writing anything.
				NLog.LogManager.GetCurrentClassLogger().Info($"Out of sync with the statistics table - ApptID:{queue.ApptID} | Pat#:{queue.PatsNumber}");
				return null;
			}
			// When several rows are open, only the first is closed.
			TQueuingStatistic stat = updateList[0];
			if (queue.Stage == 1000) {
				DPMS.Business.Utilities.RTEmailer.SendMail("Queuing Statistics Issue station 1000", $"Patient Number: {queue.PatsNumber}{Environment.NewLine}AppointmentID: {queue.ApptID}{Environment.NewLine}StackTrace: {Environment.StackTrace}");
			}
			// Sets the checkout time to now. Because the row was loaded through Map, Save runs
			// DataPortal_Update for it.
			stat.CheckOutTime = DateTimer.Now;
			return stat = stat.Save();
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TQueuingStatistic"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TQueuingStatistic"/> object.</returns>
		public static TQueuingStatistic NewTQueuingStatistic()
		{
			// Runs DataPortal_Create, which fills OfficeID and checks rules before the object is
			// returned.
			return Csla.DataPortal.Create<TQueuingStatistic>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TQueuingStatistic"/> object, based on given parameters.
		/// </summary>
		/// <param name="qStatID">The QStatID parameter of the TQueuingStatistic to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TQueuingStatistic"/> object.</returns>
		public static TQueuingStatistic GetByQStatID(int qStatID)
		{
			// DataPortal_Fetch throws if no row has this ID.
			return Csla.DataPortal.Fetch<TQueuingStatistic>(new TQueuingStatisticCriteria(){ QStatID = qStatID});
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TQueuingStatistic"/> object, based on given parameters.
		/// </summary>
		/// <param name="qStatID">The QStatID of the TQueuingStatistic to delete.</param>
		public static void DeleteTQueuingStatistic(int qStatID)
		{
			// DataPortal_Delete throws DBConcurrencyException when no row is removed.
			Csla.DataPortal.Delete<TQueuingStatistic>(new TQueuingStatisticCriteria(){ QStatID = qStatID});
		}

		#endregion


		#region Constructor

		/// <summary>
		/// Lets list fetches build an item straight from the reader's current row.
		/// </summary>
		internal TQueuingStatistic(Csla.Data.SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion

		#region AddAuthorizationRules
		protected static void AddObjectAuthorizationRules()
		{
		}
		#endregion

		#region AddBusinessRules
		/// <summary>
		/// ApptType is required and limited to 50 characters. No other property has rules, so a new
		/// object is invalid until ApptType is set.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules())
				return;
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_apptTypeProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_apptTypeProperty, 50));
		}

		#endregion

		#region Properties

		/// <summary>
		/// Marks QStatID as primary key and identity: the insert reads it back rather than sending
		/// it.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int QStatID
		{
			get
			{
				return GetProperty(_qStatIDProperty, _qStatID);
			}
			internal set
			{
				SetProperty(_qStatIDProperty, ref _qStatID, value);
			}
		}

		public int ApptID
		{
			get
			{
				return GetProperty(_apptIDProperty, _apptID);
			}
			set
			{
				SetProperty(_apptIDProperty, ref _apptID, value);
			}
		}

		public string ApptType
		{
			get
			{
				return GetProperty(_apptTypeProperty, _apptType);
			}
			set
			{
				SetProperty(_apptTypeProperty, ref _apptType, value);
			}
		}

		public int PatsNumber
		{
			get
			{
				return GetProperty(_patsNumberProperty, _patsNumber);
			}
			set
			{
				SetProperty(_patsNumberProperty, ref _patsNumber, value);
			}
		}

		public int StationID
		{
			get
			{
				return GetProperty(_stationIDProperty, _stationID);
			}
			set
			{
				SetProperty(_stationIDProperty, ref _stationID, value);
			}
		}

		public System.DateTime StationEnterTime
		{
			get
			{
				return GetProperty(_stationEnterTimeProperty, _stationEnterTime);
			}
			set
			{
				SetProperty(_stationEnterTimeProperty, ref _stationEnterTime, value);
			}
		}

		public System.DateTime? CheckOutTime
		{
			get
			{
				return GetProperty(_checkOutTimeProperty, _checkOutTime);
			}
			set
			{
				SetProperty(_checkOutTimeProperty, ref _checkOutTime, value);
			}
		}

		public System.DateTime Dtmodfd
		{
			get
			{
				return GetProperty(_dtmodfdProperty, _dtmodfd);
			}
			set
			{
				SetProperty(_dtmodfdProperty, ref _dtmodfd, value);
			}
		}

		public int OfficeID
		{
			get
			{
				return GetProperty(_officeIDProperty, _officeID);
			}
			set
			{
				SetProperty(_officeIDProperty, ref _officeID, value);
			}
		}
		#endregion
		#region Synchronous Methods


		/// <summary>
		/// Loads default values for the <see cref="TQueuingStatistic"/> object properties.
		/// </summary>
		[Csla.RunLocal]
		protected override void DataPortal_Create()
		{
			// OnCreating never sets cancel, so creation always reaches CheckRules. That marks a
			// new object broken on its empty ApptType.
			bool cancel = false;
			OnCreating(ref cancel);
			if (cancel)
				return;

			BusinessRules.CheckRules();
		}
		void OnCreating(ref bool cancel)
		{
			// Uses the first config row. First throws if there are no config rows, and int.Parse
			// throws FormatException if ConfigOfficeNumber is not a whole number.
			DPMS.Business.Maint.TConfig maintConfig = DPMS.Business.Maint.TConfigList.GetAll().First();
			OfficeID = int.Parse(maintConfig.ConfigOfficeNumber);
		}
		#region Data Access

		/// <summary>
		/// Loads a <see cref="TQueuingStatistic"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TQueuingStatisticCriteria criteria)
		{
			// Only the first matching row is mapped and extra matches are ignored. No match throws
			// an exception whose message includes the criteria.
			string sql = $"SELECT [QStatID], [ApptID], [ApptType], [PatsNumber], [StationID], [StationEnterTime], [CheckOutTime], [dtmodfd], [OfficeID] FROM [dbo].[tQueuingStatistics] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString)) {
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn)) {
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (Csla.Data.SafeDataReader dr = new Csla.Data.SafeDataReader(cm.ExecuteReader())) {
						if (dr.Read()) {
							Map(dr);
						} else
							throw new Exception($"The record was not found in 'tQueuingStatistics' using the following criteria: {criteria}.");
					}
				}
			}
		}
		/// <summary>
		/// Runs inside a TransactionScope, so a failure during the insert rolls back the whole
		/// save.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			// OnInserting stamps Dtmodfd and replaces OfficeID with TConfig.Current.OfficeId,
			// overriding the value set at create.
			OnInserting(ref cancel);
			if (cancel)
				return;

			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString)) {
				cn.Open();
				// SCOPE_IDENTITY returns the identity generated by this insert in this scope, so
				// the trailing SELECT yields just the new row's QStatID.
				using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tQueuingStatistics] ([ApptID], [ApptType], [PatsNumber], [StationID], [StationEnterTime], [CheckOutTime], [dtmodfd], [OfficeID]) VALUES (@ApptID, @ApptType, @PatsNumber, @StationID, @StationEnterTime, @CheckOutTime, @dtmodfd, @OfficeID); SELECT [QStatID] FROM [dbo].[tQueuingStatistics] WHERE QStatID = SCOPE_IDENTITY()", cn)) {
					cm.Parameters.AddWithValue("@ApptID", this.ApptID);
					cm.Parameters.AddWithValue("@ApptType", this.ApptType);
					cm.Parameters.AddWithValue("@PatsNumber", this.PatsNumber);
					cm.Parameters.AddWithValue("@StationID", this.StationID);
					cm.Parameters.AddWithValue("@StationEnterTime", this.StationEnterTime);
					// The nullable checkout time goes through ADOHelper.NullCheck, since ADO.NET
					// treats a parameter whose Value is null as not supplied.
					cm.Parameters.AddWithValue("@CheckOutTime", ADOHelper.NullCheck(this.CheckOutTime));
					cm.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
					cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);

					using (Csla.Data.SafeDataReader dr = new Csla.Data.SafeDataReader(cm.ExecuteReader())) {
						if (dr.Read()) {
							using (BypassPropertyChecks) {
								// The generated key is written straight to the field, so the saved
								// object carries its new ID.
								_qStatID = dr.GetInt32("QStatID");
							}
						}
					}
				}
			}
		}

		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			bool cancel = false;
			OnUpdating(ref cancel);
			if (cancel)
				return;

			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString)) {
				cn.Open();
				using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tQueuingStatistics]  SET [ApptID] = @ApptID, [ApptType] = @ApptType, [PatsNumber] = @PatsNumber, [StationID] = @StationID, [StationEnterTime] = @StationEnterTime, [CheckOutTime] = @CheckOutTime, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [QStatID] = @QStatID", cn)) {
					cm.Parameters.AddWithValue("@QStatID", this.QStatID);
					cm.Parameters.AddWithValue("@ApptID", this.ApptID);
					cm.Parameters.AddWithValue("@ApptType", this.ApptType);
					cm.Parameters.AddWithValue("@PatsNumber", this.PatsNumber);
					cm.Parameters.AddWithValue("@StationID", this.StationID);
					cm.Parameters.AddWithValue("@StationEnterTime", this.StationEnterTime);
					cm.Parameters.AddWithValue("@CheckOutTime", ADOHelper.NullCheck(this.CheckOutTime));
					cm.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
					cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
					using (Csla.Data.SafeDataReader dr = new Csla.Data.SafeDataReader(cm.ExecuteReader())) {
						// Zero rows affected means no row had this QStatID, and that is reported
						// as a DBConcurrencyException.
						if (dr.RecordsAffected == 0)
							throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						if (dr.Read()) {
							using (BypassPropertyChecks) {
							}
						}
					}
				}
			}
		}

		void OnInserting(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
			OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
		}

		void OnUpdating(ref bool cancel)
		{
			// Updates only restamp Dtmodfd; OfficeID keeps its current value.
			Dtmodfd = DateTimer.Now;
		}

		protected override void DataPortal_DeleteSelf()
		{
			// Deletes the row matching this object's own key.
			DataPortal_Delete(new TQueuingStatisticCriteria(_qStatID));
		}

		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TQueuingStatisticCriteria criteria)
		{
			string sql = $"DELETE FROM [dbo].[tQueuingStatistics] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString)) {
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn)) {
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// Deleting nothing throws, so deleting a row that is already gone fails.
					if (cm.ExecuteNonQuery() == 0)
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}
		private void Map(Csla.Data.SafeDataReader reader)
		{
			using (BypassPropertyChecks) {
				_qStatID = reader.GetInt32("QStatID");
				_apptID = reader.GetInt32("ApptID");
				_apptType = reader.GetString("ApptType");
				_patsNumber = reader.GetInt32("PatsNumber");
				_stationID = reader.GetInt32("StationID");
				_stationEnterTime = reader.GetDateTime("StationEnterTime");
				// The IsDBNull check turns a database null into a null CheckOutTime instead of
				// reading a date.
				_checkOutTime = reader.IsDBNull("CheckOutTime") ? null : (System.DateTime?)reader.GetDateTime("CheckOutTime");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");
			}
			// MarkOld flags the object as existing and unchanged, so its next Save runs
			// DataPortal_Update, not DataPortal_Insert.
			MarkOld();
		}
		#endregion

		#region Saveable Overrides

		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			// Returns the result of Save through the ICRUD interface for callers that work with
			// generic record sets.
			return Save();
		}

		#endregion
		#endregion
		#region ExistsCommand
		public static bool Exists(TQueuingStatisticCriteria criteria) {
			return ExistsCommand.Execute(criteria);
		}
		#endregion

	}
}
