// Stand-in for SQL Server and the Jet engine (Access): a DbProviderFactory registered in App.config
// whose connection, command and data adapter hand the work to SQLite through Mono.Data.Sqlite.
// It translates only what SQLite lacks of the SQL the DALs and the schema send: SELECT TOP n,
// int IDENTITY(1,1) PRIMARY KEY (as AUTOINCREMENT) and datetime columns (kept as text). A
// database file that does not exist yet is made from the schema script that the connection
// string names (Schema=...).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace DbStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    public sealed class StandInDataAdapter : DbDataAdapter
    {
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString;
        private static readonly object createLock = new object();

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        private static string FullPath(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public override void Open()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string file = FullPath((string)b["Data Source"]);
            lock (createLock)
            {
                bool create = !File.Exists(file);
                Inner.ConnectionString = "Data Source=" + file + ";Version=3";
                Inner.Open();
                if (create && b.ContainsKey("Schema"))
                {
                    using (SqliteCommand cmd = Inner.CreateCommand())
                    {
                        cmd.CommandText = Translator.Translate(File.ReadAllText(FullPath((string)b["Schema"])));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public override void Close() { Inner.Close(); }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private StandInConnection connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        /// <summary>
        /// Translates the text, passes DateTime values as DateTime.ToString() text like the DALs'
        /// literals, and leaves OleDb's positional ? parameters unnamed.
        /// </summary>
        private void PrepareInner()
        {
            inner.CommandText = Translator.Translate(CommandText);
            bool positional = CommandText.IndexOf('?') >= 0;
            foreach (SqliteParameter p in inner.Parameters)
            {
                if (p.Value is DateTime)
                {
                    // A DateTime parameter is sent as the text DateTime.ToString() gives in the
                    // current culture, where SQL Server would receive a typed datetime value, so
                    // comparisons and sorting on such columns work on strings.
                    p.Value = p.Value.ToString();
                    p.DbType = DbType.String;
                }
                if (positional)
                {
                    p.ParameterName = null;
                }
            }
        }

        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Prepare does nothing in this stub, while SqlCommand.Prepare makes a prepared version of
        /// the command on the server; here the text is translated, and the parameters are adjusted,
        /// only when an Execute method runs.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }
        public override int ExecuteNonQuery() { PrepareInner(); return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { PrepareInner(); return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { PrepareInner(); return inner.ExecuteReader(behavior); }
    }

    /// <summary>
    /// SQL Server / Access SQL to SQLite.
    /// </summary>
    public static class Translator
    {
        private static readonly Regex top = new Regex(@"\bSELECT(\s+)TOP\s+(\d+)\s", RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            if (sql == null) return null;
            if (Regex.IsMatch(sql, @"\bCREATE\s+TABLE\b", RegexOptions.IgnoreCase))
            {
                // AUTOINCREMENT: like SQL Server and Access, SQLite then never hands a deleted row's id on
                sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY\b", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                // Every datetime column becomes text, so SQLite stores and orders these values as
                // strings rather than as SQL Server's datetime type.
                sql = Regex.Replace(sql, @"\bdatetime\b", "text", RegexOptions.IgnoreCase);
            }
            Match m;
            // Only TOP followed by a literal number is rewritten, to LIMIT n at the end of that
            // SELECT; SQL Server's TOP (expression) form does not match the pattern and is passed
            // on unchanged.
            while ((m = top.Match(sql)).Success)
            {
                int end = EndOfSelect(sql, m.Index + m.Length);
                sql = sql.Substring(0, m.Index) + "SELECT " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " LIMIT " + m.Groups[2].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>
        /// The SELECT ends where its parenthesis closes, at a ';', or at the end of the text.
        /// </summary>
        private static int EndOfSelect(string sql, int i)
        {
            int depth = 0;
            for (; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    i = sql.IndexOf('\'', i + 1);
                    while (i >= 0 && i + 1 < sql.Length && sql[i + 1] == '\'') i = sql.IndexOf('\'', i + 2);
                    if (i < 0) return sql.Length;
                }
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }
    }
}
