/*
 * Builds SQL text for the [ProductClass] table (ProductClassID, Name, ParentID, Depth) and hands
 * each statement to OleDbHelper to run. No state is kept between calls, so every method builds and
 * executes its own statement. Filters are taken from the model's nullable properties: each
 * non-null property adds one equality test, and a null property adds no test. Text values pass
 * through Filter.CheckSQL and are wrapped in single quotes, while numbers and column names are
 * concatenated as given. Caller fragments such as Include, strWhere and order are appended exactly
 * as passed.
 */
using System;
using System.Data;
using System.Text;
using zennoNo.Common.StringHelper;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;

namespace zennoNo.OledbDAL
{
    /// <summary>
    /// 数据访问类:产品类别
    /// </summary>
    public class ProductClass : IProductClass
    {
        #region  ExtensionMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            string strsql = "SELECT MAX([ProductClassID]) FROM [ProductClass]";
            // Returns whatever OleDbHelper.GetInt makes of the MAX result, including the case of
            // an empty table.
            return OleDbHelper.GetInt(strsql);
        }

        #endregion  ExtensionMethod

        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.ProductClass model)
        {
            StringBuilder str = new StringBuilder();
            // "WHERE 1=1" lets every optional filter below start with " AND ". A null model leaves
            // no filter, so the count covers the whole table.
            str.Append("SELECT COUNT(1) FROM [ProductClass] WHERE 1=1");
            if (model != null)
            {
                // Only non-null properties become conditions. For example, ParentID=3 and Depth=2
                // with the rest null give "... WHERE 1=1 AND [ParentID]=3 AND [Depth]=2".
                str.Append(model.ProductClassID != null ? " AND [ProductClassID]=" + model.ProductClassID : "");
                str.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                str.Append(model.ParentID != null ? " AND [ParentID]=" + model.ParentID : "");
                str.Append(model.Depth != null ? " AND [Depth]=" + model.Depth : "");
            }
            return OleDbHelper.Exists(str.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.ProductClass model)
        {
            StringBuilder str = new StringBuilder();
            str.Append("INSERT INTO [ProductClass] ");
            str.Append("(");
            // ProductClassID is not listed, so the database supplies its value.
            str.Append("[Name],[ParentID],[Depth]");
            str.Append(")");
            str.Append(" values ");
            str.Append("(");
            // A null Name is stored as an empty string, and a null ParentID or Depth is stored as
            // 0 (next lines). A null model throws on this first property access.
            str.Append(model.Name == null ? "''" : "'" + Filter.CheckSQL(model.Name) + "'");
            str.Append("," + (model.ParentID == null ? 0 : model.ParentID));
            str.Append("," + (model.Depth == null ? 0 : model.Depth));
            str.Append(")");
            OleDbHelper.ExecuteSql(str.ToString());
            // The result is the constant 0 rather than the new row's ID. Callers that need the ID
            // can read it afterwards with GetMaxId.
            return 0;
        }
        /// <summary>
        /// 更新一条数据。更新条件为ID
        /// </summary>
        public void Update(zennoNo.Model.ProductClass model)
        {
            StringBuilder str = new StringBuilder();
            str.Append("UPDATE [ProductClass] SET ");
            // Only non-null properties are written, and each ends with a comma so the next one can
            // follow.
            str.Append(model.Name == null ? "" : "[Name]='" + Filter.CheckSQL(model.Name) + "',");
            str.Append((model.ParentID == null) ? "" : "[ParentID]=" + model.ParentID + ",");
            str.Append((model.Depth == null) ? "" : "[Depth]=" + model.Depth + ",");
            // If the last character is a comma, it belongs to the final SET item and is removed
            // before WHERE. For example, "[Name]='A',[Depth]=2," becomes "[Name]='A',[Depth]=2".
            if (str.ToString().LastIndexOf(",") == (str.Length - 1))
            {
                str.Remove(str.Length - 1, 1);
            }
            // ProductClassID is the key and is never part of SET, even when it is null.
            str.Append(" WHERE [ProductClassID]=" + model.ProductClassID);
            OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 条件更新为字符,更新条件为条件列
        /// </summary>
        /// <param name="uprow">更新列</param>
        /// <param name="upvalue">更新列值</param>
        /// <param name="set">条件列</param>
        /// <param name="value">条件列值</param>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder str = new StringBuilder();
            str.Append("UPDATE [ProductClass] SET ");
            // uprow and set are column names placed inside brackets as given. Only the string
            // values go through Filter.CheckSQL and are quoted.
            str.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            str.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 条件更新为字符,更新条件为条件列
        /// </summary>
        /// <param name="uprow">更新列</param>
        /// <param name="upvalue">更新列值</param>
        /// <param name="set">条件列</param>
        /// <param name="value">条件列值</param>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder str = new StringBuilder();
            str.Append("UPDATE [ProductClass] SET ");
            str.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            // An int value is compared unquoted, so set must name a numeric column.
            str.Append(" WHERE [" + set + "]=" + value + "");
            OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 条件更新为数字,更新条件为条件列
        /// </summary>
        /// <param name="uprow">更新列</param>
        /// <param name="upvalue">更新列值</param>
        /// <param name="set">条件列</param>
        /// <param name="value">条件列值</param>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder str = new StringBuilder();
            str.Append("UPDATE [ProductClass] SET ");
            // Both values are numeric, so neither is quoted.
            str.Append("[" + uprow + "]=" + upvalue + "");
            str.Append(" WHERE [" + set + "]=" + value + "");
            OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 条件更新为数字,更新条件为条件列
        /// </summary>
        /// <param name="uprow">更新列</param>
        /// <param name="upvalue">更新列值</param>
        /// <param name="set">条件列</param>
        /// <param name="value">条件列值</param>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder str = new StringBuilder();
            str.Append("UPDATE [ProductClass] SET ");
            str.Append("[" + uprow + "]=" + upvalue + "");
            // The SET value is numeric, but the condition is a quoted text comparison.
            str.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 删除一条或多条记录,操作条件为Model中的非空属性
        /// </summary>
        public int Delete(zennoNo.Model.ProductClass model, string Include)
        {
            StringBuilder str = new StringBuilder();
            str.Append("DELETE FROM [ProductClass] ");
            // WHERE is added only when a model is given. With a null model, Include is appended
            // directly after the table name, so it must carry its own WHERE. If Include is also
            // null, the statement has no condition and every row is deleted.
            if (model != null) { str.Append(" WHERE 1=1 ");
            str.Append(model.ProductClassID != null ? " AND [ProductClassID]=" + model.ProductClassID : "");
            str.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            str.Append(model.ParentID != null ? " AND [ParentID]=" + model.ParentID : "");
            str.Append(model.Depth != null ? " AND [Depth]=" + model.Depth : "");
            }
            if (Include != null)
            {
                // Include follows the model's conditions unchanged, so with a model it should
                // start with AND or OR.
                str.Append("  " + Include);
            }
            // Returns whatever OleDbHelper.ExecuteSql reports for the statement.
            return OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 按条件列删除数据
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder str = new StringBuilder();
            str.Append("DELETE FROM [ProductClass] ");
            // Deletes every row whose numeric column Set equals Value, so the count can be zero,
            // one or many.
            str.Append(" WHERE [" + Set + "]=" + Value + "");
            return OleDbHelper.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// 按条件列删除数据
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder str = new StringBuilder();
            str.Append("DELETE FROM [ProductClass] ");
            // Deletes every row whose text column Set equals Value after passing through
            // Filter.CheckSQL.
            str.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
            return OleDbHelper.ExecuteSql(str.ToString());
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public zennoNo.Model.ProductClass GetModel(int ProductClassID)
        {
            StringBuilder str = new StringBuilder();
            str.Append("SELECT * FROM [ProductClass] WHERE [ProductClassID]=" + ProductClassID + "");
            zennoNo.Model.ProductClass model = new zennoNo.Model.ProductClass();
            DataSet ds = OleDbHelper.Query(str.ToString());
            // This preset ID is overwritten from the row when one is found. When no row is found,
            // the method returns null and the model is discarded.
            model.ProductClassID = ProductClassID;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each column is turned into text and then parsed. A NULL in ParentID or Depth
                // gives an empty string, which Convert.ToInt32 rejects with a FormatException.
                model.ProductClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ProductClassID"].ToString());
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                model.ParentID = Convert.ToInt32(ds.Tables[0].Rows[0]["ParentID"].ToString());
                model.Depth = Convert.ToInt32(ds.Tables[0].Rows[0]["Depth"].ToString());
                
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到字符值
        /// </summary>
        /// <param name="get">获取</param>
        /// <param name="set">条件</param>
        /// <param name="value">条件值</param>
        /// <returns></returns>
        public string GetString(string get, string set, string value)
        {
            // get and set are bracketed column names. OleDbHelper.GetString decides which value is
            // returned when several rows match.
            string str = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetString(str);
        }
        /// <summary>
        /// 得到字符值
        /// </summary>
        /// <param name="get">获取</param>
        /// <param name="set">条件</param>
        /// <param name="value">条件值</param>
        /// <returns></returns>
        public string GetString(string get, string set, int value)
        {
            // Same lookup as above, but the condition value is compared as an unquoted number.
            string str = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]=" + value + "";
            return OleDbHelper.GetString(str);
        }
        /// <summary>
        /// 得到数字值
        /// </summary>
        /// <param name="get">获取</param>
        /// <param name="set">条件</param>
        /// <param name="value">条件值</param>
        /// <returns></returns>
        public int GetInt(string get, string set, string value)
        {
            string str = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            // Same query as GetString, with the value converted by OleDbHelper.GetInt.
            return OleDbHelper.GetInt(str);
        }
        /// <summary>
        /// 得到数字值
        /// </summary>
        /// <param name="get">获取</param>
        /// <param name="set">条件</param>
        /// <param name="value">条件值</param>
        /// <returns></returns>
        public int GetInt(string get, string set, int value)
        {
            string str = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]=" + value + "";
            return OleDbHelper.GetInt(str);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            StringBuilder str = new StringBuilder();
            str.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                // topNum is inserted as raw text, so it must be a number string.
                str.Append("TOP " + topNum);
            }

            str.Append(" * FROM [ProductClass] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                // strWhere must begin with AND or OR, because it follows "WHERE 1=1".
                str.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                str.Append(" ORDER BY " + order);
            }

            // Paging is left to OleDbHelper.GetTable, which receives the whole query together with
            // PageIndex and PageSize.
            return OleDbHelper.GetTable(str.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataTable GetList(zennoNo.Model.ProductClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder str = new StringBuilder();
            str.Append("SELECT ");
            // TOP PageSize is used only when both paging values are given and Top is null. TOP Top
            // is used only when Top is given and both paging values are null. Any other mix adds
            // no TOP.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                str.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                str.Append(" TOP " + Top.Value.ToString());
            }

            if (Validator.IsEmpty(Order))
            {
                // An empty Order defaults to newest IDs first, so paging stays stable. The same
                // ORDER BY text is reused in the paging subquery.
                Order = " ORDER BY [ProductClass].[ProductClassID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            str.Append("  *  ");
            str.Append("  FROM [ProductClass] ");
            string Where = "";
            if (model != null)
            {
                // Conditions are prefixed with the table name, giving the same AND chain as in
                // Exists.
                StringBuilder Sql = new StringBuilder();
                Sql.Append(model.ProductClassID != null ? " AND [ProductClass].[ProductClassID]=" + model.ProductClassID : "");
                Sql.Append(model.Name != null ? " AND [ProductClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                Sql.Append(model.ParentID != null ? " AND [ProductClass].[ParentID]=" + model.ParentID : "");
                Sql.Append(model.Depth != null ? " AND [ProductClass].[Depth]=" + model.Depth : "");
                Where = Sql.ToString();
            }
            string Keys = "";
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder strKey = new StringBuilder();
                strKey.Append(" AND ");
                strKey.Append("(");
                // Key matches any Name containing it. For example, Key "box" becomes LIKE '%box%'.
                strKey.Append(" [ProductClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strKey.Append(")");
                Keys = strKey.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // PageIndex counts from zero, so page 0 needs no rows skipped.
                if (PageIndex == 0)
                {
                    str.Append(" WHERE 1=1");
                }
                else
                {
                    // Skips the first PageIndex*PageSize IDs under the same filters and order. For
                    // example, PageIndex 2 and PageSize 10 exclude the top 20 IDs, and the outer
                    // TOP 10 then returns rows 21 to 30.
                    str.Append(" WHERE [ProductClass].[ProductClassID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [ProductClassID] FROM [ProductClass] WHERE 1=1 " + Where + Keys + Include + Order + ")");

                }
            }
            else
            {
                // Also reached when only one of PageIndex or PageSize is given. In that case no
                // skipping happens.
                str.Append(" WHERE 1=1");
            }
            // Include is appended raw after Keys, so it must start with AND or OR. A null Include
            // or Key adds nothing to the concatenation.
            str.Append(Where + Keys + Include + Order);
            return OleDbHelper.GetTable(str.ToString());
        }
        /// <summary>
        /// 获得数据记录数
        /// </summary>  
        public int GetCount(zennoNo.Model.ProductClass model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [ProductClass] ");
            // WHERE 1=1 is added only when some filter may follow. A model whose properties are
            // all null still gives a valid "WHERE 1=1".
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
                strSql.Append(" WHERE 1=1 ");
            if (model != null)
            {
                strSql.Append(model.ProductClassID != null ? " AND [ProductClass].[ProductClassID]=" + model.ProductClassID : "");
                strSql.Append(model.Name != null ? " AND [ProductClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.ParentID != null ? " AND [ProductClass].[ParentID]=" + model.ParentID : "");
                strSql.Append(model.Depth != null ? " AND [ProductClass].[Depth]=" + model.Depth : "");
            }
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [ProductClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            if (!Validator.IsEmpty(Include))
            {
                // Include is appended raw after two spaces and must start with AND or OR.
                strSql.Append("  " + Include);
            }
            object obj = OleDbHelper.GetSingle(strSql.ToString());
            // A null or DBNull scalar counts as 0. Any other result is parsed from its text form.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }
        #endregion  BasicMethod
    }
}
