/*
 * Provider-neutral parameter and transaction types. Callers build SqlParameter objects, usually
 * through SqlParameterCollection's Add methods, and ToRealParameter later turns each one into a
 * DbParameter created by the real DbCommand. The HasExplicitType and HasExplicitSize flags record
 * which constructor supplied a type or size, so only those settings reach the provider.
 * SqlTransaction pairs a provider DbTransaction with its owning SqlConnection and forwards commit,
 * rollback and dispose to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace YourAppNamespace
{
    // =================================================================
    //  PARAMETERS
    // =================================================================

    /// <summary>
    /// Stand-in for `System.Data.SqlClient.SqlParameter`. Carries the
    /// logical `SqlDbType` so we don't need to hard-code provider-specific
    /// types in the rest of the codebase.
    /// </summary>
    public class SqlParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public SqlDbType SqlDbType { get; set; }
        /// <summary>
        /// Set by the typed constructors, not by the SqlDbType setter; while it is false,
        /// ToRealParameter leaves DbType to the provider, so assigning SqlDbType alone does not
        /// change the real parameter.
        /// </summary>
        public bool HasExplicitType { get; internal set; }
        public int Size { get; set; }
        public bool HasExplicitSize { get; internal set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public SqlParameter() { }
        public SqlParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }
        public SqlParameter(string name, SqlDbType type)
        {
            ParameterName = name;
            SqlDbType = type;
            HasExplicitType = true;
        }
        public SqlParameter(string name, SqlDbType type, int size)
        {
            ParameterName = name;
            SqlDbType = type;
            HasExplicitType = true;
            Size = size;
            HasExplicitSize = true;
        }

        /// <summary>
        /// Asks the given command for the parameter so the provider's own parameter class is used;
        /// a null Value is bound as DBNull.Value, Precision and Scale are copied only when above
        /// zero, and IsNullable, SourceColumn and SourceVersion are not copied at all.
        /// </summary>
        internal DbParameter ToRealParameter(DbCommand realCmd)
        {
            var p = realCmd.CreateParameter();
            p.ParameterName = ParameterName;
            p.Value = Value ?? DBNull.Value;
            p.Direction = Direction;
            if (HasExplicitType) p.DbType = SqlDbTypeMap.ToDbType(SqlDbType);
            if (HasExplicitSize) p.Size = Size;
            if (Precision > 0) p.Precision = Precision;
            if (Scale > 0) p.Scale = Scale;
            return p;
        }
    }

    public class SqlParameterCollection : IEnumerable<SqlParameter>
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();
        public int Count => _items.Count;

        public SqlParameter AddWithValue(string parameterName, object value) {
            var p = new SqlParameter(parameterName, value);
            _items.Add(p);
            return p;
        }
        public SqlParameter Add(SqlParameter parameter) {
            _items.Add(parameter);
            return parameter;
        }
        public SqlParameter Add(string parameterName, SqlDbType type) {
            var p = new SqlParameter(parameterName, type);
            _items.Add(p);
            return p;
        }
        public SqlParameter Add(string parameterName, SqlDbType type, int size) {
            var p = new SqlParameter(parameterName, type, size);
            _items.Add(p);
            return p;
        }
        /// <summary>
        /// A null array is ignored instead of throwing, but null elements inside it are stored as
        /// they are.
        /// </summary>
        public void AddRange(SqlParameter[] parameters) {
            if (parameters == null) return;
            _items.AddRange(parameters);
        }
        public void AddRange(IEnumerable<SqlParameter> parameters) {
            if (parameters == null) return;
            _items.AddRange(parameters);
        }

        public void Clear() => _items.Clear();

        /// <summary>
        /// Unlike the name indexer, an out-of-range index throws from the underlying List.
        /// </summary>
        public SqlParameter this[int index] => _items[index];
        /// <summary>
        /// Case-insensitive linear search that returns the first match, so with duplicate names the
        /// earlier parameter wins, and an unknown name yields null rather than throwing.
        /// </summary>
        public SqlParameter this[string name] {
            get {
                foreach (var p in _items)
                    if (string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)) return p;
                return null;
            }
        }

        public IEnumerator<SqlParameter> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>
    /// Wraps the provider's `DbTransaction` so call sites
    /// holding a `SqlTransaction` keep working.
    /// </summary>
    public class SqlTransaction : IDisposable
    {
        public DbTransaction Inner { get; }
        public SqlConnection Connection { get; }
        /// <summary>
        /// Internal, so instances are created only by code in this assembly that already holds the
        /// provider transaction and its connection.
        /// </summary>
        internal SqlTransaction(DbTransaction inner, SqlConnection owner) {
            Inner = inner;
            Connection = owner;
        }
        public IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public void Commit() => Inner.Commit();
        public void Rollback() => Inner.Rollback();
        /// <summary>
        /// Forwards only to the provider transaction and leaves Connection untouched.
        /// </summary>
        public void Dispose() => Inner.Dispose();
    }
}
