using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace YourAppNamespace
{
    /// <summary>
    /// SQL Server-shaped data adapter. Holds a <see cref="SqlCommand"/> and, for each
    /// Fill/Update, builds the matching provider adapter and command and disposes both afterwards.
    /// <code>
    /// var cmd = new SqlCommand("SELECT * FROM T", conn);
    /// var da  = new SqlDataAdapter(cmd);  da.Fill(dataTable);
    /// </code>
    /// </summary>
    public class SqlDataAdapter : IDisposable
    {
        /// <summary>The command used to select rows.</summary>
        public SqlCommand? SelectCommand { get; set; }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection connection)
            : this(new SqlCommand(selectCommandText, connection)) { }

        // Builds a provider adapter around a freshly built provider command.
        private DbDataAdapter BuildRealAdapter(out DbCommand realCmd)
        {
            // A new provider command is built for every Fill or Update, so on SQLite an upsert's
            // EXISTS check runs again each time.
            realCmd = SelectCommand!.BuildRealCommand();
            if (SelectCommand.Connection!.Provider == DbProviderKind.Sqlite)
                return new SQLiteDataAdapter((SQLiteCommand)realCmd);
            return new System.Data.SqlClient.SqlDataAdapter((System.Data.SqlClient.SqlCommand)realCmd);
        }

        public int Fill(DataTable dataTable)
        {
            using var da = BuildRealAdapter(out var realCmd);
            // The provider adapter does not dispose its select command, so the command gets its
            // own using block inside the adapter's.
            using (realCmd) return da.Fill(dataTable);
        }

        public int Fill(DataSet dataSet)
        {
            using var da = BuildRealAdapter(out var realCmd);
            using (realCmd) return da.Fill(dataSet);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using var da = BuildRealAdapter(out var realCmd);
            using (realCmd) return da.Fill(dataSet, srcTable);
        }

        public void Update(DataTable dataTable)
        {
            using var da = BuildRealAdapter(out var realCmd);
            // Only a select command is set on the provider adapter, so Update can write back only
            // what the provider can derive from it.
            using (realCmd) da.Update(dataTable);
        }

        public void Update(DataSet dataSet)
        {
            using var da = BuildRealAdapter(out var realCmd);
            using (realCmd) da.Update(dataSet);
        }

        /// <summary>
        /// Nothing to release: provider objects live only for the span of one Fill or Update call.
        /// </summary>
        public void Dispose() { }
    }
}
