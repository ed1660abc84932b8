using System;
using System.Collections.Generic;
using DPMS.Business.Interfaces;
namespace DPMS.Business.Schedule
{
    /// <summary>
    /// Represents the '[tDocking]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TDockingCriteria : Csla.CriteriaBase<TDockingCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TDockingCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tDocking]' table.
        /// </summary>
        /// <param>
        ///<name>DockPatsNumber</name>
        /// <value>A 'System.Int32' type value.</value>
        /// </param>
        public TDockingCriteria(System.Int32 dockPatsNumber)
        {
            // Going through the property setter puts "DockPatsNumber" into the bag, so the built
            // filter matches this key. Passing 0 still adds the entry and filters on 0; it is not
            // treated as "no filter".
            DockPatsNumber = dockPatsNumber;
        }
        /// <summary>
        /// This property represents the column called 'DockPatsNumber' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 DockPatsNumber { get => this.GetValue<System.Int32>("DockPatsNumber"); set => _bag["DockPatsNumber"] = value; }
        /// <summary>
        /// This property represents the column called 'DockTaskCode' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 DockTaskCode { get => this.GetValue<System.Int32>("DockTaskCode"); set => _bag["DockTaskCode"] = value; }
        /// <summary>
        /// This property represents the column called 'DockNotes' within the '[tDocking]' table.
        /// </summary>
        public System.String DockNotes { get => this.GetValue<System.String>("DockNotes"); set => _bag["DockNotes"] = value; }
        /// <summary>
        /// This property represents the column called 'DockMinutes' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 DockMinutes { get => this.GetValue<System.Int32>("DockMinutes"); set => _bag["DockMinutes"] = value; }
        /// <summary>
        /// This property represents the column called 'Provider' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 Provider { get => this.GetValue<System.Int32>("Provider"); set => _bag["Provider"] = value; }
        /// <summary>
        /// This property represents the column called 'DockTaskSubType' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 DockTaskSubType { get => this.GetValue<System.Int32>("DockTaskSubType"); set => _bag["DockTaskSubType"] = value; }
        /// <summary>
        /// This property represents the column called 'OldApptID' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 OldApptID { get => this.GetValue<System.Int32>("OldApptID"); set => _bag["OldApptID"] = value; }
        /// <summary>
        /// This property represents the column called 'OfficeID' within the '[tDocking]' table.
        /// </summary>
        public System.Int32 OfficeID { get => this.GetValue<System.Int32>("OfficeID"); set => _bag["OfficeID"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tDocking]"; }

        /// <summary>
        /// Text form of the bag, one "[column] = 'value'" pair per entry joined by AND. For
        /// example, OfficeID = 3 and Provider = 7 give "[OfficeID] = '3' AND [Provider] = '7'". The
        /// pairs follow the dictionary's enumeration order, which is not guaranteed to match the
        /// order the properties were set.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // With no entries, the trim below would ask for a negative start index and Remove
            // would throw, so an empty bag returns a fixed message instead.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // Each value is formatted with the current culture, so dates and decimals read
            // differently on machines with different regional settings. A null value prints as ''.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Five characters is exactly the length of the trailing " AND " left by the last loop
            // pass.
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// A column that was never set reads as default(T) (0, false, null or DateTime.MinValue),
        /// so reading a property cannot tell "unset" from "set to the default". Use
        /// StateBag.ContainsKey for that. The cast is an unboxing, so the stored object must be
        /// exactly T. A value of another type written straight into StateBag throws
        /// InvalidCastException here. A null stored under a non-nullable value type throws
        /// NullReferenceException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero means no row limit and yields an empty string. Any other value, negative
            // included, is emitted as is: 25 gives " TOP 25 ". The padding spaces let the text sit
            // between SELECT and the column list without extra spacing.
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Returns null when no ORDER BY text was assigned; nothing is built from the bag for
            // ordering.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // Any non-null WhereClause, even an empty one, wins outright and every value in the
            // bag is ignored. Reset it to null to go back to filtering on the set properties.
            if (WhereClause != null) return WhereClause;
            // The filter is built from the live bag, so properties set after construction are
            // included, and so are entries added directly through StateBag.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tNeedsAppt]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TNeedsApptCriteria : Csla.CriteriaBase<TNeedsApptCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TNeedsApptCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tNeedsAppt]' table.
        /// </summary>
        /// <param>
        ///<name>NeedsApptPatsNumber</name>
        /// <value>A 'System.Int32' type value.</value>
        /// </param>
        ///<param>
        ///<name>NeedsApptNumber</name>
        /// <value>A 'System.Int16' type value.</value>
        /// </param>
        public TNeedsApptCriteria(System.Int32 needsApptPatsNumber, System.Int16 needsApptNumber)
        {
            // Both key parts go into the bag through their setters, so the filter always carries
            // the patient number and the Int16 appointment number together, zeros included.
            NeedsApptPatsNumber = needsApptPatsNumber;
            // Stored boxed as Int16. Reads unbox to Int16, so a value of another integer type
            // placed in StateBag under "NeedsApptNumber" fails on read.
            NeedsApptNumber = needsApptNumber;
        }
        /// <summary>
        /// This property represents the column called 'NeedsApptPatsNumber' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Int32 NeedsApptPatsNumber { get => this.GetValue<System.Int32>("NeedsApptPatsNumber"); set => _bag["NeedsApptPatsNumber"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptNumber' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Int16 NeedsApptNumber { get => this.GetValue<System.Int16>("NeedsApptNumber"); set => _bag["NeedsApptNumber"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptDate' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.DateTime NeedsApptDate { get => this.GetValue<System.DateTime>("NeedsApptDate"); set => _bag["NeedsApptDate"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptTaskCode' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Int16 NeedsApptTaskCode { get => this.GetValue<System.Int16>("NeedsApptTaskCode"); set => _bag["NeedsApptTaskCode"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptDoctor' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Int32 NeedsApptDoctor { get => this.GetValue<System.Int32>("NeedsApptDoctor"); set => _bag["NeedsApptDoctor"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptComments' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.String NeedsApptComments { get => this.GetValue<System.String>("NeedsApptComments"); set => _bag["NeedsApptComments"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptReason' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.String NeedsApptReason { get => this.GetValue<System.String>("NeedsApptReason"); set => _bag["NeedsApptReason"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptWhenToContact' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.String NeedsApptWhenToContact { get => this.GetValue<System.String>("NeedsApptWhenToContact"); set => _bag["NeedsApptWhenToContact"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptPending' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Boolean NeedsApptPending { get => this.GetValue<System.Boolean>("NeedsApptPending"); set => _bag["NeedsApptPending"] = value; }
        /// <summary>
        /// This property represents the column called 'dtmodfd' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.DateTime Dtmodfd { get => this.GetValue<System.DateTime>("dtmodfd"); set => _bag["dtmodfd"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptLastAppt' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.String NeedsApptLastAppt { get => this.GetValue<System.String>("NeedsApptLastAppt"); set => _bag["NeedsApptLastAppt"] = value; }
        /// <summary>
        /// This property represents the column called 'NeedsApptFFMinutes' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Int32 NeedsApptFFMinutes { get => this.GetValue<System.Int32>("NeedsApptFFMinutes"); set => _bag["NeedsApptFFMinutes"] = value; }
        /// <summary>
        /// This property represents the column called 'OfficeID' within the '[tNeedsAppt]' table.
        /// </summary>
        public System.Int32 OfficeID { get => this.GetValue<System.Int32>("OfficeID"); set => _bag["OfficeID"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tNeedsAppt]"; }

        /// <summary>
        /// Text form of the bag, one "[column] = 'value'" pair per entry joined by AND. DateTime
        /// values such as NeedsApptDate use the current culture's format here. The order of the
        /// pairs is the dictionary's enumeration order.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // An empty bag would make the trim below throw, so it returns a fixed message instead.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // A string property set to null still has an entry and prints as ''.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Strips the five-character " AND " left after the last pair.
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// An unset column reads as default(T), so NeedsApptDate reads as DateTime.MinValue and
        /// NeedsApptPending as false until set. The stored object must unbox to exactly T,
        /// otherwise the cast throws.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero means no limit and gives an empty string. Any non-zero value, negative
            // included, becomes " TOP n ".
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause replaces the bag-built filter completely, including the key
            // columns set by the two-argument constructor.
            if (WhereClause != null) return WhereClause;
            // The filter reflects the bag at the moment of the call.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tSchedule]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TScheduleCriteria : Csla.CriteriaBase<TScheduleCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TScheduleCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tSchedule]' table.
        /// </summary>
        /// <param>
        ///<name>Apptdate</name>
        /// <value>A 'System.DateTime' type value.</value>
        /// </param>
        ///<param>
        ///<name>Delid</name>
        /// <value>A 'System.Int32' type value.</value>
        /// </param>
        public TScheduleCriteria(System.DateTime apptdate, System.Int32 delid)
        {
            // The key is stored under the lowercase column name "apptdate"; the dictionary uses
            // the default case-sensitive comparer, so "Apptdate" would be a separate entry.
            Apptdate = apptdate;
            // Setting delid, even to 0, adds it to the filter alongside the date.
            Delid = delid;
        }
        /// <summary>
        /// This property represents the column called 'DataSyncID' within the '[tSchedule]' table.
        /// </summary>
        public System.Int32 DataSyncID { get => this.GetValue<System.Int32>("DataSyncID"); set => _bag["DataSyncID"] = value; }
        /// <summary>
        /// This property represents the column called 'apptdate' within the '[tSchedule]' table.
        /// </summary>
        public System.DateTime Apptdate { get => this.GetValue<System.DateTime>("apptdate"); set => _bag["apptdate"] = value; }
        /// <summary>
        /// This property represents the column called 'tmplid' within the '[tSchedule]' table.
        /// </summary>
        public System.Int32 Tmplid { get => this.GetValue<System.Int32>("tmplid"); set => _bag["tmplid"] = value; }
        /// <summary>
        /// This property represents the column called 'timestart' within the '[tSchedule]' table.
        /// </summary>
        public System.DateTime Timestart { get => this.GetValue<System.DateTime>("timestart"); set => _bag["timestart"] = value; }
        /// <summary>
        /// This property represents the column called 'timeend' within the '[tSchedule]' table.
        /// </summary>
        public System.DateTime Timeend { get => this.GetValue<System.DateTime>("timeend"); set => _bag["timeend"] = value; }
        /// <summary>
        /// This property represents the column called 'userid' within the '[tSchedule]' table.
        /// </summary>
        public System.Int32 Userid { get => this.GetValue<System.Int32>("userid"); set => _bag["userid"] = value; }
        /// <summary>
        /// This property represents the column called 'delid' within the '[tSchedule]' table.
        /// </summary>
        public System.Int32 Delid { get => this.GetValue<System.Int32>("delid"); set => _bag["delid"] = value; }
        /// <summary>
        /// This property represents the column called 'dtmodfd' within the '[tSchedule]' table.
        /// </summary>
        public System.DateTime Dtmodfd { get => this.GetValue<System.DateTime>("dtmodfd"); set => _bag["dtmodfd"] = value; }
        /// <summary>
        /// This property represents the column called 'uploaded' within the '[tSchedule]' table.
        /// </summary>
        public System.Boolean Uploaded { get => this.GetValue<System.Boolean>("uploaded"); set => _bag["uploaded"] = value; }
        /// <summary>
        /// This property represents the column called 'color' within the '[tSchedule]' table.
        /// </summary>
        public System.Nullable<System.Int32> Color { get => this.GetValue<System.Nullable<System.Int32>>("color"); set => _bag["color"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tSchedule]"; }

        /// <summary>
        /// Text form of the bag joined by AND. Color set to null keeps its entry and prints as
        /// [color] = ''. Dates and times use the current culture.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // Guards the trim below, which would throw on an empty string.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // Entries appear in the dictionary's enumeration order.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Removes the trailing five-character " AND ".
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// Unset columns read as default(T): Color reads as null, the dates as DateTime.MinValue.
        /// Color accepts a stored null because its T is Nullable&lt;Int32&gt;; the other value-type
        /// columns do not.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero gives no TOP clause. A value such as 50 gives " TOP 50 ", and negatives are not
            // rejected.
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause overrides the date and delid set by the constructor as well
            // as every other entry.
            if (WhereClause != null) return WhereClause;
            // Built from the bag's current contents.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tSchedulerLocks]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TSchedulerLockCriteria : Csla.CriteriaBase<TSchedulerLockCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TSchedulerLockCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tSchedulerLocks]' table.
        /// </summary>
        /// <param>
        ///<name>Workstation</name>
        /// <value>A 'System.String' type value.</value>
        /// </param>
        public TSchedulerLockCriteria(System.String workstation)
        {
            // Null is accepted and stored as an entry, so the key column stays in the bag with a
            // null value rather than being left out.
            Workstation = workstation;
        }
        /// <summary>
        /// This property represents the column called 'Workstation' within the '[tSchedulerLocks]' table.
        /// </summary>
        public System.String Workstation { get => this.GetValue<System.String>("Workstation"); set => _bag["Workstation"] = value; }
        /// <summary>
        /// This property represents the column called 'UserName' within the '[tSchedulerLocks]' table.
        /// </summary>
        public System.String UserName { get => this.GetValue<System.String>("UserName"); set => _bag["UserName"] = value; }
        /// <summary>
        /// This property represents the column called 'Chair' within the '[tSchedulerLocks]' table.
        /// </summary>
        public System.Int16 Chair { get => this.GetValue<System.Int16>("Chair"); set => _bag["Chair"] = value; }
        /// <summary>
        /// This property represents the column called 'StartTime' within the '[tSchedulerLocks]' table.
        /// </summary>
        public System.DateTime StartTime { get => this.GetValue<System.DateTime>("StartTime"); set => _bag["StartTime"] = value; }
        /// <summary>
        /// This property represents the column called 'Length' within the '[tSchedulerLocks]' table.
        /// </summary>
        public System.Int16 Length { get => this.GetValue<System.Int16>("Length"); set => _bag["Length"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tSchedulerLocks]"; }

        /// <summary>
        /// Text form of the bag joined by AND, for example "[Workstation] = 'WS1' AND [Chair] =
        /// '2'". StartTime uses the current culture's date format.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // Prevents Remove from being called with a negative index on an empty string.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // A null Workstation or UserName prints as ''.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Drops the final " AND ", which is five characters.
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// Chair and Length are stored as Int16 and must unbox as Int16. Unset columns read as 0,
        /// null or DateTime.MinValue.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero means no row limit. Any other value is written verbatim between spaces.
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // Any non-null WhereClause, even an empty one, bypasses the workstation and every
            // other set column.
            if (WhereClause != null) return WhereClause;
            // Uses whatever the bag holds now, including direct StateBag edits.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tStatuscodes]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TStatuscodeCriteria : Csla.CriteriaBase<TStatuscodeCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TStatuscodeCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tStatuscodes]' table.
        /// </summary>
        /// <param>
        ///<name>Statcd</name>
        /// <value>A 'System.Int16' type value.</value>
        /// </param>
        public TStatuscodeCriteria(System.Int16 statcd)
        {
            // Stored under the lowercase key "statcd" as Int16. Passing 0 still filters on statcd
            // 0.
            Statcd = statcd;
        }
        /// <summary>
        /// This property represents the column called 'statcd' within the '[tStatuscodes]' table.
        /// </summary>
        public System.Int16 Statcd { get => this.GetValue<System.Int16>("statcd"); set => _bag["statcd"] = value; }
        /// <summary>
        /// This property represents the column called 'statdesc' within the '[tStatuscodes]' table.
        /// </summary>
        public System.String Statdesc { get => this.GetValue<System.String>("statdesc"); set => _bag["statdesc"] = value; }
        /// <summary>
        /// This property represents the column called 'dtmodfd' within the '[tStatuscodes]' table.
        /// </summary>
        public System.DateTime Dtmodfd { get => this.GetValue<System.DateTime>("dtmodfd"); set => _bag["dtmodfd"] = value; }
        /// <summary>
        /// This property represents the column called 'IsKept' within the '[tStatuscodes]' table.
        /// </summary>
        public System.Boolean IsKept { get => this.GetValue<System.Boolean>("IsKept"); set => _bag["IsKept"] = value; }
        /// <summary>
        /// This property represents the column called 'IsFuture' within the '[tStatuscodes]' table.
        /// </summary>
        public System.Boolean IsFuture { get => this.GetValue<System.Boolean>("IsFuture"); set => _bag["IsFuture"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tStatuscodes]"; }

        /// <summary>
        /// Text form of the bag joined by AND. Booleans print as True or False, for example
        /// "[IsKept] = 'True'".
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // Returns the fixed message because trimming an empty string would throw.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // Entries appear in the dictionary's enumeration order.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Trims the five-character " AND " after the last pair.
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// IsKept and IsFuture read as false until set, so a false read does not mean the filter
        /// includes false. Check StateBag for that.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero omits the clause. Any other value, negatives included, becomes " TOP n ".
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause takes precedence over every stored column, including the
            // status code key.
            if (WhereClause != null) return WhereClause;
            // Reflects the bag at call time.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tTasklink]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TTasklinkCriteria : Csla.CriteriaBase<TTasklinkCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TTasklinkCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tTasklink]' table.
        /// </summary>
        /// <param>
        ///<name>Taskcd</name>
        /// <value>A 'System.Int16' type value.</value>
        /// </param>
        public TTasklinkCriteria(System.Int16 taskcd)
        {
            // The key goes in as Int16 under "taskcd". Reads unbox to Int16, so StateBag writes
            // under this key need the same type.
            Taskcd = taskcd;
        }
        /// <summary>
        /// This property represents the column called 'taskcd' within the '[tTasklink]' table.
        /// </summary>
        public System.Int16 Taskcd { get => this.GetValue<System.Int16>("taskcd"); set => _bag["taskcd"] = value; }
        /// <summary>
        /// This property represents the column called 'taskclass' within the '[tTasklink]' table.
        /// </summary>
        public System.Int16 Taskclass { get => this.GetValue<System.Int16>("taskclass"); set => _bag["taskclass"] = value; }
        /// <summary>
        /// This property represents the column called 'dtmodfd' within the '[tTasklink]' table.
        /// </summary>
        public System.DateTime Dtmodfd { get => this.GetValue<System.DateTime>("dtmodfd"); set => _bag["dtmodfd"] = value; }
        /// <summary>
        /// This property represents the column called 'uploaded' within the '[tTasklink]' table.
        /// </summary>
        public System.Boolean Uploaded { get => this.GetValue<System.Boolean>("uploaded"); set => _bag["uploaded"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tTasklink]"; }

        /// <summary>
        /// Text form of the bag joined by AND, for example "[taskcd] = '4' AND [uploaded] =
        /// 'False'".
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // Guards the trim below against an empty string.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // Dates such as dtmodfd are formatted with the current culture.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Removes the trailing " AND " of five characters.
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// An unset column reads as its default, so Uploaded reads false and Taskclass reads 0
        /// until set.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // A value of 0 means no row limit and an empty string. Any other value is emitted
            // unchanged.
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause, empty included, discards the bag filter entirely.
            if (WhereClause != null) return WhereClause;
            // Built from the bag as it stands at this call.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tTemplates]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TTemplateCriteria : Csla.CriteriaBase<TTemplateCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TTemplateCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tTemplates]' table.
        /// </summary>
        /// <param>
        ///<name>Tmplid</name>
        /// <value>A 'System.Int32' type value.</value>
        /// </param>
        public TTemplateCriteria(System.Int32 tmplid)
        {
            // Adds "tmplid" to the bag, so 0 becomes a real filter value.
            Tmplid = tmplid;
        }
        /// <summary>
        /// This property represents the column called 'tmplid' within the '[tTemplates]' table.
        /// </summary>
        public System.Int32 Tmplid { get => this.GetValue<System.Int32>("tmplid"); set => _bag["tmplid"] = value; }
        /// <summary>
        /// This property represents the column called 'tmpldesc' within the '[tTemplates]' table.
        /// </summary>
        public System.String Tmpldesc { get => this.GetValue<System.String>("tmpldesc"); set => _bag["tmpldesc"] = value; }
        /// <summary>
        /// This property represents the column called 'styleset' within the '[tTemplates]' table.
        /// </summary>
        public System.String Styleset { get => this.GetValue<System.String>("styleset"); set => _bag["styleset"] = value; }
        /// <summary>
        /// This property represents the column called 'tmplminutesperunit' within the '[tTemplates]' table.
        /// </summary>
        public System.Int16 Tmplminutesperunit { get => this.GetValue<System.Int16>("tmplminutesperunit"); set => _bag["tmplminutesperunit"] = value; }
        /// <summary>
        /// This property represents the column called 'tmplchairs' within the '[tTemplates]' table.
        /// </summary>
        public System.Int16 Tmplchairs { get => this.GetValue<System.Int16>("tmplchairs"); set => _bag["tmplchairs"] = value; }
        /// <summary>
        /// This property represents the column called 'user_id' within the '[tTemplates]' table.
        /// </summary>
        public System.Int32 UserId { get => this.GetValue<System.Int32>("user_id"); set => _bag["user_id"] = value; }
        /// <summary>
        /// This property represents the column called 'dtmodfd' within the '[tTemplates]' table.
        /// </summary>
        public System.DateTime Dtmodfd { get => this.GetValue<System.DateTime>("dtmodfd"); set => _bag["dtmodfd"] = value; }
        /// <summary>
        /// This property represents the column called 'tmpldefaultstart' within the '[tTemplates]' table.
        /// </summary>
        public System.DateTime Tmpldefaultstart { get => this.GetValue<System.DateTime>("tmpldefaultstart"); set => _bag["tmpldefaultstart"] = value; }
        /// <summary>
        /// This property represents the column called 'uploaded' within the '[tTemplates]' table.
        /// </summary>
        public System.Boolean Uploaded { get => this.GetValue<System.Boolean>("uploaded"); set => _bag["uploaded"] = value; }
        /// <summary>
        /// This property represents the column called 'UserID' within the '[tTemplates]' table.
        /// </summary>
        public System.String UserID { get => this.GetValue<System.String>("UserID"); set => _bag["UserID"] = value; }
        /// <summary>
        /// This property represents the column called 'delid' within the '[tTemplates]' table.
        /// </summary>
        public System.Int32 Delid { get => this.GetValue<System.Int32>("delid"); set => _bag["delid"] = value; }
        /// <summary>
        /// This property represents the column called 'IsArchived' within the '[tTemplates]' table.
        /// </summary>
        public System.Boolean IsArchived { get => this.GetValue<System.Boolean>("IsArchived"); set => _bag["IsArchived"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tTemplates]"; }

        /// <summary>
        /// Text form of the bag joined by AND. UserId is keyed "user_id" and UserID is keyed
        /// "UserID", so setting both gives two separate pairs, one Int32 and one string.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // An empty bag returns the fixed message; the trim below would throw on it.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // Values use the current culture, which affects the tmpldefaultstart and dtmodfd text.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Cuts the five-character " AND " after the final pair.
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// Tmplminutesperunit and Tmplchairs are Int16 and must be stored as Int16. IsArchived
        /// reads false until set, the same as an explicit false.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero gives no TOP. Any other value, for example 10, gives " TOP 10 ".
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause replaces the filter built from tmplid and the other set
            // columns.
            if (WhereClause != null) return WhereClause;
            // Reflects the bag now, so both user id keys are included if both were set.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
    /// <summary>
    /// Represents the '[tTemplatedetails]' criteria class within the '[Collection properties object]' object model.
    /// </summary>
    [Serializable]
    public class TTemplatedetailCriteria : Csla.CriteriaBase<TTemplatedetailCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// For internal use only!!!. This is not a public API and is  subject to change at any time.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This field is never read or written anywhere in this class. Any text stored here does
        /// not reach the TOP, WHERE or ORDER BY clauses.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// A constructor for the '[Collection properties object]' object model.
        /// </summary>
        public TTemplatedetailCriteria()
        {
            
        }

        /// <summary>
        /// A unique value for the row within the '[tTemplatedetails]' table.
        /// </summary>
        /// <param>
        ///<name>Tmplid</name>
        /// <value>A 'System.Int32' type value.</value>
        /// </param>
        ///<param>
        ///<name>Chairid</name>
        /// <value>A 'System.Int16' type value.</value>
        /// </param>
        ///<param>
        ///<name>Timebegin</name>
        /// <value>A 'System.DateTime' type value.</value>
        /// </param>
        public TTemplatedetailCriteria(System.Int32 tmplid, System.Int16 chairid, System.DateTime timebegin)
        {
            // All three key parts are always added together, so the filter pins template, chair
            // and start time at once.
            Tmplid = tmplid;
            // Stored as Int16 under "chairid". Reads unbox to Int16.
            Chairid = chairid;
            // The full DateTime value is stored, date part included, not just the time of day.
            Timebegin = timebegin;
        }
        /// <summary>
        /// This property represents the column called 'tmplid' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int32 Tmplid { get => this.GetValue<System.Int32>("tmplid"); set => _bag["tmplid"] = value; }
        /// <summary>
        /// This property represents the column called 'chairid' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int16 Chairid { get => this.GetValue<System.Int16>("chairid"); set => _bag["chairid"] = value; }
        /// <summary>
        /// This property represents the column called 'timebegin' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.DateTime Timebegin { get => this.GetValue<System.DateTime>("timebegin"); set => _bag["timebegin"] = value; }
        /// <summary>
        /// This property represents the column called 'taskcd' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int16 Taskcd { get => this.GetValue<System.Int16>("taskcd"); set => _bag["taskcd"] = value; }
        /// <summary>
        /// This property represents the column called 'userid' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int32 Userid { get => this.GetValue<System.Int32>("userid"); set => _bag["userid"] = value; }
        /// <summary>
        /// This property represents the column called 'dtmodfd' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.DateTime Dtmodfd { get => this.GetValue<System.DateTime>("dtmodfd"); set => _bag["dtmodfd"] = value; }
        /// <summary>
        /// This property represents the column called 'uploaded' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Boolean Uploaded { get => this.GetValue<System.Boolean>("uploaded"); set => _bag["uploaded"] = value; }
        /// <summary>
        /// This property represents the column called 'minutes' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int16 Minutes { get => this.GetValue<System.Int16>("minutes"); set => _bag["minutes"] = value; }
        /// <summary>
        /// This property represents the column called 'Provider' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Nullable<System.Int32> Provider { get => this.GetValue<System.Nullable<System.Int32>>("Provider"); set => _bag["Provider"] = value; }
        /// <summary>
        /// This property represents the column called 'tasksubtype' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int16 Tasksubtype { get => this.GetValue<System.Int16>("tasksubtype"); set => _bag["tasksubtype"] = value; }
        /// <summary>
        /// This property represents the column called 'OfficeID' within the '[tTemplatedetails]' table.
        /// </summary>
        public System.Int32 OfficeID { get => this.GetValue<System.Int32>("OfficeID"); set => _bag["OfficeID"] = value; }
        /// <summary>
        /// Returns a reference to an internal dictionary that manages the state of the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag { get => _bag; }

        /// <summary>
        /// Returns the table name and schema name as defined by the criteria.
        /// </summary>
        /// <returns>A 'string' type value.</returns>
        public string TableFullName { get => "[dbo].[tTemplatedetails]"; }

        /// <summary>
        /// Text form of the bag joined by AND. Provider set to null keeps its entry and prints as
        /// [Provider] = ''.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            // Avoids a negative index in the trim below when nothing was set.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            // timebegin and dtmodfd are formatted with the current culture.
            foreach (KeyValuePair<string, object> element in this._bag)
                s += string.Format("[{0}] = '{1}' AND ", element.Key, element.Value);
            // Removes the trailing five-character " AND ".
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// Provider reads null when unset; the Int16 columns read 0 and must be stored as Int16. A
        /// mismatched stored type throws on the cast.
        /// </summary>
        private T GetValue<T>(string name)
        {
            return this._bag.TryGetValue(name, out object value) ? (T)value : default(T);
        }

        /// <summary>
        /// Specifies the 'TOP [N] (row count)' of the table columns.
        /// </summary>
        /// <returns>
        /// An 'int' type value.
        /// </returns>
        public int TopNRecords { get; set; }

        /// <summary>
        /// Provides the TOP statement that will delimits the [N]number of records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetTopNClause()
        {
            // Zero gives an empty string. Non-zero values, negatives included, become " TOP n ".
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        /// <summary>
        /// Provides custom WHERE statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string WhereClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Provides custom ORDER BY statement that will be appended to the dynamic SQL.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetOrderByClause()
        {
            // Null unless OrderByClause was assigned.
            return OrderByClause;
        }

        /// <summary>
        /// Provides the WHERE statement that will delimits the filtered records to be returned.
        /// </summary>
        /// <returns>
        /// A 'string' type value.
        /// </returns>
        public string GetWhereClause()
        {
            // Any non-null WhereClause replaces the three-part key filter and every other entry.
            if (WhereClause != null) return WhereClause;
            // Built from the live bag at call time.
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
