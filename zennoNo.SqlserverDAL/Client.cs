/*
 * Reads and writes rows of the SQL Server table Client by building SQL text in StringBuilders and
 * passing it, with DbParameter lists, to SqlHelper for execution. Most filtering methods work by
 * example: each non-null property of a zennoNo.Model.Client adds an "AND [column]=@column" test
 * after a "WHERE 1=1" anchor, so unset properties are ignored. Column-by-name helpers quote
 * caller-given column names with Bracket and bind only the values as parameters. Caller-supplied
 * fragments such as Include, strWhere, order and topNum are spliced in as raw SQL text. No state
 * is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// 数据访问类:Client
    /// </summary>
    public class Client : IClient
    {
        /// <summary>
        /// Holds no fields, so every instance behaves the same and construction has no side
        /// effects.
        /// </summary>
        public Client()
        {}

        /// <summary>
        /// 转义字段名
        /// </summary>
        private static string Bracket(string name)
        {
            // Doubles each closing bracket so that a name placed inside [ ] by the caller stays
            // one quoted identifier, e.g. "a]b" becomes "a]]b" and is written as [a]]b]. It does
            // not add the outer brackets itself. A null name returns null, which string
            // concatenation turns into an empty pair "[]".
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// 获取最大Id
        /// </summary>
        public int GetMaxId()
        {
            // MAX over ClientID returns SQL NULL when the table has no rows; what GetInt hands
            // back in that case is decided by SqlHelper.GetInt.
            string strSql = "SELECT MAX([ClientID]) FROM [Client]";
            return SqlHelper.GetInt(strSql);
        }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该字段
        /// </summary>
        public bool ColumnExists(string column)
        {
            // Looks the column up in the syscolumns catalog by the table's object id. The name is
            // bound as a parameter rather than concatenated, and a null column is sent as an empty
            // string instead of a NULL parameter.
            string strSql = "select count(1) from syscolumns where [id]=object_id('Client') and [name]=@column";
            return SqlHelper.Exists(strSql.ToString(), SqlHelper.Param("@column", column ?? ""));
        }

        /// <summary>
        /// 是否存在该表
        /// </summary>
        public bool TabExists()
        {
            // The IsUserTable check means a view or other non-table object named Client does not
            // count as the table existing.
            string strsql = "select count(*) from sysobjects where id = object_id(N'[Client]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return SqlHelper.Exists(strsql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.Client model)
        {
            // Builds a count query from whichever model properties are set, so a match means at
            // least one row agrees on all of them at once.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            // "WHERE 1=1" lets every optional test below start with " AND " without tracking
            // whether it is the first. With a null model or one whose properties are all null,
            // nothing is appended and the count covers the whole table, so the answer is simply
            // whether any row exists.
            strSql.Append("SELECT COUNT(1) FROM [Client] WHERE 1=1");
            if (model != null)
            {
                // Only null is treated as "not set"; an empty string is not null and therefore
                // filters for rows whose column is empty. Example: Name="A" and QQ="1" give "...
                // WHERE 1=1 AND [Name]=@Name AND [QQ]=@QQ" with two parameters.
                if (model.ClientID != null) { strSql.Append(" AND [ClientID]=@ClientID"); parameters.Add(SqlHelper.Param("@ClientID", model.ClientID)); }
                if (model.Name != null) { strSql.Append(" AND [Name]=@Name"); parameters.Add(SqlHelper.Param("@Name", model.Name)); }
                if (model.SimName != null) { strSql.Append(" AND [SimName]=@SimName"); parameters.Add(SqlHelper.Param("@SimName", model.SimName)); }
                if (model.ClassID != null) { strSql.Append(" AND [ClassID]=@ClassID"); parameters.Add(SqlHelper.Param("@ClassID", model.ClassID)); }
                if (model.CompanyName != null) { strSql.Append(" AND [CompanyName]=@CompanyName"); parameters.Add(SqlHelper.Param("@CompanyName", model.CompanyName)); }
                if (model.CompanyKind != null) { strSql.Append(" AND [CompanyKind]=@CompanyKind"); parameters.Add(SqlHelper.Param("@CompanyKind", model.CompanyKind)); }
                if (model.MSN != null) { strSql.Append(" AND [MSN]=@MSN"); parameters.Add(SqlHelper.Param("@MSN", model.MSN)); }
                if (model.QQ != null) { strSql.Append(" AND [QQ]=@QQ"); parameters.Add(SqlHelper.Param("@QQ", model.QQ)); }
                if (model.Address != null) { strSql.Append(" AND [Address]=@Address"); parameters.Add(SqlHelper.Param("@Address", model.Address)); }
                if (model.Fox != null) { strSql.Append(" AND [Fox]=@Fox"); parameters.Add(SqlHelper.Param("@Fox", model.Fox)); }
                if (model.Website != null) { strSql.Append(" AND [Website]=@Website"); parameters.Add(SqlHelper.Param("@Website", model.Website)); }
                if (model.Postcode != null) { strSql.Append(" AND [Postcode]=@Postcode"); parameters.Add(SqlHelper.Param("@Postcode", model.Postcode)); }
                if (model.Email != null) { strSql.Append(" AND [Email]=@Email"); parameters.Add(SqlHelper.Param("@Email", model.Email)); }
                if (model.Phone != null) { strSql.Append(" AND [Phone]=@Phone"); parameters.Add(SqlHelper.Param("@Phone", model.Phone)); }
                if (model.Industry != null) { strSql.Append(" AND [Industry]=@Industry"); parameters.Add(SqlHelper.Param("@Industry", model.Industry)); }
                if (model.Remark != null) { strSql.Append(" AND [Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
                if (model.AddDate != null) { strSql.Append(" AND [AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
                if (model.Grade != null) { strSql.Append(" AND [Grade]=@Grade"); parameters.Add(SqlHelper.Param("@Grade", model.Grade)); }
                if (model.AreaID != null) { strSql.Append(" AND [AreaID]=@AreaID"); parameters.Add(SqlHelper.Param("@AreaID", model.AreaID)); }
                if (model.Type != null) { strSql.Append(" AND [Type]=@Type"); parameters.Add(SqlHelper.Param("@Type", model.Type)); }
                if (model.MemberID != null) { strSql.Append(" AND [MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
            }
            // Placeholders and parameters are paired by name, so the text and the list must gain
            // entries together, as each branch above does.
            return SqlHelper.Exists(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.Client model)
        {
            // Inserts one row with every column except ClientID, whose value is left to the
            // database.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("INSERT INTO [Client] ");
            strSql.Append("(");
            // The column list and the placeholder list below must keep the same count and order,
            // because the VALUES are matched to columns by position; the parameters themselves are
            // matched by name.
            strSql.Append("[Name],[SimName],[ClassID],[CompanyName],[CompanyKind],[MSN],[QQ],[Address],[Fox],[Website],[Postcode],[Email],[Phone],[Industry],[Remark],[AddDate],[Grade],[AreaID],[Type],[MemberID]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            strSql.Append("@Name,@SimName,@ClassID,@CompanyName,@CompanyKind,@MSN,@QQ,@Address,@Fox,@Website,@Postcode,@Email,@Phone,@Industry,@Remark,@AddDate,@Grade,@AreaID,@Type,@MemberID");
            strSql.Append(")");
            // Null strings are replaced with "" here and in the lines below, so a row inserted
            // through this method never receives NULL in its text columns.
            parameters.Add(SqlHelper.Param("@Name", model.Name == null ? "" : model.Name));
            parameters.Add(SqlHelper.Param("@SimName", model.SimName == null ? "" : model.SimName));
            // Null numeric ids (ClassID, AreaID, MemberID below) are stored as 0 rather than NULL.
            parameters.Add(SqlHelper.Param("@ClassID", model.ClassID == null ? 0 : model.ClassID));
            parameters.Add(SqlHelper.Param("@CompanyName", model.CompanyName == null ? "" : model.CompanyName));
            parameters.Add(SqlHelper.Param("@CompanyKind", model.CompanyKind == null ? "" : model.CompanyKind));
            parameters.Add(SqlHelper.Param("@MSN", model.MSN == null ? "" : model.MSN));
            parameters.Add(SqlHelper.Param("@QQ", model.QQ == null ? "" : model.QQ));
            parameters.Add(SqlHelper.Param("@Address", model.Address == null ? "" : model.Address));
            parameters.Add(SqlHelper.Param("@Fox", model.Fox == null ? "" : model.Fox));
            parameters.Add(SqlHelper.Param("@Website", model.Website == null ? "" : model.Website));
            parameters.Add(SqlHelper.Param("@Postcode", model.Postcode == null ? "" : model.Postcode));
            parameters.Add(SqlHelper.Param("@Email", model.Email == null ? "" : model.Email));
            parameters.Add(SqlHelper.Param("@Phone", model.Phone == null ? "" : model.Phone));
            parameters.Add(SqlHelper.Param("@Industry", model.Industry == null ? "" : model.Industry));
            parameters.Add(SqlHelper.Param("@Remark", model.Remark == null ? "" : model.Remark));
            // A missing AddDate is filled from DateTime.Now, the clock of the machine running this
            // code, not the database server's clock.
            parameters.Add(SqlHelper.Param("@AddDate", model.AddDate == null ? DateTime.Now : model.AddDate));
            parameters.Add(SqlHelper.Param("@Grade", model.Grade == null ? "" : model.Grade));
            parameters.Add(SqlHelper.Param("@AreaID", model.AreaID == null ? 0 : model.AreaID));
            parameters.Add(SqlHelper.Param("@Type", model.Type == null ? "" : model.Type));
            parameters.Add(SqlHelper.Param("@MemberID", model.MemberID == null ? 0 : model.MemberID));
            // The result of ExecuteSql is discarded and the method returns the constant 0, so
            // callers cannot get the affected-row count or the new ClientID from it.
            SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
            return 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(zennoNo.Model.Client model)
        {
            // Writes only the properties that are non-null, leaving the other columns of the row
            // as they are; ClientID selects the row and is never written.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("UPDATE [Client] SET ");
            // Each assignment ends with a comma so the next one can be appended directly; the
            // final comma is trimmed afterwards.
            if (model.Name != null) { strSql.Append("[Name]=@Name,"); parameters.Add(SqlHelper.Param("@Name", model.Name)); }
            if (model.SimName != null) { strSql.Append("[SimName]=@SimName,"); parameters.Add(SqlHelper.Param("@SimName", model.SimName)); }
            if (model.ClassID != null) { strSql.Append("[ClassID]=@ClassID,"); parameters.Add(SqlHelper.Param("@ClassID", model.ClassID)); }
            if (model.CompanyName != null) { strSql.Append("[CompanyName]=@CompanyName,"); parameters.Add(SqlHelper.Param("@CompanyName", model.CompanyName)); }
            if (model.CompanyKind != null) { strSql.Append("[CompanyKind]=@CompanyKind,"); parameters.Add(SqlHelper.Param("@CompanyKind", model.CompanyKind)); }
            if (model.MSN != null) { strSql.Append("[MSN]=@MSN,"); parameters.Add(SqlHelper.Param("@MSN", model.MSN)); }
            if (model.QQ != null) { strSql.Append("[QQ]=@QQ,"); parameters.Add(SqlHelper.Param("@QQ", model.QQ)); }
            if (model.Address != null) { strSql.Append("[Address]=@Address,"); parameters.Add(SqlHelper.Param("@Address", model.Address)); }
            if (model.Fox != null) { strSql.Append("[Fox]=@Fox,"); parameters.Add(SqlHelper.Param("@Fox", model.Fox)); }
            if (model.Website != null) { strSql.Append("[Website]=@Website,"); parameters.Add(SqlHelper.Param("@Website", model.Website)); }
            if (model.Postcode != null) { strSql.Append("[Postcode]=@Postcode,"); parameters.Add(SqlHelper.Param("@Postcode", model.Postcode)); }
            if (model.Email != null) { strSql.Append("[Email]=@Email,"); parameters.Add(SqlHelper.Param("@Email", model.Email)); }
            if (model.Phone != null) { strSql.Append("[Phone]=@Phone,"); parameters.Add(SqlHelper.Param("@Phone", model.Phone)); }
            if (model.Industry != null) { strSql.Append("[Industry]=@Industry,"); parameters.Add(SqlHelper.Param("@Industry", model.Industry)); }
            if (model.Remark != null) { strSql.Append("[Remark]=@Remark,"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
            if (model.AddDate != null) { strSql.Append("[AddDate]=@AddDate,"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
            if (model.Grade != null) { strSql.Append("[Grade]=@Grade,"); parameters.Add(SqlHelper.Param("@Grade", model.Grade)); }
            if (model.AreaID != null) { strSql.Append("[AreaID]=@AreaID,"); parameters.Add(SqlHelper.Param("@AreaID", model.AreaID)); }
            if (model.Type != null) { strSql.Append("[Type]=@Type,"); parameters.Add(SqlHelper.Param("@Type", model.Type)); }
            if (model.MemberID != null) { strSql.Append("[MemberID]=@MemberID,"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
            // Trims the comma only when it is the last character. Example: "UPDATE [Client] SET
            // [Name]=@Name,[QQ]=@QQ," loses its final comma. When nothing was appended the text
            // ends with "SET ", LastIndexOf returns -1 and nothing is removed.
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }
            strSql.Append(" WHERE [ClientID]=@ClientID");
            // ClientID is bound even when it is null, unlike the SET values; how a null value
            // reaches the database depends on SqlHelper.Param.
            parameters.Add(SqlHelper.Param("@ClientID", model.ClientID));
            SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            // The four Update overloads build the same statement and differ only in the CLR types
            // of the new value and the filter value, which decides what SqlHelper.Param receives.
            // Example: ("Name","Bob","ClientID","5") gives "UPDATE [Client] SET [Name]=@upvalue
            // WHERE [ClientID]=@value". Every row matching the filter is changed, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Client] SET ");
            strSql.Append("[" + Bracket(uprow) + "]" + "=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]" + "=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            // Same statement as the string/string overload, but the filter value is bound as an
            // int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Client] SET ");
            strSql.Append("[" + Bracket(uprow) + "]" + "=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]" + "=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            // Both the new value and the filter value are bound as ints.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Client] SET ");
            strSql.Append("[" + Bracket(uprow) + "]" + "=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]" + "=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            // The new value is bound as an int and the filter value as a string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Client] SET ");
            strSql.Append("[" + Bracket(uprow) + "]" + "=@upvalue");
            strSql.Append(" WHERE [" + Bracket(set) + "]" + "=@value");
            SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@upvalue", upvalue), SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(zennoNo.Model.Client model, string Include)
        {
            // Deletes rows matching every set property of the model, followed by the raw Include
            // text. If the model is null, no WHERE is written and Include is appended straight
            // after the table name, so it must supply its own WHERE. If the model is given,
            // Include follows the AND tests and should start with AND or OR. With both null, the
            // statement deletes every row.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("DELETE FROM [Client] ");
            // Example: a model with only MemberID=3 and a null Include gives "DELETE FROM [Client]
            // WHERE 1=1  AND [MemberID]=@MemberID".
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            if (model.ClientID != null) { strSql.Append(" AND [ClientID]=@ClientID"); parameters.Add(SqlHelper.Param("@ClientID", model.ClientID)); }
            if (model.Name != null) { strSql.Append(" AND [Name]=@Name"); parameters.Add(SqlHelper.Param("@Name", model.Name)); }
            if (model.SimName != null) { strSql.Append(" AND [SimName]=@SimName"); parameters.Add(SqlHelper.Param("@SimName", model.SimName)); }
            if (model.ClassID != null) { strSql.Append(" AND [ClassID]=@ClassID"); parameters.Add(SqlHelper.Param("@ClassID", model.ClassID)); }
            if (model.CompanyName != null) { strSql.Append(" AND [CompanyName]=@CompanyName"); parameters.Add(SqlHelper.Param("@CompanyName", model.CompanyName)); }
            if (model.CompanyKind != null) { strSql.Append(" AND [CompanyKind]=@CompanyKind"); parameters.Add(SqlHelper.Param("@CompanyKind", model.CompanyKind)); }
            if (model.MSN != null) { strSql.Append(" AND [MSN]=@MSN"); parameters.Add(SqlHelper.Param("@MSN", model.MSN)); }
            if (model.QQ != null) { strSql.Append(" AND [QQ]=@QQ"); parameters.Add(SqlHelper.Param("@QQ", model.QQ)); }
            if (model.Address != null) { strSql.Append(" AND [Address]=@Address"); parameters.Add(SqlHelper.Param("@Address", model.Address)); }
            if (model.Fox != null) { strSql.Append(" AND [Fox]=@Fox"); parameters.Add(SqlHelper.Param("@Fox", model.Fox)); }
            if (model.Website != null) { strSql.Append(" AND [Website]=@Website"); parameters.Add(SqlHelper.Param("@Website", model.Website)); }
            if (model.Postcode != null) { strSql.Append(" AND [Postcode]=@Postcode"); parameters.Add(SqlHelper.Param("@Postcode", model.Postcode)); }
            if (model.Email != null) { strSql.Append(" AND [Email]=@Email"); parameters.Add(SqlHelper.Param("@Email", model.Email)); }
            if (model.Phone != null) { strSql.Append(" AND [Phone]=@Phone"); parameters.Add(SqlHelper.Param("@Phone", model.Phone)); }
            if (model.Industry != null) { strSql.Append(" AND [Industry]=@Industry"); parameters.Add(SqlHelper.Param("@Industry", model.Industry)); }
            if (model.Remark != null) { strSql.Append(" AND [Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
            if (model.AddDate != null) { strSql.Append(" AND [AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
            if (model.Grade != null) { strSql.Append(" AND [Grade]=@Grade"); parameters.Add(SqlHelper.Param("@Grade", model.Grade)); }
            if (model.AreaID != null) { strSql.Append(" AND [AreaID]=@AreaID"); parameters.Add(SqlHelper.Param("@AreaID", model.AreaID)); }
            if (model.Type != null) { strSql.Append(" AND [Type]=@Type"); parameters.Add(SqlHelper.Param("@Type", model.Type)); }
            if (model.MemberID != null) { strSql.Append(" AND [MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
            }
            if (Include != null)
            {
                // The leading spaces keep Include from running into the previous token.
                strSql.Append("  " + Include);
            }
            // Returns whatever SqlHelper.ExecuteSql reports for the statement.
            return SqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string Set, int Value)
        {
            // Removes every row whose named column equals Value. The column name is quoted by
            // Bracket and the value is bound as an int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Client] ");
            strSql.Append(" WHERE [" + Bracket(Set) + "]" + "=@Value");
            return SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@Value", Value));
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string Set, string Value)
        {
            // Same as the int overload, but the value is bound as a string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Client] ");
            strSql.Append(" WHERE [" + Bracket(Set) + "]" + "=@Value");
            return SqlHelper.ExecuteSql(strSql.ToString(), SqlHelper.Param("@Value", Value));
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zennoNo.Model.Client GetModel(int ClientID)
        {
            // Loads one row by ClientID into a new model, or returns null when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM [Client] WHERE [ClientID]=@ClientID");
            zennoNo.Model.Client model = new zennoNo.Model.Client();
            DataSet ds = SqlHelper.Query(strSql.ToString(), SqlHelper.Param("@ClientID", ClientID));
            model.ClientID = ClientID;
            // Only the first returned row is read; any further rows are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each numeric value is converted to text and then parsed back; this relies on the
                // column holding a value that Convert.ToInt32 accepts.
                model.ClientID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientID"].ToString());
                // A NULL column arrives as DBNull, whose ToString() is "", so string properties
                // loaded here are never null; NULL and empty text look the same afterwards.
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                model.SimName = ds.Tables[0].Rows[0]["SimName"].ToString();
                // The nullable numeric and date columns are assigned only when their text is
                // non-empty, so a NULL in the database leaves the property null instead of making
                // Convert throw.
                if (ds.Tables[0].Rows[0]["ClassID"].ToString() != "")
                {
                    model.ClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClassID"].ToString());
                }
                model.CompanyName = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                model.CompanyKind = ds.Tables[0].Rows[0]["CompanyKind"].ToString();
                model.MSN = ds.Tables[0].Rows[0]["MSN"].ToString();
                model.QQ = ds.Tables[0].Rows[0]["QQ"].ToString();
                model.Address = ds.Tables[0].Rows[0]["Address"].ToString();
                model.Fox = ds.Tables[0].Rows[0]["Fox"].ToString();
                model.Website = ds.Tables[0].Rows[0]["Website"].ToString();
                model.Postcode = ds.Tables[0].Rows[0]["Postcode"].ToString();
                model.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                model.Phone = ds.Tables[0].Rows[0]["Phone"].ToString();
                model.Industry = ds.Tables[0].Rows[0]["Industry"].ToString();
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                if (ds.Tables[0].Rows[0]["AddDate"].ToString() != "")
                {
                    // The date goes through ToString and Convert.ToDateTime, so it is formatted
                    // and parsed under the current culture.
                    model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
                }
                model.Grade = ds.Tables[0].Rows[0]["Grade"].ToString();
                if (ds.Tables[0].Rows[0]["AreaID"].ToString() != "")
                {
                    model.AreaID = Convert.ToInt32(ds.Tables[0].Rows[0]["AreaID"].ToString());
                }
                model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
                if (ds.Tables[0].Rows[0]["MemberID"].ToString() != "")
                {
                    model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // Reads one caller-chosen column, filtered on another caller-chosen column. Both names
            // are quoted by Bracket and the value is bound as @value. When several rows match,
            // which value is returned is decided by SqlHelper.GetString.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [Client] WHERE [" + Bracket(set) + "]" + "=@value";
            return SqlHelper.GetString(strSql, SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Same query as the string overload, with the filter value bound as an int.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [Client] WHERE [" + Bracket(set) + "]" + "=@value";
            return SqlHelper.GetString(strSql, SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Same query shape as GetString, with the result converted by SqlHelper.GetInt.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [Client] WHERE [" + Bracket(set) + "]" + "=@value";
            return SqlHelper.GetInt(strSql, SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // Int-filter variant of the int read.
            string strSql = "SELECT [" + Bracket(get) + "] FROM [Client] WHERE [" + Bracket(set) + "]" + "=@value";
            return SqlHelper.GetInt(strSql, SqlHelper.Param("@value", value));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            // Builds a plain SELECT from raw fragments and leaves paging to SqlHelper.GetTable.
            // Example: topNum "10", strWhere "AND [AreaID]=2", order "[AddDate] DESC" give "SELECT
            // TOP 10 * FROM [Client]  WHERE 1=1 AND [AreaID]=2 ORDER BY [AddDate] DESC". strWhere
            // follows "WHERE 1=1 " directly, so it should begin with AND or OR.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [Client] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.Client model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            // Returns the rows matching the model properties, an optional keyword across the text
            // columns, and a raw Include fragment, either capped by Top or as one page. Paging
            // skips rows by excluding the ClientIDs of all earlier pages, using the same filters
            // and order.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("SELECT ");
            // TOP is chosen by case. Top null with both paging values set gives TOP PageSize. Top
            // set with neither paging value gives TOP Top. Any other combination, such as Top
            // together with paging or only one paging value, adds no TOP at all.
            if ((Top == null) && (PageSize != null) && (PageIndex != null))
            {
                strSql.Append(" TOP " + PageSize);
            }
            else if ((Top != null) && (PageIndex == null) && (PageSize == null))
            {
                strSql.Append(" TOP " + Top);
            }
            // Order is rewritten to include its ORDER BY keyword so the same string can be spliced
            // into both the paging subquery and the outer query. An empty Order defaults to
            // ClientID descending.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [Client].[ClientID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [Client] ");
            // The model filter is collected separately instead of being appended to strSql,
            // because it has to appear twice: once inside the paging subquery and once in the
            // outer query. The single parameter list serves both occurrences, since they use the
            // same names.
            string StrWhere = "";
            if (model != null)
            {
                StringBuilder modelWhere = new StringBuilder();
                if (model.ClientID != null) { modelWhere.Append(" AND [Client].[ClientID]=@ClientID"); parameters.Add(SqlHelper.Param("@ClientID", model.ClientID)); }
                if (model.Name != null) { modelWhere.Append(" AND [Client].[Name]=@Name"); parameters.Add(SqlHelper.Param("@Name", model.Name)); }
                if (model.SimName != null) { modelWhere.Append(" AND [Client].[SimName]=@SimName"); parameters.Add(SqlHelper.Param("@SimName", model.SimName)); }
                if (model.ClassID != null) { modelWhere.Append(" AND [Client].[ClassID]=@ClassID"); parameters.Add(SqlHelper.Param("@ClassID", model.ClassID)); }
                if (model.CompanyName != null) { modelWhere.Append(" AND [Client].[CompanyName]=@CompanyName"); parameters.Add(SqlHelper.Param("@CompanyName", model.CompanyName)); }
                if (model.CompanyKind != null) { modelWhere.Append(" AND [Client].[CompanyKind]=@CompanyKind"); parameters.Add(SqlHelper.Param("@CompanyKind", model.CompanyKind)); }
                if (model.MSN != null) { modelWhere.Append(" AND [Client].[MSN]=@MSN"); parameters.Add(SqlHelper.Param("@MSN", model.MSN)); }
                if (model.QQ != null) { modelWhere.Append(" AND [Client].[QQ]=@QQ"); parameters.Add(SqlHelper.Param("@QQ", model.QQ)); }
                if (model.Address != null) { modelWhere.Append(" AND [Client].[Address]=@Address"); parameters.Add(SqlHelper.Param("@Address", model.Address)); }
                if (model.Fox != null) { modelWhere.Append(" AND [Client].[Fox]=@Fox"); parameters.Add(SqlHelper.Param("@Fox", model.Fox)); }
                if (model.Website != null) { modelWhere.Append(" AND [Client].[Website]=@Website"); parameters.Add(SqlHelper.Param("@Website", model.Website)); }
                if (model.Postcode != null) { modelWhere.Append(" AND [Client].[Postcode]=@Postcode"); parameters.Add(SqlHelper.Param("@Postcode", model.Postcode)); }
                if (model.Email != null) { modelWhere.Append(" AND [Client].[Email]=@Email"); parameters.Add(SqlHelper.Param("@Email", model.Email)); }
                if (model.Phone != null) { modelWhere.Append(" AND [Client].[Phone]=@Phone"); parameters.Add(SqlHelper.Param("@Phone", model.Phone)); }
                if (model.Industry != null) { modelWhere.Append(" AND [Client].[Industry]=@Industry"); parameters.Add(SqlHelper.Param("@Industry", model.Industry)); }
                if (model.Remark != null) { modelWhere.Append(" AND [Client].[Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
                if (model.AddDate != null) { modelWhere.Append(" AND [Client].[AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
                if (model.Grade != null) { modelWhere.Append(" AND [Client].[Grade]=@Grade"); parameters.Add(SqlHelper.Param("@Grade", model.Grade)); }
                if (model.AreaID != null) { modelWhere.Append(" AND [Client].[AreaID]=@AreaID"); parameters.Add(SqlHelper.Param("@AreaID", model.AreaID)); }
                if (model.Type != null) { modelWhere.Append(" AND [Client].[Type]=@Type"); parameters.Add(SqlHelper.Param("@Type", model.Type)); }
                if (model.MemberID != null) { modelWhere.Append(" AND [Client].[MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
                StrWhere = modelWhere.ToString();
            }
            string StrKey = "";
            // The keyword is matched with LIKE against 16 text columns joined by OR, inside
            // parentheses so that the OR cannot escape the surrounding AND chain.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                    keyWhere.Append(" [Client].[Name] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[SimName] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[CompanyName] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[CompanyKind] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[MSN] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[QQ] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Address] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Fox] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Website] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Postcode] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Email] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Phone] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Industry] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Remark] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Grade] LIKE @Key ");
                    keyWhere.Append(" OR ");
                    keyWhere.Append(" [Client].[Type] LIKE @Key ");
                    keyWhere.Append(")");
                // The keyword is wrapped as "%Key%", e.g. "abc" becomes "%abc%" and matches
                // anywhere in a column. Characters such as % or _ inside Key keep their LIKE
                // meaning.
                parameters.Add(SqlHelper.Param("@Key", "%" + Key + "%"));
                StrKey = keyWhere.ToString();
            }
            if ((PageIndex != null) && (PageSize != null))
            {
                // Skips PageIndex*PageSize rows, so PageIndex counts from 0. Example: PageIndex 2
                // and PageSize 10 exclude the first 20 ClientIDs in Order, and TOP 10 then returns
                // rows 21 to 30. PageIndex 0 gives "TOP 0", which excludes nothing. Include is
                // concatenated raw, so it should start with AND.
                strSql.Append(" WHERE [Client].[ClientID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [ClientID] FROM [Client] WHERE 1=1 " + StrWhere + StrKey + Include + Order + ")");
            }
            else
            {
                // Without paging the anchor is "1=1", so the filters below can still start with
                // AND.
                strSql.Append(" WHERE 1=1");
            }
            // The same filter, keyword, Include and Order text follow either WHERE form, which
            // keeps the page and its exclusion subquery in step.
            strSql.Append(StrWhere + StrKey + Include + Order);
            return SqlHelper.GetTable(strSql.ToString(), parameters.ToArray());
        }


        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCount(zennoNo.Model.Client model, string Key, string Include)
        {
            // Counts rows using the same model, keyword and Include filters as the paged GetList,
            // so the result can be used to work out a page count.
            StringBuilder strSql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            strSql.Append("SELECT COUNT (*)  FROM [Client] ");
            object obj;
            // WHERE 1=1 is added whenever any filter could follow. A non-empty Include therefore
            // always comes after a WHERE and should begin with AND or OR. A model whose properties
            // are all null leaves only the harmless "WHERE 1=1".
            if ((model != null) || (!Validator.IsEmpty(Key)) || (!Validator.IsEmpty(Include)))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                if (model.ClientID != null) { strSql.Append(" AND [Client].[ClientID]=@ClientID"); parameters.Add(SqlHelper.Param("@ClientID", model.ClientID)); }
                if (model.Name != null) { strSql.Append(" AND [Client].[Name]=@Name"); parameters.Add(SqlHelper.Param("@Name", model.Name)); }
                if (model.SimName != null) { strSql.Append(" AND [Client].[SimName]=@SimName"); parameters.Add(SqlHelper.Param("@SimName", model.SimName)); }
                if (model.ClassID != null) { strSql.Append(" AND [Client].[ClassID]=@ClassID"); parameters.Add(SqlHelper.Param("@ClassID", model.ClassID)); }
                if (model.CompanyName != null) { strSql.Append(" AND [Client].[CompanyName]=@CompanyName"); parameters.Add(SqlHelper.Param("@CompanyName", model.CompanyName)); }
                if (model.CompanyKind != null) { strSql.Append(" AND [Client].[CompanyKind]=@CompanyKind"); parameters.Add(SqlHelper.Param("@CompanyKind", model.CompanyKind)); }
                if (model.MSN != null) { strSql.Append(" AND [Client].[MSN]=@MSN"); parameters.Add(SqlHelper.Param("@MSN", model.MSN)); }
                if (model.QQ != null) { strSql.Append(" AND [Client].[QQ]=@QQ"); parameters.Add(SqlHelper.Param("@QQ", model.QQ)); }
                if (model.Address != null) { strSql.Append(" AND [Client].[Address]=@Address"); parameters.Add(SqlHelper.Param("@Address", model.Address)); }
                if (model.Fox != null) { strSql.Append(" AND [Client].[Fox]=@Fox"); parameters.Add(SqlHelper.Param("@Fox", model.Fox)); }
                if (model.Website != null) { strSql.Append(" AND [Client].[Website]=@Website"); parameters.Add(SqlHelper.Param("@Website", model.Website)); }
                if (model.Postcode != null) { strSql.Append(" AND [Client].[Postcode]=@Postcode"); parameters.Add(SqlHelper.Param("@Postcode", model.Postcode)); }
                if (model.Email != null) { strSql.Append(" AND [Client].[Email]=@Email"); parameters.Add(SqlHelper.Param("@Email", model.Email)); }
                if (model.Phone != null) { strSql.Append(" AND [Client].[Phone]=@Phone"); parameters.Add(SqlHelper.Param("@Phone", model.Phone)); }
                if (model.Industry != null) { strSql.Append(" AND [Client].[Industry]=@Industry"); parameters.Add(SqlHelper.Param("@Industry", model.Industry)); }
                if (model.Remark != null) { strSql.Append(" AND [Client].[Remark]=@Remark"); parameters.Add(SqlHelper.Param("@Remark", model.Remark)); }
                if (model.AddDate != null) { strSql.Append(" AND [Client].[AddDate]=@AddDate"); parameters.Add(SqlHelper.Param("@AddDate", model.AddDate)); }
                if (model.Grade != null) { strSql.Append(" AND [Client].[Grade]=@Grade"); parameters.Add(SqlHelper.Param("@Grade", model.Grade)); }
                if (model.AreaID != null) { strSql.Append(" AND [Client].[AreaID]=@AreaID"); parameters.Add(SqlHelper.Param("@AreaID", model.AreaID)); }
                if (model.Type != null) { strSql.Append(" AND [Client].[Type]=@Type"); parameters.Add(SqlHelper.Param("@Type", model.Type)); }
                if (model.MemberID != null) { strSql.Append(" AND [Client].[MemberID]=@MemberID"); parameters.Add(SqlHelper.Param("@MemberID", model.MemberID)); }
            }
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                    strSql.Append(" [Client].[Name] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[SimName] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[CompanyName] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[CompanyKind] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[MSN] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[QQ] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Address] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Fox] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Website] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Postcode] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Email] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Phone] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Industry] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Remark] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Grade] LIKE @Key ");
                    strSql.Append(" OR ");
                    strSql.Append(" [Client].[Type] LIKE @Key ");
                    strSql.Append(")");
                // Uses the same "%Key%" wrapping as GetList, so the count and the listed rows
                // agree for the same keyword.
                parameters.Add(SqlHelper.Param("@Key", "%" + Key + "%"));
            }
            if (!Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            obj = SqlHelper.GetSingle(strSql.ToString(), parameters.ToArray());
            // A missing result or a database NULL is reported as 0; any other value is parsed from
            // its text with int.Parse.
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }


        #endregion  ExtensionMethod
    }
}
