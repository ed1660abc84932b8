/*
 * Emulates a DAO-style data access surface on top of generated business objects and direct SQL.
 * Database.OpenRecordset sends text starting with "select " to a snapshot Recordset, which holds
 * one DataTable and a row index; any other name goes to a table Recordset, which pages through
 * lists of business objects. Table recordsets resolve their business, list and criteria types
 * through TypeFactory and build an Index from IndexFactory for the current comparison. DoSeek then
 * fills the criteria's where, order and top clauses from that Index before querying. Fields
 * exposes the current row or business object by lower-cased column name and is relinked on every
 * move.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using DPMS.Business;
using DPMS.Business.CommandBase;
using DPMS.Business.IndexSupport;
using DPMS.Business.Interfaces;
using DPMS.Business.Internal;

namespace DAO {
    public class _Collection {
        public short Count {
            get { return 0; }
            set {}
        }
    }

    public class Workspaces : _Collection {
        public Workspace this[Object Item] {
            get { return null; }
            set {}
        }
    }

    public class Workspace {
        public Databases Databases {
            get { return null; }
            set {}
        }

        public Database OpenDatabase(string Name, object Options, object ReadOnly, object Connect) {
            return null;
        }
    }

    public class Databases : _Collection {
        public Database this[Object Item] {
            get { return null; }
            set {}
        }
    }

    public class DBEngine {
        public void CompactDatabase(string param1, string param2, object param3, object param4, object param5) {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns a new Database whatever arguments are passed; the name is not stored, so
        /// Database.Name stays null until set.
        /// </summary>
        public Database OpenDatabase(string name, object param1, object param2, object param3) {
            return new Database();
        }

        public Workspaces Workspaces {
            get { return null; }
            set {}
        }

        public void Idle(object Action) {}
    }

    public class PrivDBEngine {
        public Workspaces Workspaces {
            get { return null; }
            set {}
        }

        public void Idle(object Action) {}
    }

    /// <summary>
    /// Describes one index of a business table for a single comparison operator. It turns the index
    /// into SQL where and order-by fragments, plus property accessors that read the key values back
    /// from a business object. IndexFactory fills Columns and then calls Load. The SQL strings are
    /// built on first read and cached, so the columns must not change after that.
    /// </summary>
    public class Index {
        #region Fields

        private readonly List<IndexColumn> _columns = new List<IndexColumn>();
        /// <summary>
        /// Overwritten by the constructor, so each Index serves exactly one comparison; Recordset
        /// builds a new Index for every query it runs.
        /// </summary>
        private readonly string _comparison = ">=";
        private string _key1Name;
        private string _key2Name;
        private string _key3Name;
        private string _key4Name;
        private PropertyInfo _propInfo1;
        private PropertyInfo _propInfo2;
        private PropertyInfo _propInfo3;
        private PropertyInfo _propInfo4;

        private string _sqlOrderBy;
        private string _sqlWhere;
        private string _sqlWhereInitial;
        private readonly Type objType;

        #endregion

        #region Properties

        public string Name { get; set; }

        internal List<IndexColumn> Columns {
            get { return _columns; }
        }

        public string SqlWhereInitial {
            get {
                if (String.IsNullOrEmpty(_sqlWhereInitial)) {
                    bool range = _columns.Count > 1 && _comparison != "=";
                    string c = range ? "=" : _comparison;
                    var sb = new StringBuilder(String.Format(" where [{0}] {1} @{0} ", _columns[0].ColumnName, c));
                    for (int i = 1; i < _columns.Count; i++) {
                        sb.Append(String.Format("and [{0}] {1} @{0} ", _columns[i].ColumnName, c));
                    }
                    // Substring(7) drops the leading " where " so the equality terms can sit
                    // inside the or group.
                    _sqlWhereInitial = !range ? sb.ToString() : _comparison.Length == 2 ? SqlWhere + " or ( " + sb.ToString().Substring(7) + ")" : SqlWhere;
                }
                return _sqlWhereInitial;
            }
        }

        public string SqlWhere {
            get {
                if (String.IsNullOrEmpty(_sqlWhere)) {
                    string comparestring = _comparison.Length == 1 ? _comparison : _comparison.Replace("=", "");
                    var sb = new StringBuilder(String.Format(" where [{0}] {1} @{0} ", _columns[0].ColumnName, comparestring));
                    for (int i = 1; i < _columns.Count; i++) {
                        
                        if (i == 1) {
                            sb.Append(String.Format(" or ( [{0}] = @{0} and [{1}] {2} @{1} )", _columns[0].ColumnName, _columns[1].ColumnName, comparestring));
                        }
                        if (i == 2) {
                            sb.Append(String.Format(" or ( [{0}] = @{0} and [{1}] = @{1} and [{2}] {3} @{2} )", _columns[0].ColumnName, _columns[1].ColumnName, _columns[2].ColumnName,comparestring));
                        }
                        if (i == 3) {
                            sb.Append(String.Format(" or ( [{0}] = @{0} and [{1}] = @{1} and [{2}] = @{2} and [{3}] {4} @{3} )", _columns[0].ColumnName, _columns[1].ColumnName, _columns[2].ColumnName,_columns[3].ColumnName, comparestring));
                        }


                    }

                    _sqlWhere = sb.ToString();
                }

                return _sqlWhere;
            }
        }
        public string SqlOrderBy {
            get
            {
                if (String.IsNullOrEmpty(_sqlOrderBy)) {
                    // Ascending for forward comparisons and descending for "<" and "<=", applied
                    // to every column, so a backward seek returns the nearest rows first.
                    string o = (_comparison == "<" || _comparison == "<=") ? "desc" : "asc";
                    var sb = new StringBuilder(String.Format("order by [{0}] {1}", _columns[0].ColumnName, o));
                    for (int i = 1; i < _columns.Count; i++) {
                        sb.Append(String.Format(", [{0}] {1}", _columns[i].ColumnName, o));
                    }

                    _sqlOrderBy = sb.ToString();
                }

                return _sqlOrderBy;
            }
        }
        public string Key1FieldName {
            get { return _key1Name; }
        }

        public string Key2FieldName {
            get { return _key2Name; }
        }

        public string Key3FieldName {
            get { return _key3Name; }
        }

        public string Key4FieldName {
            get { return _key4Name; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Resolves the business object type from the DPMS.Business assembly using the table's
        /// category namespace, ignoring case. GetType throws if no such type exists. Columns start
        /// empty.
        /// </summary>
        internal Index(string Tablename, string Comparison) {
            Assembly x = Assembly.Load("DPMS.Business");
            string nameSpace = TypeFactory.GetTableNameSpace(Tablename);
            objType = x.GetType(string.Format("DPMS.Business{0}.{1}", nameSpace, Tablename), true, true);
            _comparison = Comparison;
            _columns = new List<IndexColumn>();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Copies up to four column names into the key slots and finds the matching public instance
        /// property on the business type, ignoring case. Slots beyond the column count stay null,
        /// which GetValues and DoSeek treat as an absent key.
        /// </summary>
        internal void Load() {
            for (int i = 0; i < _columns.Count; i++) {
                if (i == 0) {
                    _key1Name = _columns[i].ColumnName;
                    _propInfo1 = objType.GetProperty(_columns[i].ColumnName, BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance);
                }
                else if (i == 1) {
                    _key2Name = _columns[i].ColumnName;
                    _propInfo2 = _key2Name == null ? null : objType.GetProperty(_columns[i].ColumnName, BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance);
                }
                else if (i == 2) {
                    _key3Name = _columns[i].ColumnName;
                    _propInfo3 = _key3Name == null ? null : objType.GetProperty(_columns[i].ColumnName, BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance);
                }
                else if (i == 3) {
                    _key4Name = _columns[i].ColumnName;
                    _propInfo4 = _key4Name == null ? null : objType.GetProperty(_columns[i].ColumnName, BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance);
                }
            }
        }

        /// <summary>
        /// Reads the current key values from a business object as strings, giving null for slots
        /// without a column. Recordset saves these so the next page query can continue strictly
        /// after, or before, this record.
        /// </summary>
        public void GetValues(object businessObject, out string Key1, out string Key2, out string Key3, out string Key4) {
            Key1 = _propInfo1.GetValue(businessObject, null).ToString();
            Key2 = _propInfo2 == null ? null : _propInfo2.GetValue(businessObject, null).ToString();
            Key3 = _propInfo3 == null ? null : _propInfo3.GetValue(businessObject, null).ToString();
            Key4 = _propInfo4 == null ? null : _propInfo4.GetValue(businessObject, null).ToString();
        }

        #endregion
    }

    /// <summary>
    /// One key column of an index. DefaultString is the value DoSeek sends for this column when the
    /// caller gives no key; the two-argument constructor sets it to an empty string.
    /// </summary>
    internal class IndexColumn {
        internal IndexColumn(string ColumnName, string Direction) {
            this.ColumnName = ColumnName;
            this.Direction = Direction;
            DefaultString = string.Empty;
        }

        internal IndexColumn(string ColumnName, string Direction, string DefaultString) {
            this.ColumnName = ColumnName;
            this.Direction = Direction;
            this.DefaultString = DefaultString;
        }

        public string ColumnName { get; set; }
        public string Direction { get; set; }
        public string DefaultString { get; set; }
    }

    public class Database {
        #region Fields

        private string _Name;

        #endregion

        #region Properties

        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        #endregion

        #region Public Methods

        public void Close() {}

        /// <summary>
        /// Text whose trimmed, lower-cased form starts with "select " is run at once as a snapshot
        /// query. Anything else is taken as a table name and only stored, so no query runs until
        /// the recordset is first read or sought. Type, Options and LockEdit are ignored.
        /// </summary>
        public Recordset OpenRecordset(string Name, object Type = null, object Options = null, object LockEdit = null) {
            if (Name.Trim().ToLower().StartsWith("select ")) {
                return Recordset.GetSnapShotRecordSet(Name);
            }
            return new Recordset(Name);
        }

        /// <summary>
        /// For now, just support RecordsetTypeEnum.dbOpenSnapshot which is used in DataLifter. All the options are ignored
        /// </summary>
        public Recordset OpenRecordset(string sqlCommandText, RecordsetTypeEnum recordSetType, object param1, object param2) {
            if (recordSetType == RecordsetTypeEnum.dbOpenSnapshot) {
                return Recordset.GetSnapShotRecordSet(sqlCommandText);
            }
            throw new Exception("unimplemented");
        }

        /// <summary>
        /// Runs the statement as a plain SQL text command through SqlCommandPortal; param2 is
        /// ignored and nothing is returned.
        /// </summary>
        public void Execute(string executeStatement, object param2 = null) {
            new SqlCommandPortal {CommandText = executeStatement, CommandType = CommandType.Text}.Execute();
        }

        public TableDefs TableDefs {
            get { return null; }
            set {}
        }

        #endregion
    }

    /// <summary>
    /// A named column that reads either from a DataRow, for snapshot recordsets, or from a property
    /// of the business object held by its parent Fields. A business-object field holds no value of
    /// its own, so when the parent relinks to another object the same Field instances read the new
    /// object.
    /// </summary>
    public class Field {
        public enum FieldSourceType {
            DataTable,
            BusinessObject
        }

        private readonly FieldSourceType sourceType = FieldSourceType.BusinessObject;

        public Field(string ColumnName, ref DataRow row) {
            columnName = ColumnName;
            dataRow = row;
            sourceType = FieldSourceType.DataTable;
        }

        public Field(string ColumnName, PropertyInfo pInfo, Fields parent) {
            columnName = ColumnName;
            propertyInfo = pInfo;
            Parent = parent;
        }

        public string columnName { get; internal set; }
        public DataRow dataRow;
        public Fields Parent { get; internal set; }
        public PropertyInfo propertyInfo { get; set; }

        public FieldSourceType SourceType {
            get { return sourceType; }
        }

        public bool AllowZeroLength {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public object Value {
            get {
                if (SourceType == FieldSourceType.DataTable) {
                    return dataRow[columnName];
                }
                return propertyInfo.GetValue(Parent._businessObject, null);
            }
            set {
                // An empty value for an int property becomes 0. The value is then converted with
                // Convert.ChangeType, so "42" is stored as 42 and "" as 0, while text that cannot
                // be converted throws.
                if (propertyInfo.PropertyType == typeof(int) && value.ToString() == "") {
                    value = 0;
                }
                propertyInfo.SetValue(Parent._businessObject, Convert.ChangeType(value, propertyInfo.PropertyType), null);
            }
        }

        public int Size {
            get { return 0; }
        }

        public short Type { get; set; }
    }

    /// <summary>
    /// Ordered list of Field objects for the current record, looked up by lower-cased name.
    /// </summary>
    public class Fields : System.Collections.Generic.List<Field> {
        
        public PropertyInfo[] propInfo;

        internal object _businessObject;
        DataRow _DataRow;

        public Fields() { }

        public Fields(Type tableType) {
            // Only public instance properties declared on the table type itself become fields;
            // inherited properties are left out.
            propInfo = tableType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }
        /// <summary>
        ///     Now that we have a new business object we need to relink the fields!
        /// </summary>
        internal void ChangeBusinessObject(object obj) {
            // A null argument keeps the previous business object. The field list is built only on
            // the first call, with one lower-cased field per property; later calls just swap the
            // object that the fields read through Parent.
            if (obj != null) _businessObject = obj;
            if (Count == 0) {
                foreach (PropertyInfo pI in propInfo) {
                    Add(new Field(pI.Name.ToLower(), pI, this));
                }
            }
        }
        /// <summary>
        ///     Now that we have a new data Row we need to relink the fields!
        /// </summary>
        internal void ChangeDataTable(DataRow dataRow) {
            // Unlike the business-object path, the list is cleared and rebuilt from the row's
            // table columns each time.
            _DataRow = dataRow;
            Clear();
            foreach (DataColumn col in dataRow.Table.Columns) {
                Add(new Field(col.ColumnName.ToLower(), ref _DataRow));
            }
        }

        /// <summary>
        /// Lookup ignores case because both the stored and the requested names are lower-cased; an
        /// unknown name yields null from Find.
        /// </summary>
        public Field this[string Item] {
            get {
                Item = Item.ToLower();
                return Find(f => f.columnName == Item);
            }
        }
    }
    /// <summary>
    /// From Data Lifter. Supported functions and Properties:
    /// OpenRecordset - only type dbOpenSnapshot
    /// Fields
    /// Add(field)
    /// 
    /// </summary>
    public class Recordset {
        private bool _AllowZeroLength;
        #region Fields

        /// <summary>
        /// Business object name after the plural mapping in the constructor; TypeFactory and
        /// IndexFactory both look types and indexes up by it.
        /// </summary>
        private string _tableName;
        private string _indexName;
        /// <summary>
        /// Makes the next re-query use the strict SqlWhere instead of SqlWhereInitial, so a
        /// backward move does not return the current record again.
        /// </summary>
        private bool _skipInitial = false;

        private Type boType;
        private IListRecordsetSupport _boListType;
        private IGeneratedCriteria _criteria;
        /// <summary>
        /// Current page of business objects. In table mode position indexes into it; in snapshot
        /// mode position indexes sqlDataTable rows instead.
        /// </summary>
        private System.Collections.IList objectList;

        private Fields _fields;

        /// <summary>
        /// In table mode -1 means a new seek is pending; DoSeek re-queries when position is -1 or
        /// equals _extraRecords.
        /// </summary>
        private int position = -1;
        private string _comparison = ">=";
        /// <summary>
        /// Page size: a range query fetches one row more than this, and reaching that extra row's
        /// position triggers the next page.
        /// </summary>
        private int _extraRecords = 10;

        private System.Reflection.MethodInfo _boMethodInfo_NEW;

        private Index _index;
        /// <summary>
        /// Key values of the last linked record, as strings. MoveNext and MovePrevious pass them to
        /// DoSeek so the next page continues from that record.
        /// </summary>
        private string _key1;
        private string _key2;
        private string _key3;
        private string _key4;
        #endregion

        #region Properties

        public DataTable sqlDataTable { get; set; }
        /// <summary>
        /// dbOpenTable is the default, so only recordsets made by GetSnapShotRecordSet, or cloned
        /// from one, run in snapshot mode.
        /// </summary>
        private RecordsetTypeEnum _RecordSetType = RecordsetTypeEnum.dbOpenTable;
        
        private RecordsetTypeEnum RecordSetType {
            get { return _RecordSetType; }
            set {
                if (_RecordSetType == value) return;
                _RecordSetType = value;
            } }

        /// <summary>
        /// Return the Csla Business Object for MovementRecord writer
        /// </summary>
        /// <returns></returns>
        public object GetCSLAObject() {
            // Returns the object at the current position of the loaded page without triggering a
            // query.
            return objectList[position];
        }


        public string TableName {
            get { return _tableName; }
            private set {
                if (_tableName == value) return;
                _tableName = value;
            }
        }
        public bool BOF {
            get {
                // Snapshot recordsets track a row index; table recordsets count as BOF when no
                // business object is linked or a backward read found no rows.
                if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) return position == 0;
                return Fields._businessObject == null || (_comparison == "<=" && objectList.Count == 0);
            }
        }
        public bool EOF {
            get {
                // A snapshot is at EOF past its last row, or at -1 when it has no rows. A table
                // recordset runs the initial seek on first read, then reports EOF for an empty
                // page or a position past the page.
                if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) return position == sqlDataTable.Rows.Count || position == -1;
                if (objectList == null)
                    DoSeek(_comparison, null, null, null, null);
                return (objectList.Count == 0 || position >= objectList.Count);
            }
        }

        public string Index {
            get { return _indexName; }
            set {
                // Changing the index name discards the loaded page and resets the comparison to
                // ">=", so the next read queries again from the start with the new index.
                if (_indexName != value) {
                    _indexName = value;
                    position = -1;
                    objectList = null; // clear out out
                    _comparison = ">=";
                    _index = null;
                }
            }
        }

        /// <summary>
        /// If a Seek("=") failed to find a match this true.
        /// </summary>
        public bool NoMatch {
            get {
                if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) return sqlDataTable.Rows.Count == 0;
                // For a table recordset this is true whenever the last query returned no rows,
                // whatever comparison it used.
                return objectList.Count == 0;
            }
        }

        public int RecordCount {
            get {
                if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) return sqlDataTable.Rows.Count;
                // Table recordsets count the records of the loaded page (the first read runs the
                // initial seek, as EOF does), so 0 means the seek found none.
                if (objectList == null) DoSeek(_comparison, null, null, null, null);
                return objectList.Count;
            }
        }

        public int PreFetchCount {
            get { return _extraRecords; }
            set { _extraRecords = value; }
        }

        public Fields Fields {
            get {
                // Built lazily. A snapshot builds fields from the current row, which must
                // therefore exist; a table recordset runs MoveFirst, whose query supplies _fields
                // through TypeFactory.
                if (_fields == null) {
                    if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) {
                        _fields = new Fields();
                        _fields.ChangeDataTable(sqlDataTable.Rows[position]);
                    }
                    else {
                        MoveFirst();
                    }
                }
                return _fields;
            }
        }

        public byte[] Bookmark {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
        #endregion

        /// <summary>
        /// Only supports dbOpenSnapshot
        /// </summary>
        /// <param name="sqlCommandText"></param>
        /// <returns></returns>
        public static Recordset GetSnapShotRecordSet(string sqlCommandText) {
            // The query runs immediately and only the first result table is kept.
            DataSet ds = new SqlCommandPortal {CommandType = CommandType.Text, CommandText = sqlCommandText, OutputType = SqlCommandPortal.PortalOutputType.DataSet}.Execute() as DataSet;
            Recordset set = new Recordset {RecordSetType = RecordsetTypeEnum.dbOpenSnapshot, sqlDataTable = ds.Tables[0]};
            // An empty result starts at -1, which EOF reports as the end.
            set.position = set.sqlDataTable.Rows.Count > 0 ? 0 : -1;
            return set;
        }

        #region Constructor

        private Recordset() {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="tableName">Name of the table; plural names are mapped to the business object name</param>
        public Recordset(string tableName) {
            // Hoops to jump through since these aren't named off of the Table

            if (tableName == "tAlertCategories") {
                _tableName = "tAlertCategory";
                return;
            }
            if (tableName == "tPatsRespParties") {
                _tableName = "tPatsRespParty";
                return;
            }
            if (tableName == "tClinicalCategories") {
                _tableName = "tClinicalCategory";
                return;
            }
            if (tableName == "tPDData") {
                _tableName = "tPDDatum";
                return;
            }
            if (tableName.Equals("tNewStatus") || tableName.Equals("tDentalTreatmentStatus")) {
                _tableName = tableName;
                return;
            }
            if (tableName.EndsWith("s")) { // For most tables just remove the s, but do NOT remove the S from tDentalTreatmentStatus singular
                // For example "tAppts" becomes "tAppt". EndsWith is case-sensitive, so a final
                // capital "S" is kept.
                _tableName = tableName.Substring(0, tableName.Length - 1);
                return;
            }
            _tableName = tableName;
        }

        #endregion

        #region Public Methods

        public void MoveFirst () {
            // In snapshot mode only the row index moves; _fields is cleared so the next Fields
            // read rebuilds from the new row.
            if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) {
                position = 0;
                _fields = null;
                return;
            }

            // for the other one
            position = -1; // need to set position to -1 otherwise when we move next it will skip the first record
            // Re-queries with the current comparison and no keys, so every key column uses its
            // DefaultString.
            DoSeek (_comparison, null, null, null, null);
        }

        /// <summary>
        /// In table mode DoSeek re-queries only when the new position reaches _extraRecords;
        /// otherwise it just relinks Fields. With _extraRecords 10 the first page holds up to 11
        /// rows, and positions 0 to 9 are read from it. Moving to 10 queries with the strict
        /// SqlWhere from the keys of record 9, so the new page starts with the old record 10 at
        /// position 0.
        /// </summary>
        public void MoveNext() {
            position++;
            if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) {
                _fields = null;
                return;
            }

            // After an "=" seek with matches, _extraRecords equals the match count, so the first
            // MoveNext switches to ">=". With 3 matches, moving to position 3 then queries
            // strictly after the third match.
            if (_comparison == "=" && objectList.Count == _extraRecords) {
                _comparison = ">=";
            }
            DoSeek(_comparison, _key1, _key2, _key3, _key4);
        }

        /// <summary>
        /// Within a page this steps back and relinks. From position 0 of a table recordset it
        /// switches to "&lt;=" and re-queries strictly before the current keys in descending order,
        /// so the new page lists earlier records nearest first. Because _comparison stays "&lt;=",
        /// later MoveNext calls keep walking backwards.
        /// </summary>
        public void MovePrevious() {
            if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) {
                // A snapshot stops at row 0 rather than going below it.
                if (position != 0) { position--; }
                _fields = null;
                return;
            }

            if (position == 0) {
                _comparison = "<=";
                position = -1; // use to be -2 but doesn't appear to be necessary since we are now using SqlWhereInitial
                _skipInitial = true;
                DoSeek(_comparison, _key1, _key2, _key3, _key4);
                return;
            }
            position--;
            LinkCurrent();
        }

        public void MoveLast(int Options = 0) {
            if (RecordSetType == RecordsetTypeEnum.dbOpenSnapshot) {
                position = sqlDataTable.Rows.Count-1;
                _fields = null;
                return;
            }
            // Moves to the last record of the loaded page, not of the table: with an 11-row page
            // the position becomes 10. No query runs.
            position = objectList.Count - 1;
            LinkCurrent();
        }

        /// <summary>
        /// Positions outside the page are ignored, leaving Fields and the saved keys on the
        /// previous record.
        /// </summary>
        private void LinkCurrent() {
            if (position >= 0 && position < objectList.Count) {
                _fields.ChangeBusinessObject(objectList[position]);
                if (_index != null) _index.GetValues(objectList[position], out _key1, out _key2, out _key3, out _key4);
            }
        }

        private void Seek(string Comparison)
        {
            Seek(Comparison, null, null, null, null);
        }

        public void Seek (string Comparison, object Key1)
        {
            Seek(Comparison, Key1, null, null, null);
        }

        public void Seek(string Comparison, object Key1, object Key2)
        {
            Seek(Comparison, Key1, Key2, null, null);
        }

        public void Seek (string Comparison, object Key1, object Key2, object Key3)
        {
            Seek(Comparison, Key1, Key2, Key3, null);
        }

        /// <summary>
        /// Only the first four keys reach the query; Key5 to Key13 are ignored, since an Index has
        /// at most four key slots.
        /// </summary>
        public void Seek(string Comparison, object Key1, object Key2, object Key3, object Key4, 
            object Key5, object Key6, object Key7, object Key8, object Key9, object Key10, 
            object Key11, object Key12, object Key13)
        {
            Seek(Comparison, Key1, Key2, Key3, Key4);
        }

        public void Seek (string Comparison, object Key1, object Key2, object Key3, object Key4)
        {
            // Setting position to -1 makes DoSeek run a new query with the inclusive
            // SqlWhereInitial.
            position = -1;
            DoSeek(Comparison, Key1, Key2, Key3, Key4);
        }
        

        /// <summary>
        /// Central query-and-link step for table recordsets. It stores the comparison, then
        /// re-queries only when position is -1 (a new seek) or equals _extraRecords (end of page).
        /// In every case it links Fields to objectList[position] and saves that record's keys.
        /// </summary>
        private void DoSeek (string Comparison, object Key1, object Key2, object Key3, object Key4)
        {
            _comparison = Comparison;
            if (position == -1 || position == _extraRecords) {
                // Enum keys are passed as their int value, so the state bag receives the number
                // rather than the member name.
                if (Key1 is Enum) { Key1 = (int)Key1; }
                if (Key2 is Enum) { Key2 = (int)Key2; }
                if (Key3 is Enum) { Key3 = (int)Key3; }
                if (Key4 is Enum) { Key4 = (int)Key4; }

                // Cache the object types
                TypeFactory.GetObjectTypes (_tableName, out _boListType, out _criteria, out boType, out _fields, out _boMethodInfo_NEW, out objectList);

                // GetObjectTypes has just replaced _fields and objectList with new instances, so a
                // Fields reference taken before this query still holds the old record. The index
                // is rebuilt here because its SQL depends on the comparison just stored.
                GetIndex (); // get the defined indexes for searching table
                if (_index != null) { // criteria has index to control searching
		    if (_skipInitial) {
			_criteria.WhereClause = _index.SqlWhere;
			_skipInitial = false;
		    } else {
			// A fresh seek uses the inclusive clause so the sought key itself is returned. A page
			// change uses the strict clause, because the last record of the previous page was
			// already shown.
			_criteria.WhereClause = (position == -1) ? _index.SqlWhereInitial : _index.SqlWhere;
		    }
                    _criteria.OrderByClause = _index.SqlOrderBy;

                    if (Comparison == "=") {
                        _criteria.TopNRecords = 0; // just fetch one record
                    }
                    else {
                        // Range queries fetch _extraRecords plus one row; that extra row's
                        // position is where MoveNext triggers the next page.
                        _criteria.TopNRecords = 1 + _extraRecords; // need this relationship for my LINQ intersection    
                    }

                    // The existing type driver requires EMPTY strings instead of NULLS for the where portion.
                    // which may need to be changed later. But for now, supply the key fields a default empty string if not supplied
                    if (_index.Key1FieldName != null) {
                        if(Key1 == null) {
                            _criteria.StateBag[_index.Key1FieldName] = _index.Columns[0].DefaultString;
                        }
                        else {
                            _criteria.StateBag[_index.Key1FieldName] = Key1.ToString();
                        }
                    }

                    if(_index.Key2FieldName != null) {
                        if(Key2 == null) {
                            _criteria.StateBag[_index.Key2FieldName] = _index.Columns[1].DefaultString;
                        }
                        else {
                            _criteria.StateBag[_index.Key2FieldName] = Key2.ToString();
                        }
                    }

                    if(_index.Key3FieldName != null) {
                        if(Key3 == null) {
                            _criteria.StateBag[_index.Key3FieldName] = _index.Columns[2].DefaultString;
                        }
                        else {
                            // Key3 goes into the state bag as the object itself, unlike keys 1, 2
                            // and 4, which are converted to strings.
                            _criteria.StateBag[_index.Key3FieldName] = Key3;
                        }
                    }

                    if(_index.Key4FieldName != null) {
                        if(Key4 == null) {
                            _criteria.StateBag[_index.Key4FieldName] = _index.Columns[3].DefaultString;
                        }
                        else {
                            _criteria.StateBag[_index.Key4FieldName] = Key4.ToString();
                        }
                    }
                }
                    
                // Runs the query through the list type's generic criteria support and replaces the
                // page.
                objectList = _boListType.GetByGenericCriteria (_criteria);

                if (Comparison == "=" && objectList.Count > 0) {
                    // After an "=" seek with matches, the page size becomes the match count, which MoveNext
                    // uses to know when to switch to ">=".
                    _extraRecords = objectList.Count;
                }
                position = 0;
            }
            // When position is outside the page, null is passed. After a fresh query this leaves
            // the new Fields with its field list but no business object, which BOF reports as
            // true.
            if (objectList.Count != 0 && position < objectList.Count) {
                _fields.ChangeBusinessObject(objectList[position]);
            }
            else {
                _fields.ChangeBusinessObject(null);
            }

            // Set local variables so _extraRecords check can work
            if (_index != null && objectList.Count != 0 && position < objectList.Count) {
                _index.GetValues (objectList [position], out _key1, out _key2, out _key3, out _key4);
            }
        }

        /// <summary>
        ///     Save this one BO... !!!
        /// </summary>
        public void Update () {
            // Saves the object at the current position and puts the object returned by
            // SaveForRecordSetSupport back in its slot. Fields stays linked to the object it had
            // until the next move.
            objectList[position] = (objectList[position] as ICRUD).SaveForRecordSetSupport();
        }

        public void Update (int UpdateType, bool Force) {
            objectList[position] = (objectList[position] as ICRUD).SaveForRecordSetSupport();
        }

        /// <summary>
        ///     Add new modifies _businessObject to be the new BO
        /// </summary>
        public void AddNew() {
            // Cache the object types
            if(_boMethodInfo_NEW == null) {
                // The first AddNew on a recordset that has not queried loads the types, which also
                // replaces objectList with a new list from NewList.
                TypeFactory.GetObjectTypes(_tableName, out _boListType, out _criteria, out boType, out _fields, out _boMethodInfo_NEW, out objectList);
            }
            // Creates the object through the static parameterless New<table> method that
            // TypeFactory found.
            ICRUD bo = (ICRUD)_boMethodInfo_NEW.Invoke (null, null);
            objectList.Add (bo);
            // Position is set to the index of the new item, so the fields link to the new record.
            position = objectList.Count - 1;
            _fields.ChangeBusinessObject(objectList[position]);
        }

        public Csla.Rules.BrokenRulesCollection BrokenRules {
            get {
                // Reads the BrokenRulesCollection property of the current object by reflection.
                return boType.GetProperty("BrokenRulesCollection").GetValue(objectList[position], null) as Csla.Rules.BrokenRulesCollection;
            }
        }

        public void Edit() { }

        public void Close() { }

        public void Delete() {
            throw new NotImplementedException();
        }

        public Recordset Clone() {

            // The clone shares the same objectList; snapshot tables are copied with their rows.
            var set = new Recordset {
                TableName = TableName,
                PreFetchCount = PreFetchCount,
                _indexName = _indexName,
                position = position,
                RecordSetType = RecordSetType,
                objectList = objectList
            };
            // _fields, _index, _comparison and the saved keys are not copied. In table mode the
            // clone's first Fields read therefore runs MoveFirst and queries from the start. In
            // snapshot mode it builds from the copied row at the same position.
            if (sqlDataTable != null) {
                set.sqlDataTable = sqlDataTable.Copy();
            }
            return set;
        }

        public string Name {
            get {
                return _tableName;
            }
        } // same as returning tablename

        public decimal PercentPosition { get; set; }

        public bool AllowZeroLength {
            get { return _AllowZeroLength; }
            set { _AllowZeroLength = value; }
        }

        private void GetIndex() {
            // A new Index is built on every call using the current _comparison; a null or empty
            // index name selects the primary key.
            _index = IndexFactory.Get(_tableName, _indexName, _comparison);
        }
     

        public void FindFirst(string p) {
            throw new NotImplementedException();
        }

        public object[,] GetRows(int p) {
            throw new NotImplementedException();
        }
        #endregion
    }

    public class TableDef {
        public int Attributes {
            get { return 0; }
            set {}
        }

        public string Name {
            get { return string.Empty; }
            set {}
        }

        public Fields Fields {
            get { return null; }
            set {}
        }
    }

    public class TableDefs : _Collection, System.Collections.IEnumerable {
        public TableDef this[Object Item] {
            get { return null; }
            set {}
        }

        public System.Collections.IEnumerator GetEnumerator() {
            return null;
        }
    }

    /// <summary>
    /// Resolves and caches, per table name, the business object, list and criteria types found by
    /// naming convention in the DPMS.Business assembly. It then hands out fresh list, criteria and
    /// Fields instances on each call.
    /// </summary>
    public static class TypeFactory {

	public static string GetTableNameSpace(string TableName) {
	    // The first import-index row for the table with a positive category decides the
	    // sub-namespace. Category 2, for instance, gives ".Financial", so a type X resolves to
	    // DPMS.Business.Financial.X. No match or an unlisted category gives the root namespace.
	    var nameSpace = ImportTableIndexList.All.FirstOrDefault (i => String.Equals (i.CslaTable, TableName, StringComparison.OrdinalIgnoreCase) && i.Category > 0);
	    switch (nameSpace == null ? 0 : nameSpace.Category) {
		case 1:
		    return ".Schedule";
		case 2:
		    return ".Financial";
		case 3:
		    return ".Personal";
		case 4:
		    return ".Clinical";
		case 5:
		    return ".Maint";
		case 6:
		    return ".Letters";
		case 7:
		    return ".Queuing";
		case 8:
		    return ".Insurance";
		case 9:
		    return ".Treatment";
		default:
		    return "";
	    }
	}

	/// <summary>
	/// Keyed by the table name exactly as passed, so names that differ only in case get separate
	/// entries.
	/// </summary>
	private static readonly Dictionary<string, TypeInfo> _types = new Dictionary<string, TypeInfo>();

	public static Assembly dll = Assembly.Load("DPMS.Business");

	/// <summary>
	///     Get the types associated with this tablename
	/// </summary>
	/// <param name="TableName"></param>
	/// <param name="listType">Out Type of List</param>
	/// <param name="criteriaInstance">Out Criteria Instance</param>
	/// <param name="boType">Out type of object</param>
	/// <param name="fields">Out Fields - fields of the business object we are looking at</param>
	public static void GetObjectTypes(String TableName, out IListRecordsetSupport listType, out IGeneratedCriteria criteriaInstance, out Type boType, out Fields fields, out System.Reflection.MethodInfo boConstructorMethodInfo, out System.Collections.IList defaultList) {
	    Type cType;
	    Type lType;
	    TypeInfo t;
	    if (!_types.ContainsKey(TableName)) {
		var folder = TypeFactory.GetTableNameSpace (TableName);
		// Types are looked up ignoring case, and GetType throws when any of the three is missing,
		// so a table needs <Name>Criteria, <Name>List and <Name> types in the same namespace.
		cType = dll.GetType(String.Format("DPMS.Business{1}.{0}Criteria", TableName, folder), true, true);
		lType = dll.GetType(String.Format("DPMS.Business{1}.{0}List", TableName, folder), true, true);
		boType = dll.GetType(String.Format("DPMS.Business{1}.{0}", TableName, folder), true, true);
		t = new TypeInfo {
		    boType = boType,
		    boListType = lType,
		    critType = cType,
			    NewListMethodInfo = lType.GetMethod ("NewList")
		};
		// The constructor method is the public static parameterless New<Name>, matched ignoring
		// case; GetMethod returns null when there is none.
		t.boConstructorMethodInfo = t.boType.GetMethod(string.Format("New{0}", TableName), BindingFlags.IgnoreCase | BindingFlags.Static | BindingFlags.Public, Type.DefaultBinder, new Type[] { }, null);
		_types.Add(TableName, t);
	    }
	    else {
		t = _types[TableName];
		boType = t.boType;
		cType = t.critType;
		lType = t.boListType;
	    }

	    // Each call gets two separate lists from the static NewList method: one used for querying
	    // and one returned as the starting page. It also creates a new criteria object from its
	    // default constructor and a new Fields for the business type.
	    listType = t.NewListMethodInfo.Invoke (null, null) as IListRecordsetSupport;
	    criteriaInstance = cType.InvokeMember("", BindingFlags.CreateInstance, null, null, null) as IGeneratedCriteria;

	    fields = new Fields (boType);
	    defaultList = t.NewListMethodInfo.Invoke (null, null) as System.Collections.IList;
	    boConstructorMethodInfo = t.boConstructorMethodInfo;
	}
    }

    /// <summary>
    /// Cached reflection results for one table name.
    /// </summary>
    public class TypeInfo {
        public Type boType { get; set; }
        public Type boListType { get; set; }
        public System.Reflection.MethodInfo NewListMethodInfo { get; set; }
        public System.Reflection.MethodInfo boConstructorMethodInfo { get; set; }
        public Type critType { get; set; }
        public Fields DAOFields {get;set;}
    }

    public enum DataTypeEnum {
        dbBoolean,
        dbDate,
        dbText,
        dbCurrency,
        dbByte,
        dbLong,
        dbInteger,
        dbMemo,
        dbDouble
    }

    public enum IdleEnum {
        dbFreeLocks = 1,
        dbRefreshCache = 8
    }

    public enum RecordsetOptionEnum {
        dbReadOnly,
        dbFailOnError
    }

    /// <summary>
    /// Recordset changes behaviour only for dbOpenSnapshot; every other value follows the table
    /// path.
    /// </summary>
    public enum RecordsetTypeEnum {
        dbOpenSnapshot,
        dbOpenTable,
        dbOpenDynaset,
        dbOpenForwardOnly
    }

    /// <summary>
    /// The UpdateType argument of Recordset.Update; Update saves the current row whatever the value.
    /// </summary>
    public enum UpdateTypeEnum {
        dbUpdateRegular = 1
    }

    public static class UpdateConstants {
        /// <summary>
        /// Lets callers pass the update type as a plain int to Update(int, bool).
        /// </summary>
        public const int dbUpdateRegular = (int)UpdateTypeEnum.dbUpdateRegular;
    }
}
