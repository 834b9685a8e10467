using System;
using System.Data;
using System.Data.Common;

namespace YourAppNamespace
{
    /// <summary>
    /// SQL Server-shaped command. Captures SQL text and its own
    /// <see cref="SqlParameterCollection"/>, then materialises a provider command
    /// via <see cref="BuildRealCommand"/>, translating the SQL for the connection's provider.
    /// <code>
    /// var cmd = new SqlCommand("SELECT ... WHERE A.KOD = @FIRM_CODE");
    /// cmd.Connection = conn;
    /// cmd.Parameters.Add("@FIRM_CODE", SqlDbType.Int).Value = 1;
    /// using var rdr = cmd.ExecuteReader();
    /// </code>
    /// </summary>
    public class SqlCommand : IDisposable
    {
        public string? CommandText { get; set; }
        public SqlConnection? Connection { get; set; }
        public SqlTransaction? Transaction { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public int CommandTimeout { get; set; } = 30;
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string commandText) { CommandText = commandText; }
        public SqlCommand(string commandText, SqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }
        public SqlCommand(string commandText, SqlConnection connection, SqlTransaction transaction)
        {
            CommandText = commandText;
            Connection = connection;
            Transaction = transaction;
        }

        /// <summary>
        /// Builds the provider command. On SQLite, an
        /// <c>IF EXISTS (sel) UPDATE ... ELSE INSERT ...</c> statement
        /// (<see cref="SqlTextTranslator.TryParseIfExistsUpsert"/>) is resolved by evaluating the
        /// EXISTS query first and then running only the chosen branch. The SQL text is translated
        /// for the provider, and the parameters, transaction, command type and timeout are copied over.
        /// </summary>
        internal DbCommand BuildRealCommand()
        {
            if (Connection == null)
                throw new InvalidOperationException("SqlCommand.Connection set nahi hai.");

            string sqlText = CommandText!;
            // The upsert split happens on SQLite only; SQL Server runs the IF EXISTS batch as
            // written.
            if (Connection.Provider == DbProviderKind.Sqlite
                && SqlTextTranslator.TryParseIfExistsUpsert(CommandText, out var existsSelect, out var updateStmt, out var insertStmt))
            {
                // The EXISTS query runs here, while the command is being built, not when it is
                // executed, so under concurrent writers the branch chosen can be out of date by
                // the time it runs.
                sqlText = EvaluateSqliteExists(existsSelect) ? updateStmt : insertStmt;
            }

            DbCommand realCmd = Connection.Inner.CreateCommand();
            realCmd.CommandText = SqlTextTranslator.Translate(sqlText, Connection.Provider);
            realCmd.CommandType = CommandType;
            realCmd.CommandTimeout = CommandTimeout;
            // The transaction is copied so the statement runs on the same transaction as the
            // connection's other work; SQLite requires that.
            if (Transaction != null) realCmd.Transaction = Transaction.Inner;

            // Parameters are rebuilt for each provider command, so one SqlCommand can be executed
            // many times.
            foreach (SqlParameter p in Parameters)
                realCmd.Parameters.Add(p.ToRealParameter(realCmd));

            return realCmd;
        }

        // Runs SELECT EXISTS(...) with the same parameters to decide which upsert branch runs.
        private bool EvaluateSqliteExists(string existsSelect)
        {
            // EXISTS yields 0 or 1, so the scalar is a number on both providers.
            string sql = SqlTextTranslator.Translate("SELECT EXISTS(" + existsSelect + ")", Connection!.Provider);
            using DbCommand realCmd = Connection.Inner.CreateCommand();
            realCmd.CommandText = sql;
            if (Transaction != null) realCmd.Transaction = Transaction.Inner;
            foreach (SqlParameter p in Parameters)
                realCmd.Parameters.Add(p.ToRealParameter(realCmd));
            object? scalar = realCmd.ExecuteScalar();
            // A missing, null or zero result counts as "no row", which sends the statement to the
            // INSERT branch.
            return scalar != null && scalar != DBNull.Value && Convert.ToInt64(scalar) != 0;
        }

        public SqlDataReader ExecuteReader()
        {
            DbCommand realCmd = BuildRealCommand();
            // The command is not disposed here; the returned reader takes ownership of it.
            var rdr = realCmd.ExecuteReader();
            return new SqlDataReader(rdr, realCmd);
        }

        public int ExecuteNonQuery()
        {
            using DbCommand realCmd = BuildRealCommand();
            return realCmd.ExecuteNonQuery();
        }

        public object? ExecuteScalar()
        {
            using DbCommand realCmd = BuildRealCommand();
            object? result = realCmd.ExecuteScalar();

            // SQLite returns integer results as long; hand back an int when the value fits,
            // so callers that cast the result to int behave as on SQL Server. Wider values
            // are returned unchanged.
            if (Connection.Provider == DbProviderKind.Sqlite
                && result is long l && l >= int.MinValue && l <= int.MaxValue)
            {
                return (int)l;
            }
            return result;
        }

        /// <summary>
        /// Does nothing; commands are built fresh for each execution, so there is nothing to
        /// prepare.
        /// </summary>
        public void Prepare() { }

        /// <summary>
        /// Nothing to release; every provider command is disposed by the call that created it or by
        /// its reader.
        /// </summary>
        public void Dispose() { }
    }
}
