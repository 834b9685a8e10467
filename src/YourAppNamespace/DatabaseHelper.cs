/*
 * Returns an opened connection for the configured provider. For SQLite it wraps a
 * System.Data.SQLite connection in the shared SqlConnection type, so callers use one command API.
 * The database file path is resolved first, and on first use the file is built from schema.sql
 * before the connection opens.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using WindowsFormsApp.Database;

namespace YourAppNamespace
{
    /// <summary>
    /// Opens the program's database. The provider comes from the DbProvider setting (Sqlite or
    /// SqlServer), the connection string from AppConfig.SqlConn. A SQLite database that does not
    /// exist yet is created from schema.sql beside the program.
    /// </summary>
    public static class DatabaseHelper
    {
        private static readonly object _createLock = new object();

        /// <summary>
        /// Any value other than SqlServer, compared case-insensitively, selects SQLite; so does a
        /// missing setting.
        /// </summary>
        public static DbProviderKind Provider =>
            string.Equals(ConfigurationManager.AppSettings["DbProvider"], "SqlServer", StringComparison.OrdinalIgnoreCase)
                ? DbProviderKind.SqlServer : DbProviderKind.Sqlite;

        public static SqlConnection OpenConnection()
        {
            SqlConnection conn;
            if (Provider == DbProviderKind.SqlServer)
                conn = new SqlConnection(AppConfig.SqlConn);
            else
            {
                var csb = new SQLiteConnectionStringBuilder(AppConfig.SqlConn);
                string file = csb.DataSource;
                // A relative file is placed beside the program, not in the working directory.
                if (!Path.IsPathRooted(file))
                    file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                csb.DataSource = file;
                // The lock stops two threads, such as the sync timer and the UI, from both running
                // the schema for a new file.
                lock (_createLock)
                {
                    if (!File.Exists(file)) CreateDatabase(csb.ConnectionString);
                }
                conn = new SqlConnection(new SQLiteConnection(csb.ConnectionString), DbProviderKind.Sqlite);
            }
            // Opened before it is returned; the caller owns it and disposes it.
            conn.Open();
            return conn;
        }

        private static void CreateDatabase(string connectionString)
        {
            // The whole script runs as one command.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            using (var c = new SQLiteConnection(connectionString))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = schema;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
