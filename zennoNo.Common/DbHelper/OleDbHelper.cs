/*
 * Gives the rest of the program static calls against the connection entry named Access, each
 * forwarding to one shared DbCore created by the static field initializer. The scalar helpers
 * build on DbCore.GetSingle, which already turns no row or a NULL cell into null. The table
 * helpers return the first table of the DataSet that DbCore.Query fills.
 */
using System;
using System.Data;
using System.Data.Common;

namespace zennoNo.Common.DbHelper
{
    /// <summary>
    /// Access（OleDb）数据访问，连接为App.config中connectionStrings的"Access"项
    /// </summary>
    public class OleDbHelper
    {
        private static readonly DbCore db = new DbCore("Access");

        /// <summary>
        /// 建一个参数
        /// </summary>
        public static DbParameter Param(string name, object value)
        {
            return db.Param(name, value);
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params DbParameter[] cmdParms)
        {
            return db.ExecuteSql(SQLString, cmdParms);
        }

        /// <summary>
        /// 第一行第一列大于0时为真
        /// </summary>
        public static bool Exists(string strSql, params DbParameter[] cmdParms)
        {
            // Typically a COUNT query: a result of 3 gives true, while 0, no row or NULL all give
            // false.
            return GetInt(strSql, cmdParms) > 0;
        }

        /// <summary>
        /// 第一行第一列的整数，无值时为0
        /// </summary>
        public static int GetInt(string strSql, params DbParameter[] cmdParms)
        {
            object obj = db.GetSingle(strSql, cmdParms);
            // Convert.ToInt32 accepts numeric values and numeric strings and throws on other text.
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 第一行第一列的字符串，无值时为null
        /// </summary>
        public static string GetString(string strSql, params DbParameter[] cmdParms)
        {
            object obj = db.GetSingle(strSql, cmdParms);
            return obj == null ? null : obj.ToString();
        }

        /// <summary>
        /// 第一行第一列，无值时为null
        /// </summary>
        public static object GetSingle(string SQLString, params DbParameter[] cmdParms)
        {
            return db.GetSingle(SQLString, cmdParms);
        }

        /// <summary>
        /// 执行查询，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params DbParameter[] cmdParms)
        {
            return db.Query(SQLString, 0, 0, cmdParms);
        }

        /// <summary>
        /// 执行查询，返回DataTable
        /// </summary>
        public static DataTable GetTable(string SQLString, params DbParameter[] cmdParms)
        {
            return db.Query(SQLString, 0, 0, cmdParms).Tables[0];
        }

        /// <summary>
        /// 取第PageIndex页（从0起）的PageSize行
        /// </summary>
        public static DataTable GetTable(string SQLString, int PageIndex, int PageSize, params DbParameter[] cmdParms)
        {
            // Pages start at 0: PageIndex 2 with PageSize 10 skips 20 rows and returns rows 21 to
            // 30, and PageSize 0 returns all rows.
            return db.Query(SQLString, PageIndex * PageSize, PageSize, cmdParms).Tables[0];
        }
    }
}
