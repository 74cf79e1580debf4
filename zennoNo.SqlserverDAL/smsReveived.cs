/*
 * Reads and writes rows of the SQL Server table [smsReveived] through the SqlHelper static
 * methods, mapping each column to a field of the zennoNo.Model.smsReveived entity. Most methods
 * build SQL text in a StringBuilder and collect DbParameter values in step, so every placeholder
 * written into the text has a matching parameter. Entity arguments act as filters or value sets: a
 * null string or an empty nullable field leaves that column out. Column names passed as strings go
 * through Bracket before being placed between square brackets. Text arguments such as strWhere,
 * Include, Order and topNum are joined into the SQL as given.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using zennoNo.IDAL;
using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;
namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// 数据访问类:smsReveived
    /// </summary>
    public class smsReveived : IsmsReveived
    {
        #region  基础方法
        /// <summary>
        /// Asks for the largest key in the table via MAX; the conversion of the scalar result to
        /// int is left to SqlHelper.GetInt.
        /// </summary>
        public int GetMaxId()
        {
            string Sql = "SELECT MAX([smsReveivedID]) FROM [smsReveived]";
            return SqlHelper.GetInt(Sql);
        }
        /// <summary>
        /// 是否存在该列
        /// </summary>
        public bool ColumnExists(string column)
        {
            // Looks the name up in the syscolumns catalog, limited to columns of the object that
            // object_id resolves for this table.
            string sql = "select count(1) from syscolumns where [id]=object_id('smsReveived') and [name]=@column";
            // A null column is passed as an empty string, so the parameter always carries a string
            // value.
            return SqlHelper.Exists(sql.ToString(), SqlHelper.Param("@column", column ?? ""));
        }
        /// <summary>
        /// 表是否存在
        /// </summary>
        /// <returns></returns>
        public bool TabExists()
        {
            // The IsUserTable check keeps objects of the same name that are not user tables, such
            // as views, from counting.
            string sql = "select count(*) from sysobjects where id = object_id(N'[smsReveived]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return SqlHelper.Exists(sql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.smsReveived model)
        {
            // The text and the parameter list grow together: each AND clause added below has its
            // parameter added in the same statement.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            // The constant 1=1 lets every later condition start with AND, whether or not any
            // condition comes before it.
            strSql.Append("SELECT COUNT(1) FROM [smsReveived] WHERE 1=1");
            // With a null model, or one whose fields are all null, no condition is added and the
            // count covers every row.
            if (model != null)
            {
                if (model.smsReveivedID.HasValue) { strSql.Append(" AND [smsReveivedID]=@smsReveivedID"); parameters.Add(SqlHelper.Param("@smsReveivedID", model.smsReveivedID)); }
                // Only null skips a string filter; an empty string still adds [Tel]='' as a
                // condition, which matches rows that Add stored with an empty Tel.
                if (model.Tel != null) { strSql.Append(" AND [Tel]=@Tel"); parameters.Add(SqlHelper.Param("@Tel", model.Tel)); }
                if (model.Content != null) { strSql.Append(" AND [Content]=@Content"); parameters.Add(SqlHelper.Param("@Content", model.Content)); }
                if (model.AddDate.HasValue) { strSql.Append(" AND [AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
                if (model.RevDate.HasValue) { strSql.Append(" AND [RevDate]=@RevDate"); parameters.Add(SqlHelper.Param("@RevDate", model.RevDate)); }
                if (model.ReadDate.HasValue) { strSql.Append(" AND [ReadDate]=@ReadDate"); parameters.Add(SqlHelper.Param("@ReadDate", model.ReadDate)); }
                if (model.Status != null) { strSql.Append(" AND [Status]=@Status"); parameters.Add(SqlHelper.Param("@Status", model.Status)); }
                if (model.MemberID.HasValue) { strSql.Append(" AND [MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
                if (model.ClientLinkmanID.HasValue) { strSql.Append(" AND [ClientLinkmanID]=@ClientLinkmanID"); parameters.Add(SqlHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
                if (model.OrderID.HasValue) { strSql.Append(" AND [OrderID]=@OrderID"); parameters.Add(SqlHelper.Param("@OrderID", model.OrderID)); }
                if (model.ReadMemberID.HasValue) { strSql.Append(" AND [ReadMemberID]=@ReadMemberID"); parameters.Add(SqlHelper.Param("@ReadMemberID", model.ReadMemberID)); }
                if (model.ReadIP != null) { strSql.Append(" AND [ReadIP]=@ReadIP"); parameters.Add(SqlHelper.Param("@ReadIP", model.ReadIP)); }
                if (model.IsLock.HasValue) { strSql.Append(" AND [IsLock]=@IsLock"); parameters.Add(SqlHelper.Param("@IsLock", model.IsLock)); }
                if (model.IsNotice.HasValue) { strSql.Append(" AND [IsNotice]=@IsNotice"); parameters.Add(SqlHelper.Param("@IsNotice", model.IsNotice)); }
                if (model.IsDel.HasValue) { strSql.Append(" AND [IsDel]=@IsDel"); parameters.Add(SqlHelper.Param("@IsDel", model.IsDel)); }
                if (model.Port.HasValue) { strSql.Append(" AND [Port]=@Port"); parameters.Add(SqlHelper.Param("@Port", model.Port)); }
                if (model.Remark != null) { strSql.Append(" AND [Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
            }
            // How the count is turned into a bool is decided by SqlHelper.Exists.
            return SqlHelper.Exists(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public int Add(zennoNo.Model.smsReveived model)
        {
            // Inserts one row from the model, filling a default for each unset field so that the
            // inserted values do not depend on the entity's nulls, apart from ReadDate.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("INSERT INTO [smsReveived] ");
            strSql.Append("(");
            // smsReveivedID is not part of the column list, so the model's key is ignored here;
            // this list and the placeholder list below must stay in the same order and length.
            strSql.Append("[Tel],[Content],[AddDate],[RevDate],[ReadDate],[Status],[MemberID],[ClientLinkmanID],[OrderID],[ReadMemberID],[ReadIP],[IsLock],[IsNotice],[IsDel],[Port],[Remark]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            strSql.Append("@Tel,@Content,@AddDate,@RevDate,@ReadDate,@Status,@MemberID,@ClientLinkmanID,@OrderID,@ReadMemberID,@ReadIP,@IsLock,@IsNotice,@IsDel,@Port,@Remark");
            strSql.Append(")");
            // Null strings become empty strings, for example a model with Tel null stores '' in
            // [Tel].
            parameters.Add(SqlHelper.Param("@Tel", (model.Tel == null) ? "" : model.Tel));
            parameters.Add(SqlHelper.Param("@Content", (model.Content == null) ? "" : model.Content));
            // AddDate and RevDate default to the local time of the calling machine, not the
            // database server clock, when the model leaves them unset.
            parameters.Add(SqlHelper.Param("@AddDate", (!model.AddDate.HasValue) ? DateTime.Now : model.AddDate));
            parameters.Add(SqlHelper.Param("@RevDate", (!model.RevDate.HasValue) ? DateTime.Now : model.RevDate));
            // ReadDate gets no default; its nullable value is handed to SqlHelper.Param as it is.
            parameters.Add(SqlHelper.Param("@ReadDate", model.ReadDate));
            parameters.Add(SqlHelper.Param("@Status", (model.Status == null) ? "" : model.Status));
            // Every unset integer field, including the flags IsLock, IsNotice and IsDel and the
            // Port, is stored as 0.
            parameters.Add(SqlHelper.Param("@MemberID", (!model.MemberID.HasValue) ? 0 : model.MemberID));
            parameters.Add(SqlHelper.Param("@ClientLinkmanID", (!model.ClientLinkmanID.HasValue) ? 0 : model.ClientLinkmanID));
            parameters.Add(SqlHelper.Param("@OrderID", (!model.OrderID.HasValue) ? 0 : model.OrderID));
            parameters.Add(SqlHelper.Param("@ReadMemberID", (!model.ReadMemberID.HasValue) ? 0 : model.ReadMemberID));
            parameters.Add(SqlHelper.Param("@ReadIP", (model.ReadIP == null) ? "" : model.ReadIP));
            parameters.Add(SqlHelper.Param("@IsLock", (!model.IsLock.HasValue) ? 0 : model.IsLock));
            parameters.Add(SqlHelper.Param("@IsNotice", (!model.IsNotice.HasValue) ? 0 : model.IsNotice));
            parameters.Add(SqlHelper.Param("@IsDel", (!model.IsDel.HasValue) ? 0 : model.IsDel));
            parameters.Add(SqlHelper.Param("@Port", (!model.Port.HasValue) ? 0 : model.Port));
            parameters.Add(SqlHelper.Param("@Remark", (model.Remark == null) ? "" : model.Remark));
            SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
            return 0;
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(zennoNo.Model.smsReveived model)
        {
            // Writes only the fields the model sets, leaving other columns of the row as they are;
            // the row is picked by smsReveivedID alone.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("UPDATE [smsReveived] SET ");
            // Each assignment ends with a comma so that fields can be appended in any combination;
            // the last comma is removed afterwards.
            if (model.Tel != null) { strSql.Append("[Tel]=@Tel,"); parameters.Add(SqlHelper.Param("@Tel", model.Tel)); }
            if (model.Content != null) { strSql.Append("[Content]=@Content,"); parameters.Add(SqlHelper.Param("@Content", model.Content)); }
            if (model.AddDate.HasValue) { strSql.Append("[AddDate]=@AddDate,"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
            if (model.RevDate.HasValue) { strSql.Append("[RevDate]=@RevDate,"); parameters.Add(SqlHelper.Param("@RevDate", model.RevDate)); }
            if (model.ReadDate.HasValue) { strSql.Append("[ReadDate]=@ReadDate,"); parameters.Add(SqlHelper.Param("@ReadDate", model.ReadDate)); }
            if (model.Status != null) { strSql.Append("[Status]=@Status,"); parameters.Add(SqlHelper.Param("@Status", model.Status)); }
            if (model.MemberID.HasValue) { strSql.Append("[MemberID]=@MemberID,"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientLinkmanID.HasValue) { strSql.Append("[ClientLinkmanID]=@ClientLinkmanID,"); parameters.Add(SqlHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderID.HasValue) { strSql.Append("[OrderID]=@OrderID,"); parameters.Add(SqlHelper.Param("@OrderID", model.OrderID)); }
            if (model.ReadMemberID.HasValue) { strSql.Append("[ReadMemberID]=@ReadMemberID,"); parameters.Add(SqlHelper.Param("@ReadMemberID", model.ReadMemberID)); }
            if (model.ReadIP != null) { strSql.Append("[ReadIP]=@ReadIP,"); parameters.Add(SqlHelper.Param("@ReadIP", model.ReadIP)); }
            if (model.IsLock.HasValue) { strSql.Append("[IsLock]=@IsLock,"); parameters.Add(SqlHelper.Param("@IsLock", model.IsLock)); }
            if (model.IsNotice.HasValue) { strSql.Append("[IsNotice]=@IsNotice,"); parameters.Add(SqlHelper.Param("@IsNotice", model.IsNotice)); }
            if (model.IsDel.HasValue) { strSql.Append("[IsDel]=@IsDel,"); parameters.Add(SqlHelper.Param("@IsDel", model.IsDel)); }
            if (model.Port.HasValue) { strSql.Append("[Port]=@Port,"); parameters.Add(SqlHelper.Param("@Port", model.Port)); }
            if (model.Remark != null) { strSql.Append("[Remark]=@Remark,"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
            // Strips the single trailing comma. For example "SET [Tel]=@Tel,[Port]=@Port," becomes
            // "SET [Tel]=@Tel,[Port]=@Port" before the WHERE is added.
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }

            // The key is taken from model.smsReveivedID, so only the row with that key is changed.
            strSql.Append(" WHERE [smsReveivedID]=@smsReveivedID");
            parameters.Add(SqlHelper.Param("@smsReveivedID", model.smsReveivedID));
            SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 字符 表])
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            // Sets one named column on every row whose named condition column equals the given
            // value; both values travel as parameters while both names are bracketed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsReveived] SET ");
            // Bracket doubles any ] in the name, so the name stays inside one bracketed
            // identifier.
            strSql.Append("[" + Bracket(uprow) + "]=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 字符 数值])
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            // Same statement as the string/string form, differing only in that the condition value
            // is bound as an int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsReveived] SET ");
            strSql.Append("[" + Bracket(uprow) + "]=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 数值 数值])
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            // Same statement, with both the new value and the condition value bound as ints.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsReveived] SET ");
            strSql.Append("[" + Bracket(uprow) + "]=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 数值 字符])
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            // Same statement, with the new value bound as an int and the condition value as a
            // string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsReveived] SET ");
            strSql.Append("[" + Bracket(uprow) + "]=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 更新记录(按条件实体更新 [setmodel 新值 updatemodel 条件])
        /// </summary>
        /// <param name="updatemodel">实体类，判断条件用</param>
        /// <param name="setmodel">实体类，要更新的值</param>
        /// <param name="include">附加条件 or  and</param>
        public void Update(zennoNo.Model.smsReveived updatemodel, zennoNo.Model.smsReveived setmodel, string include)
        {
            // Sets the fields given in setmodel on all rows matching the fields given in
            // updatemodel, plus whatever SQL the include text adds.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("UPDATE [smsReveived] SET ");
            // New values use the set_ prefix so they do not clash with condition parameters of the
            // same column, for example @set_Tel for the new value and @Tel for the match when both
            // models set Tel.
            if (setmodel.Tel != null) { strSql.Append("[Tel]=@set_Tel,"); parameters.Add(SqlHelper.Param("@set_Tel", setmodel.Tel)); }
            if (setmodel.Content != null) { strSql.Append("[Content]=@set_Content,"); parameters.Add(SqlHelper.Param("@set_Content", setmodel.Content)); }
            if (setmodel.AddDate.HasValue) { strSql.Append("[AddDate]=@set_AddDate,"); parameters.Add(SqlHelper.Param("@set_AddDate", setmodel.AddDate)); }
            if (setmodel.RevDate.HasValue) { strSql.Append("[RevDate]=@set_RevDate,"); parameters.Add(SqlHelper.Param("@set_RevDate", setmodel.RevDate)); }
            if (setmodel.ReadDate.HasValue) { strSql.Append("[ReadDate]=@set_ReadDate,"); parameters.Add(SqlHelper.Param("@set_ReadDate", setmodel.ReadDate)); }
            if (setmodel.Status != null) { strSql.Append("[Status]=@set_Status,"); parameters.Add(SqlHelper.Param("@set_Status", setmodel.Status)); }
            if (setmodel.MemberID.HasValue) { strSql.Append("[MemberID]=@set_MemberID,"); parameters.Add(SqlHelper.Param("@set_MemberID", setmodel.MemberID)); }
            if (setmodel.ClientLinkmanID.HasValue) { strSql.Append("[ClientLinkmanID]=@set_ClientLinkmanID,"); parameters.Add(SqlHelper.Param("@set_ClientLinkmanID", setmodel.ClientLinkmanID)); }
            if (setmodel.OrderID.HasValue) { strSql.Append("[OrderID]=@set_OrderID,"); parameters.Add(SqlHelper.Param("@set_OrderID", setmodel.OrderID)); }
            if (setmodel.ReadMemberID.HasValue) { strSql.Append("[ReadMemberID]=@set_ReadMemberID,"); parameters.Add(SqlHelper.Param("@set_ReadMemberID", setmodel.ReadMemberID)); }
            if (setmodel.ReadIP != null) { strSql.Append("[ReadIP]=@set_ReadIP,"); parameters.Add(SqlHelper.Param("@set_ReadIP", setmodel.ReadIP)); }
            if (setmodel.IsLock.HasValue) { strSql.Append("[IsLock]=@set_IsLock,"); parameters.Add(SqlHelper.Param("@set_IsLock", setmodel.IsLock)); }
            if (setmodel.IsNotice.HasValue) { strSql.Append("[IsNotice]=@set_IsNotice,"); parameters.Add(SqlHelper.Param("@set_IsNotice", setmodel.IsNotice)); }
            if (setmodel.IsDel.HasValue) { strSql.Append("[IsDel]=@set_IsDel,"); parameters.Add(SqlHelper.Param("@set_IsDel", setmodel.IsDel)); }
            if (setmodel.Port.HasValue) { strSql.Append("[Port]=@set_Port,"); parameters.Add(SqlHelper.Param("@set_Port", setmodel.Port)); }
            if (setmodel.Remark != null) { strSql.Append("[Remark]=@set_Remark,"); parameters.Add(SqlHelper.Param("@set_Remark", setmodel.Remark)); }
            // Same trailing comma removal as in the single-model Update.
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }

            // Conditions begin after WHERE 1=1, so a null updatemodel leaves only this always-true
            // test and the statement reaches every row unless include narrows it.
            strSql.Append(" WHERE 1=1 ");
            if (updatemodel != null)
            {
                if (updatemodel.smsReveivedID.HasValue) { strSql.Append(" AND [smsReveivedID]=@smsReveivedID"); parameters.Add(SqlHelper.Param("@smsReveivedID", updatemodel.smsReveivedID)); }
                if (updatemodel.Tel != null) { strSql.Append(" AND [Tel]=@Tel"); parameters.Add(SqlHelper.Param("@Tel", updatemodel.Tel)); }
                if (updatemodel.Content != null) { strSql.Append(" AND [Content]=@Content"); parameters.Add(SqlHelper.Param("@Content", updatemodel.Content)); }
                if (updatemodel.AddDate.HasValue) { strSql.Append(" AND [AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", updatemodel.AddDate)); }
                if (updatemodel.RevDate.HasValue) { strSql.Append(" AND [RevDate]=@RevDate"); parameters.Add(SqlHelper.Param("@RevDate", updatemodel.RevDate)); }
                if (updatemodel.ReadDate.HasValue) { strSql.Append(" AND [ReadDate]=@ReadDate"); parameters.Add(SqlHelper.Param("@ReadDate", updatemodel.ReadDate)); }
                if (updatemodel.Status != null) { strSql.Append(" AND [Status]=@Status"); parameters.Add(SqlHelper.Param("@Status", updatemodel.Status)); }
                if (updatemodel.MemberID.HasValue) { strSql.Append(" AND [MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", updatemodel.MemberID)); }
                if (updatemodel.ClientLinkmanID.HasValue) { strSql.Append(" AND [ClientLinkmanID]=@ClientLinkmanID"); parameters.Add(SqlHelper.Param("@ClientLinkmanID", updatemodel.ClientLinkmanID)); }
                if (updatemodel.OrderID.HasValue) { strSql.Append(" AND [OrderID]=@OrderID"); parameters.Add(SqlHelper.Param("@OrderID", updatemodel.OrderID)); }
                if (updatemodel.ReadMemberID.HasValue) { strSql.Append(" AND [ReadMemberID]=@ReadMemberID"); parameters.Add(SqlHelper.Param("@ReadMemberID", updatemodel.ReadMemberID)); }
                if (updatemodel.ReadIP != null) { strSql.Append(" AND [ReadIP]=@ReadIP"); parameters.Add(SqlHelper.Param("@ReadIP", updatemodel.ReadIP)); }
                if (updatemodel.IsLock.HasValue) { strSql.Append(" AND [IsLock]=@IsLock"); parameters.Add(SqlHelper.Param("@IsLock", updatemodel.IsLock)); }
                if (updatemodel.IsNotice.HasValue) { strSql.Append(" AND [IsNotice]=@IsNotice"); parameters.Add(SqlHelper.Param("@IsNotice", updatemodel.IsNotice)); }
                if (updatemodel.IsDel.HasValue) { strSql.Append(" AND [IsDel]=@IsDel"); parameters.Add(SqlHelper.Param("@IsDel", updatemodel.IsDel)); }
                if (updatemodel.Port.HasValue) { strSql.Append(" AND [Port]=@Port"); parameters.Add(SqlHelper.Param("@Port", updatemodel.Port)); }
                if (updatemodel.Remark != null) { strSql.Append(" AND [Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", updatemodel.Remark)); }
            }
            // include is appended after two spaces with no connector of its own, so it must start
            // with its own AND or OR, for example " AND [IsDel]=0".
            if (include != null)
            {
                strSql.Append("  " + include);
            }
            SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">实体类，判断条件用</param>
        /// <param name="Include">附加条件 or  and</param>
        public int Delete(zennoNo.Model.smsReveived model, string Include)
        {
            // Deletes rows matching the fields the model sets, plus any extra condition text, and
            // returns what SqlHelper.ExecuteSql returns.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("DELETE FROM [smsReveived] ");
            // The WHERE clause is only written when a model is given; with a null model and a null
            // Include the statement is a bare DELETE over the whole table.
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            if (model.smsReveivedID.HasValue) { strSql.Append(" AND [smsReveivedID]=@smsReveivedID"); parameters.Add(SqlHelper.Param("@smsReveivedID", model.smsReveivedID)); }
            if (model.Tel != null) { strSql.Append(" AND [Tel]=@Tel"); parameters.Add(SqlHelper.Param("@Tel", model.Tel)); }
            if (model.Content != null) { strSql.Append(" AND [Content]=@Content"); parameters.Add(SqlHelper.Param("@Content", model.Content)); }
            if (model.AddDate.HasValue) { strSql.Append(" AND [AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
            if (model.RevDate.HasValue) { strSql.Append(" AND [RevDate]=@RevDate"); parameters.Add(SqlHelper.Param("@RevDate", model.RevDate)); }
            if (model.ReadDate.HasValue) { strSql.Append(" AND [ReadDate]=@ReadDate"); parameters.Add(SqlHelper.Param("@ReadDate", model.ReadDate)); }
            if (model.Status != null) { strSql.Append(" AND [Status]=@Status"); parameters.Add(SqlHelper.Param("@Status", model.Status)); }
            if (model.MemberID.HasValue) { strSql.Append(" AND [MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
            if (model.ClientLinkmanID.HasValue) { strSql.Append(" AND [ClientLinkmanID]=@ClientLinkmanID"); parameters.Add(SqlHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
            if (model.OrderID.HasValue) { strSql.Append(" AND [OrderID]=@OrderID"); parameters.Add(SqlHelper.Param("@OrderID", model.OrderID)); }
            if (model.ReadMemberID.HasValue) { strSql.Append(" AND [ReadMemberID]=@ReadMemberID"); parameters.Add(SqlHelper.Param("@ReadMemberID", model.ReadMemberID)); }
            if (model.ReadIP != null) { strSql.Append(" AND [ReadIP]=@ReadIP"); parameters.Add(SqlHelper.Param("@ReadIP", model.ReadIP)); }
            if (model.IsLock.HasValue) { strSql.Append(" AND [IsLock]=@IsLock"); parameters.Add(SqlHelper.Param("@IsLock", model.IsLock)); }
            if (model.IsNotice.HasValue) { strSql.Append(" AND [IsNotice]=@IsNotice"); parameters.Add(SqlHelper.Param("@IsNotice", model.IsNotice)); }
            if (model.IsDel.HasValue) { strSql.Append(" AND [IsDel]=@IsDel"); parameters.Add(SqlHelper.Param("@IsDel", model.IsDel)); }
            if (model.Port.HasValue) { strSql.Append(" AND [Port]=@Port"); parameters.Add(SqlHelper.Param("@Port", model.Port)); }
            if (model.Remark != null) { strSql.Append(" AND [Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
            }
            // Include is joined as raw SQL; when the model is null there is no WHERE before it, so
            // the text must then supply its own WHERE.
            if (Include != null)
            {
                strSql.Append("  " + Include);
            }
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 删除一条记录(删除表指定列)
        /// </summary>
        public int Delete(string Set, int Value)
        {
            // Deletes every row whose named column equals the int value; the column name is
            // bracketed, the value is a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [smsReveived] ");
            strSql.Append(" WHERE [" + Bracket(Set) + "]=@Value");
            return SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@Value", Value));
        }
        /// <summary>
        /// 删除一条记录(删除表指定列)
        /// </summary>
        public int Delete(string Set, string Value)
        {
            // Same as the int overload but binds the value as a string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [smsReveived] ");
            strSql.Append(" WHERE [" + Bracket(Set) + "]=@Value");
            return SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@Value", Value));
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zennoNo.Model.smsReveived GetModel(int smsReveivedID)
        {
            // Loads one row by key and copies each column into a new entity, returning null when
            // no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM [smsReveived] WHERE [smsReveivedID]=@smsReveivedID");
            zennoNo.Model.smsReveived model = new zennoNo.Model.smsReveived();
            DataSet ds = SqlHelper.Query(strSql.ToString(), SqlHelper.Param("@smsReveivedID", smsReveivedID));
            model.smsReveivedID = smsReveivedID;

            // Only the first row of the first table is read; the key filter is expected to match
            // at most one row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.smsReveivedID = Convert.ToInt32(ds.Tables[0].Rows[0]["smsReveivedID"].ToString());
                // String columns are read with ToString, so a database NULL arrives as an empty
                // string rather than null.
                model.Tel = ds.Tables[0].Rows[0]["Tel"].ToString();
                model.Content = ds.Tables[0].Rows[0]["Content"].ToString();
                // For nullable columns a NULL reads as empty text, in which case the field stays
                // null; otherwise the text is converted, for example "5" in [Port] becomes Port =
                // 5.
                if (ds.Tables[0].Rows[0]["AddDate"].ToString() != "")
                {
                    model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RevDate"].ToString() != "")
                {
                    model.RevDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["RevDate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ReadDate"].ToString() != "")
                {
                    model.ReadDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReadDate"].ToString());
                }
                model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
                if (ds.Tables[0].Rows[0]["MemberID"].ToString() != "")
                {
                    model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString() != "")
                {
                    model.ClientLinkmanID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["OrderID"].ToString() != "")
                {
                    model.OrderID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ReadMemberID"].ToString() != "")
                {
                    model.ReadMemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["ReadMemberID"].ToString());
                }
                model.ReadIP = ds.Tables[0].Rows[0]["ReadIP"].ToString();
                if (ds.Tables[0].Rows[0]["IsLock"].ToString() != "")
                {
                    model.IsLock = Convert.ToInt32(ds.Tables[0].Rows[0]["IsLock"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IsNotice"].ToString() != "")
                {
                    model.IsNotice = Convert.ToInt32(ds.Tables[0].Rows[0]["IsNotice"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IsDel"].ToString() != "")
                {
                    model.IsDel = Convert.ToInt32(ds.Tables[0].Rows[0]["IsDel"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Port"].ToString() != "")
                {
                    model.Port = Convert.ToInt32(ds.Tables[0].Rows[0]["Port"].ToString());
                }
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                return model;
            }
            else
            {
                // The model built above is discarded in this branch, so callers see null rather
                // than an entity holding only the key.
                return null;
            }
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // Reads the named column from rows where the condition column equals the string value;
            // which row is used when several match, and the result when none do, are up to
            // SqlHelper.GetString.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [smsReveived] WHERE [" + Bracket(set) + "]=@value";
            return SqlHelper.GetString(strSql, SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Same lookup with the condition value bound as an int.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [smsReveived] WHERE [" + Bracket(set) + "]=@value";
            return SqlHelper.GetString(strSql, SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Same lookup, with the result converted by SqlHelper.GetInt.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [smsReveived] WHERE [" + Bracket(set) + "]=@value";
            return SqlHelper.GetInt(strSql, SqlHelper.Param("@value", value));
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // Same int lookup with the condition value bound as an int.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [smsReveived] WHERE [" + Bracket(set) + "]=@value";
            return SqlHelper.GetInt(strSql, SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            // Builds a SELECT * from text fragments and leaves paging by PageIndex and PageSize to
            // SqlHelper.GetTable.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                // topNum is inserted as text, for example "10" gives SELECT TOP 10 *.
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [smsReveived] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere follows WHERE 1=1 directly, so it must begin with AND or OR, for
                // example " AND [IsDel]=0".
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 获得数据列表(获取所有数据)
        /// </summary>
        /// <param name="model">过滤条件实体</param>
        /// <param name="Top">影响行数</param>
        /// <param name="Key">含有(关键词)</param>
        /// <param name="Include">附加条件 or 或 and</param>
        /// <param name="Order">排序方式</param>
        /// <param name="PageIndex">页码</param>
        /// <param name="PageSize">每页数量</param>
        /// <returns></returns>
        public DataTable GetList(zennoNo.Model.smsReveived model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            // Filters by model fields and a keyword, then either limits by Top or pages with
            // PageIndex and PageSize, always ordered.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("SELECT ");

            // Paging takes effect only when both PageIndex and PageSize are given and Top is not;
            // Top alone takes effect only when neither paging value is given. Any other mix writes
            // no TOP at all.
            if (!Top.HasValue && PageSize.HasValue && PageIndex.HasValue)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top.HasValue && !PageIndex.HasValue && !PageSize.HasValue)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }

            // Without an order the rows are sorted by key, newest key first; the same ORDER BY
            // also drives the paging subquery.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [smsReveived].[smsReveivedID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }

            strSql.Append("  *  ");
            strSql.Append("  FROM [smsReveived] ");



            // The model filters are kept as a separate string because they are used twice, in the
            // paging subquery and in the outer query, while their parameters are added only once.
            string strWhere = "";
            if (model != null)
            {
                StringBuilder modelWhere = new StringBuilder();
                // Columns are qualified with the table name, which keeps them unambiguous in both
                // the outer query and the subquery.
                if (model.smsReveivedID.HasValue) { modelWhere.Append(" AND [smsReveived].[smsReveivedID]=@smsReveivedID"); parameters.Add(SqlHelper.Param("@smsReveivedID", model.smsReveivedID)); }
                if (model.Tel != null) { modelWhere.Append(" AND [smsReveived].[Tel]=@Tel"); parameters.Add(SqlHelper.Param("@Tel", model.Tel)); }
                if (model.Content != null) { modelWhere.Append(" AND [smsReveived].[Content]=@Content"); parameters.Add(SqlHelper.Param("@Content", model.Content)); }
                if (model.AddDate.HasValue) { modelWhere.Append(" AND [smsReveived].[AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
                if (model.RevDate.HasValue) { modelWhere.Append(" AND [smsReveived].[RevDate]=@RevDate"); parameters.Add(SqlHelper.Param("@RevDate", model.RevDate)); }
                if (model.ReadDate.HasValue) { modelWhere.Append(" AND [smsReveived].[ReadDate]=@ReadDate"); parameters.Add(SqlHelper.Param("@ReadDate", model.ReadDate)); }
                if (model.Status != null) { modelWhere.Append(" AND [smsReveived].[Status]=@Status"); parameters.Add(SqlHelper.Param("@Status", model.Status)); }
                if (model.MemberID.HasValue) { modelWhere.Append(" AND [smsReveived].[MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
                if (model.ClientLinkmanID.HasValue) { modelWhere.Append(" AND [smsReveived].[ClientLinkmanID]=@ClientLinkmanID"); parameters.Add(SqlHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
                if (model.OrderID.HasValue) { modelWhere.Append(" AND [smsReveived].[OrderID]=@OrderID"); parameters.Add(SqlHelper.Param("@OrderID", model.OrderID)); }
                if (model.ReadMemberID.HasValue) { modelWhere.Append(" AND [smsReveived].[ReadMemberID]=@ReadMemberID"); parameters.Add(SqlHelper.Param("@ReadMemberID", model.ReadMemberID)); }
                if (model.ReadIP != null) { modelWhere.Append(" AND [smsReveived].[ReadIP]=@ReadIP"); parameters.Add(SqlHelper.Param("@ReadIP", model.ReadIP)); }
                if (model.IsLock.HasValue) { modelWhere.Append(" AND [smsReveived].[IsLock]=@IsLock"); parameters.Add(SqlHelper.Param("@IsLock", model.IsLock)); }
                if (model.IsNotice.HasValue) { modelWhere.Append(" AND [smsReveived].[IsNotice]=@IsNotice"); parameters.Add(SqlHelper.Param("@IsNotice", model.IsNotice)); }
                if (model.IsDel.HasValue) { modelWhere.Append(" AND [smsReveived].[IsDel]=@IsDel"); parameters.Add(SqlHelper.Param("@IsDel", model.IsDel)); }
                if (model.Port.HasValue) { modelWhere.Append(" AND [smsReveived].[Port]=@Port"); parameters.Add(SqlHelper.Param("@Port", model.Port)); }
                if (model.Remark != null) { modelWhere.Append(" AND [smsReveived].[Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }

                strWhere = modelWhere.ToString();
            }


            string strKey = "";
            // The keyword is matched against the five text columns with OR, and that group is
            // ANDed with the other filters.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [smsReveived].[Tel] LIKE @Key ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [smsReveived].[Content] LIKE @Key ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [smsReveived].[Status] LIKE @Key ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [smsReveived].[ReadIP] LIKE @Key ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [smsReveived].[Remark] LIKE @Key ");
                keyWhere.Append(")");
                // The keyword is wrapped in % so it matches anywhere in the text; % or _ inside
                // Key still act as LIKE wildcards.
                parameters.Add(SqlHelper.Param("@Key", "%" + Key + "%"));

                strKey = keyWhere.ToString();
            }
            // Paging skips the first PageIndex times PageSize keys by excluding them with NOT IN,
            // so PageIndex counts from zero.
            if (PageIndex.HasValue && PageSize.HasValue)
            {
                // For example PageIndex 2 and PageSize 10 give TOP 10 outside and TOP 20 inside,
                // returning rows 21 to 30 of the order; PageIndex 0 gives TOP 0 inside, an empty
                // NOT IN list, and so the first ten rows.
                strSql.Append(" WHERE [smsReveived].[smsReveivedID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [smsReveivedID] FROM [smsReveived] WHERE 1=1 " + strWhere + strKey + Include + Order + ")");
            }
            else
            {
                // Without paging, WHERE 1=1 gives the filters below an anchor to attach to with
                // AND.
                strSql.Append(" WHERE 1=1");
            }
            // Filters, keyword, Include and order are joined in that fixed order; a null Include
            // adds nothing, since joining null to a string yields the string unchanged.
            strSql.Append(strWhere + strKey + Include + Order);
            return SqlHelper.GetTable(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获得数据列表(获取总行数)
        /// </summary>
        /// <param name="model">过滤条件实体</param>
        /// <param name="Key">含有(关键词)</param>
        /// <param name="Include">附加条件 or 或 and</param>
        /// <returns></returns>
        public int GetCount(zennoNo.Model.smsReveived model, string Key, string Include)
        {
            // Counts rows under the same model, keyword and Include filters as the paged GetList,
            // so a page count can be worked out from it.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("SELECT COUNT (*)  FROM [smsReveived] ");

            // WHERE 1=1 is written only when some filter may follow, so an unfiltered call yields
            // a plain COUNT over the table.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }

            if (model != null)
            {
                if (model.smsReveivedID.HasValue) { strSql.Append(" AND [smsReveived].[smsReveivedID]=@smsReveivedID"); parameters.Add(SqlHelper.Param("@smsReveivedID", model.smsReveivedID)); }
                if (model.Tel != null) { strSql.Append(" AND [smsReveived].[Tel]=@Tel"); parameters.Add(SqlHelper.Param("@Tel", model.Tel)); }
                if (model.Content != null) { strSql.Append(" AND [smsReveived].[Content]=@Content"); parameters.Add(SqlHelper.Param("@Content", model.Content)); }
                if (model.AddDate.HasValue) { strSql.Append(" AND [smsReveived].[AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
                if (model.RevDate.HasValue) { strSql.Append(" AND [smsReveived].[RevDate]=@RevDate"); parameters.Add(SqlHelper.Param("@RevDate", model.RevDate)); }
                if (model.ReadDate.HasValue) { strSql.Append(" AND [smsReveived].[ReadDate]=@ReadDate"); parameters.Add(SqlHelper.Param("@ReadDate", model.ReadDate)); }
                if (model.Status != null) { strSql.Append(" AND [smsReveived].[Status]=@Status"); parameters.Add(SqlHelper.Param("@Status", model.Status)); }
                if (model.MemberID.HasValue) { strSql.Append(" AND [smsReveived].[MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
                if (model.ClientLinkmanID.HasValue) { strSql.Append(" AND [smsReveived].[ClientLinkmanID]=@ClientLinkmanID"); parameters.Add(SqlHelper.Param("@ClientLinkmanID", model.ClientLinkmanID)); }
                if (model.OrderID.HasValue) { strSql.Append(" AND [smsReveived].[OrderID]=@OrderID"); parameters.Add(SqlHelper.Param("@OrderID", model.OrderID)); }
                if (model.ReadMemberID.HasValue) { strSql.Append(" AND [smsReveived].[ReadMemberID]=@ReadMemberID"); parameters.Add(SqlHelper.Param("@ReadMemberID", model.ReadMemberID)); }
                if (model.ReadIP != null) { strSql.Append(" AND [smsReveived].[ReadIP]=@ReadIP"); parameters.Add(SqlHelper.Param("@ReadIP", model.ReadIP)); }
                if (model.IsLock.HasValue) { strSql.Append(" AND [smsReveived].[IsLock]=@IsLock"); parameters.Add(SqlHelper.Param("@IsLock", model.IsLock)); }
                if (model.IsNotice.HasValue) { strSql.Append(" AND [smsReveived].[IsNotice]=@IsNotice"); parameters.Add(SqlHelper.Param("@IsNotice", model.IsNotice)); }
                if (model.IsDel.HasValue) { strSql.Append(" AND [smsReveived].[IsDel]=@IsDel"); parameters.Add(SqlHelper.Param("@IsDel", model.IsDel)); }
                if (model.Port.HasValue) { strSql.Append(" AND [smsReveived].[Port]=@Port"); parameters.Add(SqlHelper.Param("@Port", model.Port)); }
                if (model.Remark != null) { strSql.Append(" AND [smsReveived].[Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
            }

            // Uses the same five-column LIKE group and %Key% parameter as GetList, so both agree
            // on which rows match.
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [smsReveived].[Tel] LIKE @Key ");
                strSql.Append(" OR ");
                strSql.Append(" [smsReveived].[Content] LIKE @Key ");
                strSql.Append(" OR ");
                strSql.Append(" [smsReveived].[Status] LIKE @Key ");
                strSql.Append(" OR ");
                strSql.Append(" [smsReveived].[ReadIP] LIKE @Key ");
                strSql.Append(" OR ");
                strSql.Append(" [smsReveived].[Remark] LIKE @Key ");
                strSql.Append(")");
                parameters.Add(SqlHelper.Param("@Key", "%" + Key + "%"));

            }

            // Unlike GetList, an empty Include is skipped here by the Validator.IsEmpty check
            // rather than appended.
            if (!Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            Object obj = SqlHelper.GetSingle(strSql.ToString(), parameters.ToArray());
            // A null or DBNull scalar is reported as 0; any other result is parsed from its text
            // form.
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 转义列名中的右括号
        /// </summary>
        private static string Bracket(string name)
        {
            // Doubling each ] is how SQL Server escapes that character inside a bracketed name,
            // for example a]b becomes a]]b; null passes through as null.
            return name == null ? null : name.Replace("]", "]]");
        }
    }
}
