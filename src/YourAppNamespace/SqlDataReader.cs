/*
 * Wraps a provider reader so callers get one reader type whichever provider ran the query, and
 * nearly every member passes straight through to Inner. GetInt32 is the exception: it reads the
 * value with GetValue and converts it, so a SQLite long 7 comes back as int 7, a value outside the
 * int range raises OverflowException and a DBNull raises InvalidCastException.
 * SqlCommand.ExecuteReader builds the provider command, opens the inner reader on it and hands
 * both to this class, and from then on the reader owns that command.
 */
using System;
using System.Data;
using System.Data.Common;

namespace YourAppNamespace
{
    /// <summary>
    /// SQL Server-shaped data reader over a provider <see cref="System.Data.Common.DbDataReader"/>.
    /// Disposing it also disposes the command that produced it.
    /// </summary>
    public class SqlDataReader : IDataReader
    {
        /// <summary>
        /// This is the command built by SqlCommand.ExecuteReader. ExecuteReader never disposes it,
        /// so Dispose here is its only release.
        /// </summary>
        private readonly DbCommand _ownerCommand;

        public DbDataReader Inner { get; }

        /// <summary>
        /// The constructor is internal, so readers come only from inside the assembly, each paired
        /// with the command whose ExecuteReader produced the inner reader.
        /// </summary>
        internal SqlDataReader(DbDataReader inner, DbCommand ownerCommand)
        {
            Inner = inner;
            _ownerCommand = ownerCommand;
        }

        public bool Read() => Inner.Read();
        public bool NextResult() => Inner.NextResult();
        /// <summary>
        /// Close closes only the inner reader; the owner command stays alive until Dispose.
        /// </summary>
        public void Close() => Inner.Close();

        public bool IsClosed => Inner.IsClosed;
        public bool HasRows => Inner.HasRows;
        public int Depth => Inner.Depth;
        public int RecordsAffected => Inner.RecordsAffected;
        public int FieldCount => Inner.FieldCount;

        public object this[string name] => Inner[name];
        public object this[int i] => Inner[i];

        public bool IsDBNull(int i) => Inner.IsDBNull(i);
        public int GetOrdinal(string name) => Inner.GetOrdinal(name);
        public string GetName(int i) => Inner.GetName(i);
        public Type GetFieldType(int i) => Inner.GetFieldType(i);
        public string GetDataTypeName(int i) => Inner.GetDataTypeName(i);
        public object GetValue(int i) => Inner.GetValue(i);
        public int GetValues(object[] values) => Inner.GetValues(values);
        public DataTable GetSchemaTable() => Inner.GetSchemaTable();

        // Nested readers are not supported.
        public IDataReader GetData(int i) => throw new NotSupportedException("GetData (nested reader) is not used in this app.");

        public string GetString(int i) => Inner.GetString(i);
        public bool GetBoolean(int i) => Inner.GetBoolean(i);
        public byte GetByte(int i) => Inner.GetByte(i);
        public char GetChar(int i) => Inner.GetChar(i);
        public short GetInt16(int i) => Inner.GetInt16(i);

        // SQLite returns integers as long; converting the value lets int columns be read
        // the same way on both providers.
        public int GetInt32(int i) => Convert.ToInt32(Inner.GetValue(i));

        public long GetInt64(int i) => Inner.GetInt64(i);
        public float GetFloat(int i) => Inner.GetFloat(i);
        public double GetDouble(int i) => Inner.GetDouble(i);
        public decimal GetDecimal(int i) => Inner.GetDecimal(i);
        public DateTime GetDateTime(int i) => Inner.GetDateTime(i);
        public Guid GetGuid(int i) => Inner.GetGuid(i);
        public long GetBytes(int i, long fieldOffset, byte[]? buffer, int bufferoffset, int length) => Inner.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        public long GetChars(int i, long fieldoffset, char[]? buffer, int bufferoffset, int length) => Inner.GetChars(i, fieldoffset, buffer, bufferoffset, length);

        /// <summary>
        /// Disposes the reader before the command that produced it.
        /// </summary>
        public void Dispose()
        {
            Inner.Dispose();
            // The null check lets Dispose run even if no owner command was passed in.
            _ownerCommand?.Dispose();
        }
    }
}
