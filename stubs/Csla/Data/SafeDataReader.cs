// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Data;

namespace Csla.Data
{
    /// <summary>
    /// Wraps any IDataReader so that a NULL column reads as the type's empty value (empty string,
    /// 0, false, DateTime.MinValue, Guid.Empty) instead of throwing; columns can be named or numbered.
    /// </summary>
    public class SafeDataReader : IDataReader
    {
        private readonly IDataReader _dataReader;

        public SafeDataReader(IDataReader dataReader)
        {
            if (dataReader == null)
                throw new ArgumentNullException("dataReader");
            _dataReader = dataReader;
        }

        /// <summary>The reader being wrapped.</summary>
        public IDataReader DataReader
        {
            get { return _dataReader; }
        }

        public string GetString(string name) { return GetString(GetOrdinal(name)); }
        public virtual string GetString(int i) { return _dataReader.IsDBNull(i) ? string.Empty : _dataReader.GetString(i); }

        public int GetInt32(string name) { return GetInt32(GetOrdinal(name)); }
        public virtual int GetInt32(int i) { return _dataReader.IsDBNull(i) ? 0 : _dataReader.GetInt32(i); }

        public short GetInt16(string name) { return GetInt16(GetOrdinal(name)); }
        public virtual short GetInt16(int i) { return _dataReader.IsDBNull(i) ? (short)0 : _dataReader.GetInt16(i); }

        public long GetInt64(string name) { return GetInt64(GetOrdinal(name)); }
        public virtual long GetInt64(int i) { return _dataReader.IsDBNull(i) ? 0L : _dataReader.GetInt64(i); }

        public byte GetByte(string name) { return GetByte(GetOrdinal(name)); }
        public virtual byte GetByte(int i) { return _dataReader.IsDBNull(i) ? (byte)0 : _dataReader.GetByte(i); }

        public bool GetBoolean(string name) { return GetBoolean(GetOrdinal(name)); }
        public virtual bool GetBoolean(int i) { return !_dataReader.IsDBNull(i) && _dataReader.GetBoolean(i); }

        public decimal GetDecimal(string name) { return GetDecimal(GetOrdinal(name)); }
        public virtual decimal GetDecimal(int i) { return _dataReader.IsDBNull(i) ? 0m : _dataReader.GetDecimal(i); }

        public double GetDouble(string name) { return GetDouble(GetOrdinal(name)); }
        public virtual double GetDouble(int i) { return _dataReader.IsDBNull(i) ? 0d : _dataReader.GetDouble(i); }

        public float GetFloat(string name) { return GetFloat(GetOrdinal(name)); }
        public virtual float GetFloat(int i) { return _dataReader.IsDBNull(i) ? 0f : _dataReader.GetFloat(i); }

        public DateTime GetDateTime(string name) { return GetDateTime(GetOrdinal(name)); }
        public virtual DateTime GetDateTime(int i) { return _dataReader.IsDBNull(i) ? DateTime.MinValue : _dataReader.GetDateTime(i); }

        public Guid GetGuid(string name) { return GetGuid(GetOrdinal(name)); }
        public virtual Guid GetGuid(int i) { return _dataReader.IsDBNull(i) ? Guid.Empty : _dataReader.GetGuid(i); }

        public char GetChar(string name) { return GetChar(GetOrdinal(name)); }
        public virtual char GetChar(int i) { return _dataReader.IsDBNull(i) ? char.MinValue : _dataReader.GetChar(i); }

        /// <summary>The value of the column; null for a NULL column.</summary>
        public object GetValue(string name) { return GetValue(GetOrdinal(name)); }
        public virtual object GetValue(int i) { return _dataReader.IsDBNull(i) ? null : _dataReader.GetValue(i); }

        public int GetValues(object[] values) { return _dataReader.GetValues(values); }

        public long GetBytes(string name, long fieldOffset, byte[] buffer, int bufferOffset, int length)
        {
            return GetBytes(GetOrdinal(name), fieldOffset, buffer, bufferOffset, length);
        }

        public virtual long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _dataReader.IsDBNull(i) ? 0 : _dataReader.GetBytes(i, fieldOffset, buffer, bufferOffset, length);
        }

        public long GetChars(string name, long fieldOffset, char[] buffer, int bufferOffset, int length)
        {
            return GetChars(GetOrdinal(name), fieldOffset, buffer, bufferOffset, length);
        }

        public virtual long GetChars(int i, long fieldOffset, char[] buffer, int bufferOffset, int length)
        {
            return _dataReader.IsDBNull(i) ? 0 : _dataReader.GetChars(i, fieldOffset, buffer, bufferOffset, length);
        }

        public bool IsDBNull(string name) { return IsDBNull(GetOrdinal(name)); }
        public virtual bool IsDBNull(int i) { return _dataReader.IsDBNull(i); }

        public object this[string name]
        {
            get { return this[GetOrdinal(name)]; }
        }

        /// <summary>The raw value; DBNull.Value for a NULL column.</summary>
        public virtual object this[int i]
        {
            get { return _dataReader[i]; }
        }

        public IDataReader GetData(string name) { return GetData(GetOrdinal(name)); }
        public IDataReader GetData(int i) { return _dataReader.GetData(i); }
        public string GetDataTypeName(string name) { return GetDataTypeName(GetOrdinal(name)); }
        public string GetDataTypeName(int i) { return _dataReader.GetDataTypeName(i); }
        public Type GetFieldType(string name) { return GetFieldType(GetOrdinal(name)); }
        public Type GetFieldType(int i) { return _dataReader.GetFieldType(i); }
        public string GetName(int i) { return _dataReader.GetName(i); }
        public int GetOrdinal(string name) { return _dataReader.GetOrdinal(name); }
        public DataTable GetSchemaTable() { return _dataReader.GetSchemaTable(); }

        public bool Read() { return _dataReader.Read(); }
        public bool NextResult() { return _dataReader.NextResult(); }
        public void Close() { _dataReader.Close(); }
        public int Depth { get { return _dataReader.Depth; } }
        public bool IsClosed { get { return _dataReader.IsClosed; } }
        public int RecordsAffected { get { return _dataReader.RecordsAffected; } }
        public int FieldCount { get { return _dataReader.FieldCount; } }

        private bool _disposed;

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;
            if (disposing)
                _dataReader.Dispose();
            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
