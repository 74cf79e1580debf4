/*
 * Data access for the smsSend table in SQL Server: every statement is built as a text string and
 * passed to SqlHelper to run. Most filters come from a model object. Each non-null property adds
 * one "AND column=value" condition, so a null property matches any value. Text taken from the
 * model goes through Filter.CheckSQL before it is quoted. Column names passed as plain strings are
 * placed inside brackets as given. The two C_Update methods at the end move rows from '待发送' to
 * '队列中' for a port, then to '已发送' with a send date for one row.
 */
using System;
using System.Data;
using System.Text;
using zennoNo.IDAL;
using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;
namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// 数据访问类:smsSend
    /// </summary>
    public class smsSend : IsmsSend
    {
        #region  基础方法
        /// <summary>
        /// Returns MAX(smsSendID) through SqlHelper.GetInt. On an empty table MAX yields NULL, and
        /// the value returned then depends on that helper.
        /// </summary>
        public int GetMaxId()
        {
            string Sql = "SELECT MAX([smsSendID]) FROM [smsSend]";
            return SqlHelper.GetInt(Sql);
        }
        /// <summary>
        /// 是否存在该列
        /// </summary>
        public bool ColumnExists(string column)
        {
            // Looks for a syscolumns row whose id is the table's object id. Single quotes in the
            // name are doubled so the name stays inside one string literal. A null name becomes an
            // empty string, which matches no column.
            string sql = "select count(1) from syscolumns where [id]=object_id('smsSend') and [name]='" + (column ?? "").Replace("'", "''") + "'";
            return SqlHelper.Exists(sql.ToString());
        }
        /// <summary>
        /// 表是否存在
        /// </summary>
        /// <returns></returns>
        public bool TabExists()
        {
            // The OBJECTPROPERTY test counts only user tables, so a view or other object named
            // smsSend does not make this return true.
            string sql = "select count(*) from sysobjects where id = object_id(N'[smsSend]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return SqlHelper.Exists(sql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.smsSend model)
        {
            StringBuilder strSql = new StringBuilder();
            // The "WHERE 1=1" seed lets every optional condition start with " AND " without
            // tracking which one comes first. With a null model, or a model whose properties are
            // all null, the count covers the whole table, so the result is true whenever the table
            // has any row.
            strSql.Append("SELECT COUNT(1) FROM [smsSend] WHERE 1=1");
            if (model != null)
            {
                strSql.Append((model.smsSendID.HasValue) ? (" AND [smsSendID]=" + model.smsSendID) : "");
                strSql.Append((model.Tel != null) ? (" AND [Tel]='" + Filter.CheckSQL(model.Tel) + "'") : "");
                strSql.Append((model.Content != null) ? (" AND [Content]='" + Filter.CheckSQL(model.Content) + "'") : "");
                // The date is written with DateTime's default ToString, so the literal follows the
                // current culture's format. Only rows whose stored value SQL Server reads as
                // exactly that value will match.
                strSql.Append((model.AddDate.HasValue) ? (" AND [AddDate]='" + model.AddDate + "'") : "");
                strSql.Append((model.SendDate.HasValue) ? (" AND [SendDate]='" + model.SendDate + "'") : "");
                strSql.Append((model.Status != null) ? (" AND [Status]='" + Filter.CheckSQL(model.Status) + "'") : "");
                strSql.Append((model.Port.HasValue) ? (" AND [Port]=" + model.Port) : "");
                strSql.Append((model.MemberID.HasValue) ? (" AND [MemberID]=" + model.MemberID) : "");
                strSql.Append((model.ClientLinkmanID.HasValue) ? (" AND [ClientLinkmanID]=" + model.ClientLinkmanID) : "");
                strSql.Append((model.OrderID.HasValue) ? (" AND [OrderID]=" + model.OrderID) : "");
                strSql.Append((model.IsDel.HasValue) ? (" AND [IsDel]=" + model.IsDel) : "");
            }
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public int Add(zennoNo.Model.smsSend model)
        {
            // smsSendID is left out of the column list, so the table supplies it. The ten values
            // are appended in the same order as the column names. Changing one list without the
            // other shifts every value into the wrong column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO [smsSend] ");
            strSql.Append("(");
            strSql.Append("[Tel],[Content],[AddDate],[SendDate],[Status],[Port],[MemberID],[ClientLinkmanID],[OrderID],[IsDel]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // A null Tel, Content or Status is stored as an empty string rather than SQL NULL.
            strSql.Append((model.Tel == null) ? "''" : "'" + Filter.CheckSQL(model.Tel) + "'");
            strSql.Append("," + ((model.Content == null) ? "''" : "'" + Filter.CheckSQL(model.Content) + "'"));
            // A missing AddDate or SendDate is filled with DateTime.Now, taken separately for each
            // field, so the two can differ slightly.
            strSql.Append("," + ((!model.AddDate.HasValue) ? ("'" + DateTime.Now + "'") : ("'" + model.AddDate + "'")));
            strSql.Append("," + ((!model.SendDate.HasValue) ? ("'" + DateTime.Now + "'") : ("'" + model.SendDate + "'")));
            strSql.Append("," + ((model.Status == null) ? "''" : "'" + Filter.CheckSQL(model.Status) + "'"));
            // A missing integer becomes 0. For example, Port null gives ",0" and Port 5 gives
            // ",5".
            strSql.Append("," + ((!model.Port.HasValue) ? 0 : model.Port));
            strSql.Append("," + ((!model.MemberID.HasValue) ? 0 : model.MemberID));
            strSql.Append("," + ((!model.ClientLinkmanID.HasValue) ? 0 : model.ClientLinkmanID));
            strSql.Append("," + ((!model.OrderID.HasValue) ? 0 : model.OrderID));
            strSql.Append("," + ((!model.IsDel.HasValue) ? 0 : model.IsDel));
            strSql.Append(")");
            SqlHelper.ExecuteSql(strSql.ToString());
            // Returns 0 whatever happened, not the new smsSendID. Callers that need the id must
            // look it up, for example with GetMaxId.
            return 0;
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public void Update(zennoNo.Model.smsSend model)
        {
            // Only non-null properties become SET items, each written with a trailing comma. A
            // null property leaves that column unchanged rather than clearing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            strSql.Append((model.Tel == null) ? "" : "[Tel]='" + Filter.CheckSQL(model.Tel) + "',");
            strSql.Append((model.Content == null) ? "" : "[Content]='" + Filter.CheckSQL(model.Content) + "',");
            strSql.Append((!model.AddDate.HasValue) ? "" : "[AddDate]='" + model.AddDate + "',");
            strSql.Append((!model.SendDate.HasValue) ? "" : "[SendDate]='" + model.SendDate + "',");
            strSql.Append((model.Status == null) ? "" : "[Status]='" + Filter.CheckSQL(model.Status) + "',");
            strSql.Append((!model.Port.HasValue) ? "" : "[Port]=" + model.Port + ",");
            strSql.Append((!model.MemberID.HasValue) ? "" : "[MemberID]=" + model.MemberID + ",");
            strSql.Append((!model.ClientLinkmanID.HasValue) ? "" : "[ClientLinkmanID]=" + model.ClientLinkmanID + ",");
            strSql.Append((!model.OrderID.HasValue) ? "" : "[OrderID]=" + model.OrderID + ",");
            strSql.Append((!model.IsDel.HasValue) ? "" : "[IsDel]=" + model.IsDel + ",");
            // Strips the last item's trailing comma. The string ends in a comma only if at least
            // one item was appended, because "SET " ends in a space. For example, "SET [Tel]='x',"
            // becomes "SET [Tel]='x'".
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }

            // The row is chosen only by smsSendID. The other properties are values to write, not
            // conditions.
            strSql.Append(" WHERE [smsSendID]=" + model.smsSendID);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 字符 表])
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            // All four Update overloads set one column on every row whose `set` column matches,
            // not just one row. They differ only in whether the new value and the match value are
            // quoted text sent through Filter.CheckSQL, or bare integers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 字符 数值])
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]=" + value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 数值 数值])
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue);
            strSql.Append(" WHERE [" + set + "]=" + value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新指定字段(更新表指定列 [操作 数值 字符])
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue);
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">实体类，判断条件用</param>
        /// <param name="Include">附加条件 or  and</param>
        public int Delete(zennoNo.Model.smsSend model, string Include)
        {
            // With a null model no WHERE clause is written at all. With a model, each non-null
            // property adds an AND condition, so several rows can be deleted at once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [smsSend] ");
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append((model.smsSendID.HasValue) ? (" AND [smsSendID]=" + model.smsSendID) : "");
            strSql.Append((model.Tel != null) ? (" AND [Tel]='" + Filter.CheckSQL(model.Tel) + "'") : "");
            strSql.Append((model.Content != null) ? (" AND [Content]='" + Filter.CheckSQL(model.Content) + "'") : "");
            strSql.Append((model.AddDate.HasValue) ? (" AND [AddDate]='" + model.AddDate + "'") : "");
            strSql.Append((model.SendDate.HasValue) ? (" AND [SendDate]='" + model.SendDate + "'") : "");
            strSql.Append((model.Status != null) ? (" AND [Status]='" + Filter.CheckSQL(model.Status) + "'") : "");
            strSql.Append((model.Port.HasValue) ? (" AND [Port]=" + model.Port) : "");
            strSql.Append((model.MemberID.HasValue) ? (" AND [MemberID]=" + model.MemberID) : "");
            strSql.Append((model.ClientLinkmanID.HasValue) ? (" AND [ClientLinkmanID]=" + model.ClientLinkmanID) : "");
            strSql.Append((model.OrderID.HasValue) ? (" AND [OrderID]=" + model.OrderID) : "");
            strSql.Append((model.IsDel.HasValue) ? (" AND [IsDel]=" + model.IsDel) : "");
            }
            // Include is appended as raw text after two spaces, with no WHERE of its own. It is
            // meant to carry extra "and"/"or" conditions, for example " AND [IsDel]=1".
            if (Include != null)
            {
                strSql.Append("  " + Include);
            }
            // Returns SqlHelper.ExecuteSql's integer result.
            return SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条记录(删除表指定列)
        /// </summary>
        public int Delete(string Set, int Value)
        {
            // Deletes every row whose named column equals the integer, not only the first one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [smsSend] ");
            strSql.Append(" WHERE [" + Set + "]=" + Value);
            return SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 删除一条记录(删除表指定列)
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [smsSend] ");
            // Same as the integer overload, but the value is sent through Filter.CheckSQL and
            // compared as a quoted string.
            strSql.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public zennoNo.Model.smsSend GetModel(int smsSendID)
        {
            // A fresh model is built before the query runs, but it is returned only when a row is
            // found. When no row matches, the result is null, so callers must check for null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM [smsSend] WHERE [smsSendID]=" + smsSendID);
            zennoNo.Model.smsSend model = new zennoNo.Model.smsSend();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            // Set ahead of the row check. When a row exists, the next branch overwrites it with
            // the stored value.
            model.smsSendID = smsSendID;

            // Only the first row is read. Since smsSendID is the lookup key, at most one row is
            // expected.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each column goes through ToString and then Convert. A DBNull column becomes an
                // empty string, and Convert.ToInt32 or Convert.ToDateTime throws FormatException
                // on it. So every numeric and date column here must hold a value.
                model.smsSendID = Convert.ToInt32(ds.Tables[0].Rows[0]["smsSendID"].ToString());
                model.Tel = ds.Tables[0].Rows[0]["Tel"].ToString();
                model.Content = ds.Tables[0].Rows[0]["Content"].ToString();
                model.AddDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
                model.SendDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["SendDate"].ToString());
                model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
                model.Port = Convert.ToInt32(ds.Tables[0].Rows[0]["Port"].ToString());
                model.MemberID = Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
                model.ClientLinkmanID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanID"].ToString());
                model.OrderID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
                model.IsDel = Convert.ToInt32(ds.Tables[0].Rows[0]["IsDel"].ToString());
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
            // Selects column `get` from rows where column `set` equals the text value. If several
            // rows match, which value comes back is left to SqlHelper.GetString.
            string strSql = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetString(strSql);
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Integer-match form: the value is written unquoted.
            string strSql = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]=" + value;
            return SqlHelper.GetString(strSql);
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Same query shape as GetString. The conversion to int is done by SqlHelper.GetInt.
            string strSql = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetInt(strSql);
        }
        /// <summary>
        /// 得到一个字段值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            string strSql = "SELECT [" + get + "] FROM [smsSend] WHERE [" + set + "]=" + value;
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            // topNum is inserted as raw text after TOP. For example, "10" gives "SELECT TOP 10 *
            // FROM [smsSend]". An empty value leaves TOP out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [smsSend] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere is appended directly after "WHERE 1=1", so it has to begin with AND or
                // OR, for example " AND [IsDel]=0".
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            // Paging is left entirely to SqlHelper.GetTable, which receives the finished query
            // together with PageIndex and PageSize.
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
        public DataTable GetList(zennoNo.Model.smsSend model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");

            // Paging mode: when both PageIndex and PageSize are given and Top is not, TOP takes
            // the page size.
            if (!Top.HasValue && PageSize.HasValue && PageIndex.HasValue)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top.HasValue && !PageIndex.HasValue && !PageSize.HasValue)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }

            // Without an order the default is newest id first. A caller's order is given without
            // the ORDER BY keywords, which are added here.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [smsSend].[smsSendID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }

            strSql.Append("  *  ");
            strSql.Append("  FROM [smsSend] ");



            string strWhere = "";
            if (model != null)
            {
                StringBuilder modelWhere = new StringBuilder();
                // Columns are qualified with [smsSend]. because the same condition text is reused
                // inside the paging subquery, which also reads from [smsSend].
                modelWhere.Append((model.smsSendID.HasValue) ? (" AND [smsSend].[smsSendID]=" + model.smsSendID) : "");
                modelWhere.Append((model.Tel != null) ? (" AND [smsSend].[Tel]='" + Filter.CheckSQL(model.Tel) + "'") : "");
                modelWhere.Append((model.Content != null) ? (" AND [smsSend].[Content]='" + Filter.CheckSQL(model.Content) + "'") : "");
                modelWhere.Append((model.AddDate.HasValue) ? (" AND [smsSend].[AddDate]='" + model.AddDate + "'") : "");
                modelWhere.Append((model.SendDate.HasValue) ? (" AND [smsSend].[SendDate]='" + model.SendDate + "'") : "");
                modelWhere.Append((model.Status != null) ? (" AND [smsSend].[Status]='" + Filter.CheckSQL(model.Status) + "'") : "");
                modelWhere.Append((model.Port.HasValue) ? (" AND [smsSend].[Port]=" + model.Port) : "");
                modelWhere.Append((model.MemberID.HasValue) ? (" AND [smsSend].[MemberID]=" + model.MemberID) : "");
                modelWhere.Append((model.ClientLinkmanID.HasValue) ? (" AND [smsSend].[ClientLinkmanID]=" + model.ClientLinkmanID) : "");
                modelWhere.Append((model.OrderID.HasValue) ? (" AND [smsSend].[OrderID]=" + model.OrderID) : "");
                modelWhere.Append((model.IsDel.HasValue) ? (" AND [smsSend].[IsDel]=" + model.IsDel) : "");

                strWhere = modelWhere.ToString();
            }


            string strKey = "";
            // The keyword matches as a substring in Tel, Content or Status. The parentheses keep
            // those ORs from escaping the surrounding AND chain.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [smsSend].[Tel] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [smsSend].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [smsSend].[Status] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(")");

                strKey = keyWhere.ToString();
            }
            // Paging by exclusion: the subquery takes the first PageIndex*PageSize ids under the
            // same filters and order, and the outer TOP PageSize takes the next rows. PageIndex is
            // zero-based. For example, PageIndex 2 and PageSize 20 skip 40 ids and return rows 41
            // to 60, while PageIndex 0 gives "TOP 0" and returns the first page.
            if (PageIndex.HasValue && PageSize.HasValue)
            {
                // Include and Order are repeated inside the subquery so the skipped ids and the
                // returned page follow the same filter and ordering. Include is joined with no
                // added space, so it must begin with one.
                strSql.Append(" WHERE [smsSend].[smsSendID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [smsSendID] FROM [smsSend] WHERE 1=1 " + strWhere + strKey + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // A null Include concatenates as an empty string, so it adds nothing here.
            strSql.Append(strWhere + strKey + Include + Order);
            // Called without paging arguments, since any paging is already expressed in the SQL
            // text.
            return SqlHelper.GetTable(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表(获取总行数)
        /// </summary>
        /// <param name="model">过滤条件实体</param>
        /// <param name="Key">含有(关键词)</param>
        /// <param name="Include">附加条件 or 或 and</param>
        /// <returns></returns>
        public int GetCount(zennoNo.Model.smsSend model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts with the same filters as the model/Key/Include form of GetList, but with no
            // ORDER BY or paging, so the total can be paired with that list's pages.
            strSql.Append("SELECT COUNT (*)  FROM [smsSend] ");

            // WHERE 1=1 is written only when at least one filter source is present. A model with
            // all-null properties still gets it, which leaves the count unchanged.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }

            if (model != null)
            {
                strSql.Append((model.smsSendID.HasValue) ? (" AND [smsSend].[smsSendID]=" + model.smsSendID) : "");
                strSql.Append((model.Tel != null) ? (" AND [smsSend].[Tel]='" + Filter.CheckSQL(model.Tel) + "'") : "");
                strSql.Append((model.Content != null) ? (" AND [smsSend].[Content]='" + Filter.CheckSQL(model.Content) + "'") : "");
                strSql.Append((model.AddDate.HasValue) ? (" AND [smsSend].[AddDate]='" + model.AddDate + "'") : "");
                strSql.Append((model.SendDate.HasValue) ? (" AND [smsSend].[SendDate]='" + model.SendDate + "'") : "");
                strSql.Append((model.Status != null) ? (" AND [smsSend].[Status]='" + Filter.CheckSQL(model.Status) + "'") : "");
                strSql.Append((model.Port.HasValue) ? (" AND [smsSend].[Port]=" + model.Port) : "");
                strSql.Append((model.MemberID.HasValue) ? (" AND [smsSend].[MemberID]=" + model.MemberID) : "");
                strSql.Append((model.ClientLinkmanID.HasValue) ? (" AND [smsSend].[ClientLinkmanID]=" + model.ClientLinkmanID) : "");
                strSql.Append((model.OrderID.HasValue) ? (" AND [smsSend].[OrderID]=" + model.OrderID) : "");
                strSql.Append((model.IsDel.HasValue) ? (" AND [smsSend].[IsDel]=" + model.IsDel) : "");
            }

            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [smsSend].[Tel] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [smsSend].[Content] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [smsSend].[Status] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");

            }

            // Unlike GetList, Include is skipped here when Validator.IsEmpty reports it as empty,
            // and it is preceded by two spaces.
            if (!Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            Object obj = SqlHelper.GetSingle(strSql.ToString());
            // A null or DBNull result from GetSingle is reported as 0. Anything else is parsed
            // from its text, for example "42" gives 42.
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// Moves every row on the given Port whose Status is '待发送' to '队列中'. Rows in any other
        /// status are left alone.
        /// </summary>
        public void C_Update(int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            strSql.Append("[Status]='队列中'");
            strSql.Append(" WHERE [Status]='待发送' AND Port=" + value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }


        public void C_Update(string senddate, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [smsSend] SET ");
            // Marks one row, chosen by smsSendID, as '已发送' and stores the send date as given.
            // Single quotes in the date text are doubled, and a null date becomes an empty string.
            strSql.Append("[Status]='已发送',[SendDate]='" + (senddate ?? "").Replace("'", "''") + "'");
            strSql.Append(" WHERE [smsSendID]=" + value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        #endregion


    }
}
