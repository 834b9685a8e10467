using System;
using System.Data;
using System.Data.Common;

namespace YourAppNamespace
{
    /// <summary>
    /// SQL Server-shaped connection. Wraps a <c>DbConnection</c> of any provider together
    /// with its <see cref="DbProviderKind"/>; SQL translation happens per command in
    /// <see cref="SqlCommand.BuildRealCommand"/>.
    /// </summary>
    public class SqlConnection : IDisposable
    {
        public DbConnection Inner { get; }
        /// <summary>
        /// Read by every command built on this connection to choose how the SQL is translated and
        /// whether the upsert split applies.
        /// </summary>
        public DbProviderKind Provider { get; }

        /// <summary>Wraps an existing provider connection.</summary>
        public SqlConnection(DbConnection inner, DbProviderKind provider)
        {
            Inner = inner;
            Provider = provider;
        }

        /// <summary>Creates a SQL Server connection from a connection string.</summary>
        public SqlConnection(string connectionString)
        {
            Inner = new System.Data.SqlClient.SqlConnection(connectionString);
            Provider = DbProviderKind.SqlServer;
        }

        public string ConnectionString
        {
            get => Inner.ConnectionString;
            set => Inner.ConnectionString = value;
        }

        public ConnectionState State => Inner.State;
        public string Database => Inner.Database;
        public string DataSource => Inner.DataSource;
        public string ServerVersion => Inner.ServerVersion;
        public int ConnectionTimeout => Inner.ConnectionTimeout;

        public void Open() => Inner.Open();
        public void Close() => Inner.Close();
        public void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public SqlCommand CreateCommand()
        {
            // The new command copies no transaction; callers must set Transaction themselves.
            return new SqlCommand { Connection = this };
        }

        /// <summary>
        /// The wrapper keeps the provider transaction, whose Inner value is copied onto each
        /// command that uses it.
        /// </summary>
        public SqlTransaction BeginTransaction() => new SqlTransaction(Inner.BeginTransaction(), this);
        public SqlTransaction BeginTransaction(IsolationLevel isolationLevel) => new SqlTransaction(Inner.BeginTransaction(isolationLevel), this);

        /// <summary>
        /// Disposing closes the provider connection; commands and readers built on it stop working.
        /// </summary>
        public void Dispose() => Inner.Dispose();
    }
}
