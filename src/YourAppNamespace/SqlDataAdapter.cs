using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text.RegularExpressions;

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
            int rows;
            using (realCmd) rows = da.Fill(dataTable);
            ShapeAsSqlServer(dataTable);
            return rows;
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

        /// <summary>
        /// After Fill(DataTable), the overload the screens call: on SQLite, the filled columns are
        /// given the shape SQL Server gives them. SQLite gives a
        /// <c>CAST(... AS BIT) AS name</c> column back as a number, where SQL Server gives a Boolean,
        /// which is what a check-box column draws and toggles: such a column is turned into a
        /// Boolean one, in its place, its rows left as Fill left them.
        /// </summary>
        private void ShapeAsSqlServer(DataTable dt)
        {
            if (SelectCommand!.Connection!.Provider != DbProviderKind.Sqlite) return;
            foreach (Match m in Regex.Matches(SelectCommand.CommandText ?? "", @"\bCAST\s*\((?:[^()]|\([^()]*\))*?\s+AS\s+BIT\s*\)\s+AS\s+\[?(\w+)", RegexOptions.IgnoreCase))
            {
                DataColumn number = dt.Columns[m.Groups[1].Value];
                if (number == null || number.DataType == typeof(bool)) continue;
                DataColumn yn = dt.Columns.Add(null, typeof(bool));
                foreach (DataRow r in dt.Rows)
                {
                    bool unchanged = r.RowState == DataRowState.Unchanged;
                    r[yn] = r[number] is DBNull ? (object)DBNull.Value : Convert.ToBoolean(r[number]);
                    if (unchanged) r.AcceptChanges();
                }
                int ordinal = number.Ordinal;
                string name = number.ColumnName;
                dt.Columns.Remove(number);
                yn.ColumnName = name;
                yn.SetOrdinal(ordinal);
            }
            // SQLite names a column that the select list leaves unaliased as the table declares it
            // (BILLNO), SQL Server as the select list writes it (jbill.billno gives billno), which is
            // the name a grid binds and sorts by: the column takes the name as the select list writes it.
            string selectList = Regex.Split(SelectCommand.CommandText ?? "", @"\bFROM\b", RegexOptions.IgnoreCase)[0];
            foreach (DataColumn c in dt.Columns)
            {
                Match written = Regex.Match(selectList, @"(?<![\w@#$])" + Regex.Escape(c.ColumnName) + @"(?![\w@#$])", RegexOptions.IgnoreCase);
                if (written.Success) c.ColumnName = written.Value;
            }
        }

        // Derives the insert, update and delete commands of an Update from the select command.
        private static DbCommandBuilder BuildCommandBuilder(DbDataAdapter da) =>
            da is SQLiteDataAdapter sda
                ? new SQLiteCommandBuilder(sda)
                : new System.Data.SqlClient.SqlCommandBuilder((System.Data.SqlClient.SqlDataAdapter)da);

        public void Update(DataTable dataTable)
        {
            using var da = BuildRealAdapter(out var realCmd);
            using var cb = BuildCommandBuilder(da);
            // Only a select command is set on the provider adapter, so Update can write back only
            // what the provider can derive from it.
            using (realCmd) da.Update(dataTable);
        }

        public void Update(DataSet dataSet)
        {
            using var da = BuildRealAdapter(out var realCmd);
            using var cb = BuildCommandBuilder(da);
            using (realCmd) da.Update(dataSet);
        }

        /// <summary>
        /// Nothing to release: provider objects live only for the span of one Fill or Update call.
        /// </summary>
        public void Dispose() { }
    }
}
