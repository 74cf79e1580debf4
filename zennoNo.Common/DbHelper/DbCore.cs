/*
 * Runs SQL against the database named by one connectionStrings entry, building the connection,
 * command, parameter and adapter objects from that entry's provider factory. Each public call
 * opens its own connection, runs one command and disposes both, so no connection or transaction
 * outlives a call or is shared between calls.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace zennoNo.Common.DbHelper
{
    /// <summary>
    /// 按App.config中connectionStrings的一项（提供程序名与连接串）经DbProviderFactories访问数据库
    /// </summary>
    internal sealed class DbCore
    {
        private readonly string name;

        public DbCore(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Read from configuration on every access; a name missing from connectionStrings yields
        /// null here, so the first later use throws.
        /// </summary>
        private ConnectionStringSettings Setting
        {
            get { return ConfigurationManager.ConnectionStrings[name]; }
        }

        private DbProviderFactory Factory
        {
            get { return DbProviderFactories.GetFactory(Setting.ProviderName); }
        }

        public DbParameter Param(string parameterName, object value)
        {
            DbParameter p = Factory.CreateParameter();
            p.ParameterName = parameterName;
            // A null value becomes DBNull.Value, so the provider sends SQL NULL.
            p.Value = value ?? DBNull.Value;
            return p;
        }

        private DbConnection Open()
        {
            DbConnection conn = Factory.CreateConnection();
            conn.ConnectionString = Setting.ConnectionString;
            conn.Open();
            return conn;
        }

        private static DbCommand Command(DbConnection conn, string sql, DbParameter[] parms)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Null means no parameters; AddRange would throw on a null array.
            if (parms != null)
            {
                cmd.Parameters.AddRange(parms);
            }
            return cmd;
        }

        public int ExecuteSql(string sql, DbParameter[] parms)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = Command(conn, sql, parms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object GetSingle(string sql, DbParameter[] parms)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = Command(conn, sql, parms))
            {
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there is no row and DBNull when the first cell is
                // NULL; callers get null for both.
                return obj == DBNull.Value ? null : obj;
            }
        }

        /// <summary>
        /// 跳过start行后最多取max行；max为0时取全部
        /// </summary>
        public DataSet Query(string sql, int start, int max, DbParameter[] parms)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = Command(conn, sql, parms))
            {
                DbDataAdapter da = Factory.CreateDataAdapter();
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                // Example: start 20 and max 10 fill rows 21 to 30 into a table named ds; max 0
                // ignores start and loads every row.
                if (max > 0)
                {
                    da.Fill(ds, start, max, "ds");
                }
                else
                {
                    da.Fill(ds, "ds");
                }
                return ds;
            }
        }
    }
}
