/*
 * Builds SQL Server statements for the SMSTemplate table as text and runs them through the static
 * SqlHelper, implementing ISMSTemplate. Each method assembles one statement and places values in
 * it as literals. Column names given by callers pass through EscapeName, and string values pass
 * through Filter.CheckSQL or QuoteLiteral before being put in quotes. The model-based methods
 * follow one pattern: each non-null model property adds an AND condition or a SET assignment, and
 * null properties are left out. The class has no fields, so calls share no state and can be made
 * in any order.
 */
using System;
using System.Text;
using System.Data;

using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;
using zennoNo.IDAL;

namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// ISMSTemplate接口实现
    /// </summary>
    public class SMSTemplate : ISMSTemplate
    {
        #region 标识符与字面量转义
        /// <summary>
        /// 转义方括号中的字段名
        /// </summary>
        private static string EscapeName(string name)
        {
            // Doubling every closing bracket lets a name such as a]b become [a]]b], which SQL
            // Server reads as one identifier. Null stays null, and "[" + null + "]" then gives
            // "[]".
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// 转义单引号中的字符串
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            // Doubling every apostrophe turns O'Neil into O''Neil, which T-SQL reads as one
            // apostrophe inside a quoted literal. In this class only ColumnExists uses it.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region 获取最大ID
        /// <summary>
        /// 获取最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Reads the largest stored SMSTemplateID rather than a row count, so gaps left by
            // deleted rows do not change the result.
            string sSql = "SELECT MAX([SMSTemplateID]) FROM [SMSTemplate]";
            return SqlHelper.GetInt(sSql);
        }
        #endregion
        #region 判断字段是否存在
        /// <summary>
        /// 判断字段是否存在
        /// </summary>
        public bool ColumnExists(string column)
        {
            // Matches the column name against syscolumns rows whose id is the object id of
            // SMSTemplate, and passes the resulting count to SqlHelper.Exists.
            string sSql = "select count(1) from syscolumns where [id]=object_id('SMSTemplate') and [name]='" + QuoteLiteral(column) + "'";
            return SqlHelper.Exists(sSql.ToString());
        }
        #endregion
        #region 判断表是否存在
        /// <summary>
        /// 判断表是否存在
        /// </summary>
        public bool TabExists()
        {
            // The IsUserTable test makes only a user table count, so a view or another object
            // named SMSTemplate does not.
            string sSql = "select count(*) from sysobjects where id = object_id(N'[SMSTemplate]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return SqlHelper.Exists(sSql.ToString());
        }
        #endregion
        #region 是否存在SMSTemplate记录
        /// <summary>
        /// 是否存在SMSTemplate记录
        /// </summary>
        public bool Exists(zennoNo.Model.SMSTemplate model)
        {
            StringBuilder sSql = new StringBuilder();
            // The constant 1=1 lets every optional condition start with " AND ". With a null
            // model, or one whose properties are all null, the query counts every row in the
            // table.
            sSql.Append("SELECT COUNT(1) FROM [SMSTemplate] WHERE 1=1");
            if (model != null)
            {
                // SMSTemplateID and IsPass are appended without quotes, and the string properties
                // are quoted after Filter.CheckSQL. For example, SMSTemplateID=5 and IsPass=1 give
                // "WHERE 1=1 AND [SMSTemplateID]=5 AND [IsPass]=1".
                sSql.Append(model.SMSTemplateID != null ? " AND [SMSTemplateID]=" + model.SMSTemplateID : "");
                sSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                sSql.Append(model.Content != null ? " AND [Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
                sSql.Append(model.Condition != null ? " AND [Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
                sSql.Append(model.Remark != null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                sSql.Append(model.IsPass != null ? " AND [IsPass]=" + model.IsPass : "");
                sSql.Append(model.SMSType != null ? " AND [SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
            }
            return SqlHelper.Exists(sSql.ToString());
        }
        #endregion
        #region 增加、更新、删除
        /// <summary>
        /// 添加SMSTemplate记录
        /// </summary>
        public int Add(zennoNo.Model.SMSTemplate model)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("INSERT INTO [SMSTemplate] ");
            sSql.Append("(");
            // SMSTemplateID is not in the column list, so its value comes from the table
            // definition. The values appended below must stay in the same order as these six
            // columns.
            sSql.Append("[Name],[Content],[Condition],[Remark],[IsPass],[SMSType]");
            sSql.Append(")");
            sSql.Append(" values ");
            sSql.Append("(");
            // A null string is stored as an empty string and a null IsPass as 0, so this insert
            // writes no NULL into these columns.
            sSql.Append(model.Name == null ? "''" : "'" + Filter.CheckSQL(model.Name) + "'");
            sSql.Append("," + (model.Content == null ? "''" : "'" + Filter.CheckSQL(model.Content) + "'"));
            sSql.Append("," + (model.Condition == null ? "''" : "'" + Filter.CheckSQL(model.Condition) + "'"));
            sSql.Append("," + (model.Remark == null ? "''" : "'" + Filter.CheckSQL(model.Remark) + "'"));
            sSql.Append("," + (model.IsPass == null ? 0 : model.IsPass));
            sSql.Append("," + (model.SMSType == null ? "''" : "'" + Filter.CheckSQL(model.SMSType) + "'"));
            sSql.Append(")");
            // Whatever ExecuteSql reports is discarded, and Add returns 0 in every case.
            SqlHelper.ExecuteSql(sSql.ToString());
            return 0;
        }

        /// <summary>
        /// 更新SMSTemplate记录
        /// </summary>
        public void Update(zennoNo.Model.SMSTemplate model)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("UPDATE [SMSTemplate] SET ");
            // Each non-null property adds "column=value," with a trailing comma. For example, Name
            // and IsPass give "SET [Name]='…',[IsPass]=1," before the trim below.
            sSql.Append(model.Name == null ? "" : "[Name]='" + Filter.CheckSQL(model.Name) + "',");
            sSql.Append(model.Content == null ? "" : "[Content]='" + Filter.CheckSQL(model.Content) + "',");
            sSql.Append(model.Condition == null ? "" : "[Condition]='" + Filter.CheckSQL(model.Condition) + "',");
            sSql.Append(model.Remark == null ? "" : "[Remark]='" + Filter.CheckSQL(model.Remark) + "',");
            sSql.Append(model.IsPass == null ? "" : "[IsPass]=" + model.IsPass + ",");
            sSql.Append(model.SMSType == null ? "" : "[SMSType]='" + Filter.CheckSQL(model.SMSType) + "',");
            // The last comma is removed only when the text ends with one. If every property is
            // null, nothing follows SET, so nothing is trimmed.
            if (sSql.ToString().LastIndexOf(",") == sSql.Length - 1)
            {
                sSql.Remove(sSql.Length - 1, 1);
            }
            // The row is found only by SMSTemplateID, which is never part of the SET list. Every
            // other property, including null ones, is left out of the assignment.
            sSql.Append(" WHERE [SMSTemplateID]=" + model.SMSTemplateID);
            SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 更新SMSTemplate记录
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("UPDATE [SMSTemplate] SET ");
            // uprow names the column to change and set names the column to match. Every row whose
            // set column equals value is updated, not just one.
            sSql.Append("[" + EscapeName(uprow) + "]='" + Filter.CheckSQL(upvalue) + "'");
            sSql.Append(" WHERE [" + EscapeName(set) + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 更新SMSTemplate记录
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("UPDATE [SMSTemplate] SET ");
            sSql.Append("[" + EscapeName(uprow) + "]='" + Filter.CheckSQL(upvalue) + "'");
            // The int filter value is written bare, so the match is numeric, for example "WHERE
            // [IsPass]=1".
            sSql.Append(" WHERE [" + EscapeName(set) + "]=" + value + "");
            SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 更新SMSTemplate记录
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("UPDATE [SMSTemplate] SET ");
            // The new value is written bare as a number. The other overloads quote it as a string.
            sSql.Append("[" + EscapeName(uprow) + "]=" + upvalue + "");
            sSql.Append(" WHERE [" + EscapeName(set) + "]=" + value + "");
            SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 更新SMSTemplate记录
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("UPDATE [SMSTemplate] SET ");
            sSql.Append("[" + EscapeName(uprow) + "]=" + upvalue + "");
            // Same as above, but the match value is a quoted string passed through
            // Filter.CheckSQL.
            sSql.Append(" WHERE [" + EscapeName(set) + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 删除SMSTemplate记录
        /// </summary>
        public int Delete(zennoNo.Model.SMSTemplate model, string Include)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("DELETE FROM [SMSTemplate] ");
            // A WHERE clause is written only when a model is given. With a null model and a null
            // Include, the statement is "DELETE FROM [SMSTemplate] " with no condition, which
            // removes every row.
            if (model != null) { sSql.Append(" WHERE 1=1 ");
            sSql.Append(model.SMSTemplateID != null ? " AND [SMSTemplateID]=" + model.SMSTemplateID : "");
            sSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            sSql.Append(model.Content != null ? " AND [Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
            sSql.Append(model.Condition != null ? " AND [Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
            sSql.Append(model.Remark != null ? " AND [Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
            sSql.Append(model.IsPass != null ? " AND [IsPass]=" + model.IsPass : "");
            sSql.Append(model.SMSType != null ? " AND [SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
            }
            if (Include != null)
            {
                // Include is appended exactly as given after two spaces, so the caller supplies
                // its own syntax. After a model it must begin with AND, and without one it must
                // carry its own WHERE.
                sSql.Append("  " + Include + "");
            }
            // Returns whatever SqlHelper.ExecuteSql reports for the delete.
            return SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 删除SMSTemplate记录
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("DELETE FROM [SMSTemplate] ");
            // Removes every row whose named column equals the number. With Set "IsPass" and Value
            // 0, it deletes all rows whose IsPass is 0.
            sSql.Append(" WHERE [" + EscapeName(Set) + "]=" + Value + "");
            return SqlHelper.ExecuteSql(sSql.ToString());
        }

        /// <summary>
        /// 删除SMSTemplate记录
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("DELETE FROM [SMSTemplate] ");
            sSql.Append(" WHERE [" + EscapeName(Set) + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(sSql.ToString());
        }
        #endregion

        #region 获取SMSTemplate模型
        /// <summary>
        /// 获取SMSTemplate模型
        /// </summary>
        public zennoNo.Model.SMSTemplate GetModel(int SMSTemplateID)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("SELECT * FROM [SMSTemplate] WHERE [SMSTemplateID]=" + SMSTemplateID + "");
            zennoNo.Model.SMSTemplate model = new zennoNo.Model.SMSTemplate();
            DataSet ds = SqlHelper.Query(sSql.ToString());
            // This assignment is replaced by the stored value when a row is found. When no row
            // matches, the method returns null and the model is discarded.
            model.SMSTemplateID = SMSTemplateID;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each field is read through ToString. A NULL text column therefore becomes "",
                // and a NULL IsPass becomes "", on which Convert.ToInt32 throws FormatException.
                model.SMSTemplateID = Convert.ToInt32(ds.Tables[0].Rows[0]["SMSTemplateID"].ToString());
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                model.Content = ds.Tables[0].Rows[0]["Content"].ToString();
                model.Condition = ds.Tables[0].Rows[0]["Condition"].ToString();
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                model.IsPass = Convert.ToInt32(ds.Tables[0].Rows[0]["IsPass"].ToString());
                model.SMSType = ds.Tables[0].Rows[0]["SMSType"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获SMSTemplate字符串
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // get names the column to read and set names the column to filter on. Which row
            // supplies the value when several match is left to SqlHelper.GetString.
            string sSql = "SELECT [" + EscapeName(get) + "] FROM [SMSTemplate] WHERE [" + EscapeName(set) + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetString(sSql);
        }

        /// <summary>
        /// 获SMSTemplate字符串
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Same lookup with a numeric, unquoted filter value.
            string sSql = "SELECT [" + EscapeName(get) + "] FROM [SMSTemplate] WHERE [" + EscapeName(set) + "]=" + value + "";
            return SqlHelper.GetString(sSql);
        }

        /// <summary>
        /// 获取SMSTemplate整数值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Same lookup as GetString, but the single value is read through SqlHelper.GetInt.
            string sSql = "SELECT [" + EscapeName(get) + "] FROM [SMSTemplate] WHERE [" + EscapeName(set) + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetInt(sSql);
        }

        /// <summary>
        /// 获取SMSTemplate整数值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // Numeric-filter form of the integer lookup.
            string sSql = "SELECT [" + EscapeName(get) + "] FROM [SMSTemplate] WHERE [" + EscapeName(set) + "]=" + value + "";
            return SqlHelper.GetInt(sSql);
        }

        /// <summary>
        /// 获取SMSTemplate列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                // topNum is written directly after TOP, so it must be text that SQL accepts there,
                // such as "10".
                sSql.Append("TOP " + topNum);
            }
            sSql.Append(" * FROM [SMSTemplate] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere is appended after "WHERE 1=1 " unchanged, so it must start with AND or
                // OR. An empty or null strWhere adds no WHERE at all.
                sSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                sSql.Append(" ORDER BY " + order);
            }

            // PageIndex and PageSize are passed on to SqlHelper.GetTable, which decides how the
            // returned rows are split into pages.
            return SqlHelper.GetTable(sSql.ToString(), PageIndex, PageSize);
        }
        #endregion

        #region 获取SMSTemplate列表
        /// <summary>
        /// 获取SMSTemplate列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.SMSTemplate model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("SELECT ");
            // TOP PageSize is written when paging is requested and Top is null. TOP Top is written
            // only when neither paging parameter is given. Any other mix, such as Top with paging
            // or only one paging parameter, writes no TOP.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                sSql.Append(" TOP " + PageSize);
            }
            else
            {
                if (Top != null && PageIndex == null && PageSize == null)
                {
                    sSql.Append(" TOP " + Top.Value);
                }
            }
            if (Validator.IsEmpty(Order))
            {
                // Without an order, rows come newest ID first. The same Order text is also used
                // inside the paging subquery, so both queries rank rows the same way.
                Order = " ORDER BY [SMSTemplate].[SMSTemplateID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            sSql.Append("  *  ");
            sSql.Append("  FROM [SMSTemplate] ");
            string strWhere = "";
            if (model != null)
            {
                StringBuilder WhereBuilder = new StringBuilder();
                // Every model condition starts with AND and qualifies its column with the table
                // name, so strWhere can follow either "WHERE 1=1" or the NOT IN clause.
                WhereBuilder.Append(model.SMSTemplateID != null ? " AND [SMSTemplate].[SMSTemplateID]=" + model.SMSTemplateID : "");
                WhereBuilder.Append(model.Name != null ? " AND [SMSTemplate].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                WhereBuilder.Append(model.Content != null ? " AND [SMSTemplate].[Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
                WhereBuilder.Append(model.Condition != null ? " AND [SMSTemplate].[Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
                WhereBuilder.Append(model.Remark != null ? " AND [SMSTemplate].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                WhereBuilder.Append(model.IsPass != null ? " AND [SMSTemplate].[IsPass]=" + model.IsPass : "");
                WhereBuilder.Append(model.SMSType != null ? " AND [SMSTemplate].[SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
                strWhere = WhereBuilder.ToString();
            }
            string strKey = "";
            if (!Validator.IsEmpty(Key))
            {
                // A non-empty Key adds a single AND group of OR'ed LIKE '%key%' tests over the
                // five text columns. It narrows any model conditions rather than replacing them.
                StringBuilder WhereBuilder = new StringBuilder();
                WhereBuilder.Append(" AND ");
                WhereBuilder.Append("(");
                WhereBuilder.Append(" [SMSTemplate].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                WhereBuilder.Append(" OR ");
                WhereBuilder.Append(" [SMSTemplate].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                WhereBuilder.Append(" OR ");
                WhereBuilder.Append(" [SMSTemplate].[Condition] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                WhereBuilder.Append(" OR ");
                WhereBuilder.Append(" [SMSTemplate].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                WhereBuilder.Append(" OR ");
                WhereBuilder.Append(" [SMSTemplate].[SMSType] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                WhereBuilder.Append(")");
                strKey = WhereBuilder.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // Pages by exclusion: the subquery takes the first PageIndex*PageSize IDs under
                // the same filters and order, and the outer TOP PageSize takes the next rows. With
                // PageIndex=2 and PageSize=10, rows 1 to 20 are skipped and rows 21 to 30 are
                // returned. PageIndex=0 gives TOP 0, which excludes nothing, so pages count from
                // zero.
                sSql.Append(" WHERE [SMSTemplate].[SMSTemplateID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [SMSTemplateID] FROM [SMSTemplate] WHERE 1=1 " + strWhere + strKey + Include + Order + ")");
            }
            else
            {
                sSql.Append(" WHERE 1=1");
            }
            // strWhere and strKey already begin with AND, and Include is appended unchanged before
            // Order, so Include must begin with AND as well. A null Include adds nothing to the
            // concatenation.
            sSql.Append(strWhere + strKey + Include + Order);
            return SqlHelper.GetTable(sSql.ToString());
        }
        #endregion

        #region 获取SMSTemplate记录数
        /// <summary>
        /// 获取SMSTemplate记录数
        /// </summary>
        public int GetCount(zennoNo.Model.SMSTemplate model, string Key, string Include)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("SELECT COUNT (*)  FROM [SMSTemplate] ");
            // WHERE 1=1 is written only when some filter may follow, so the AND clauses below
            // always attach to a WHERE.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                sSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                sSql.Append(model.SMSTemplateID != null ? " AND [SMSTemplate].[SMSTemplateID]=" + model.SMSTemplateID : "");
                sSql.Append(model.Name != null ? " AND [SMSTemplate].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                sSql.Append(model.Content != null ? " AND [SMSTemplate].[Content]='" + Filter.CheckSQL(model.Content) + "'" : "");
                sSql.Append(model.Condition != null ? " AND [SMSTemplate].[Condition]='" + Filter.CheckSQL(model.Condition) + "'" : "");
                sSql.Append(model.Remark != null ? " AND [SMSTemplate].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
                sSql.Append(model.IsPass != null ? " AND [SMSTemplate].[IsPass]=" + model.IsPass : "");
                sSql.Append(model.SMSType != null ? " AND [SMSTemplate].[SMSType]='" + Filter.CheckSQL(model.SMSType) + "'" : "");
            }
            if (!Validator.IsEmpty(Key))
            {
                sSql.Append(" AND ");
                sSql.Append("(");
                // The keyword is matched as a substring of any of the five text columns, as in
                // GetList, so the count agrees with the unpaged list for the same arguments.
                sSql.Append(" [SMSTemplate].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sSql.Append(" OR ");
                sSql.Append(" [SMSTemplate].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sSql.Append(" OR ");
                sSql.Append(" [SMSTemplate].[Condition] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sSql.Append(" OR ");
                sSql.Append(" [SMSTemplate].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sSql.Append(" OR ");
                sSql.Append(" [SMSTemplate].[SMSType] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sSql.Append(")");
            }
            if (!Validator.IsEmpty(Include))
            {
                // Include is appended unchanged, so it must begin with AND for the statement to
                // stay valid.
                sSql.Append("  " + Include + "");
            }
            object obj = SqlHelper.GetSingle(sSql.ToString());
            // A null or DBNull result from GetSingle counts as zero. Otherwise the returned
            // value's text is parsed as an int.
            if (Equals(obj, null) || Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }
        #endregion
    }
}
