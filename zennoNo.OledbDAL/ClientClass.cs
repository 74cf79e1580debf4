/*
 * Builds SQL statements as plain text for the [ClientClass] table and runs each one through a
 * single OleDbHelper call, converting between rows and zennoNo.Model.ClientClass objects. No state
 * is kept between calls, so the methods can be used in any order. Data values go straight into the
 * SQL text: strings are wrapped in single quotes after passing through Filter.CheckSQL, and
 * numbers are concatenated as digits. Column names passed as arguments are only wrapped in
 * brackets. Model-based methods turn each non-null property into one equality test, joined with
 * AND after a 'WHERE 1=1' seed.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.OledbDAL
{
	public class ClientClass:IClientClass
	{
		#region BasicMethod

		/// <summary>
		/// Max
		/// </summary>
		public int GetMaxId()
		{
		// Returns whatever OleDbHelper.GetInt yields for the MAX query. On an empty table MAX is
		// NULL, and the result then depends on how GetInt handles NULL.
		return zennoNo.Common.DbHelper.OleDbHelper.GetInt("SELECT MAX([ClientClassID]) FROM [ClientClass]");
		}
		/// <summary>
		/// Exists
		/// </summary>
		public bool Exists(zennoNo.Model.ClientClass model)
		{
			StringBuilder strSql=new StringBuilder();
			// 'WHERE 1=1' lets every optional test below start with ' AND ', whether or not an
			// earlier test was added. With a null model, or a model whose properties are all null,
			// the count covers the whole table.
			strSql.Append("SELECT COUNT(1) FROM [ClientClass] WHERE 1=1");
			if (model != null)
			{
				// Each non-null property adds one equality test. For a model with Name "A" and
				// Depth 2, the text becomes SELECT COUNT(1) FROM [ClientClass] WHERE 1=1 AND
				// [Name]='A' AND [Depth]=2. Remark is not compared here.
				strSql.Append((model.ClientClassID!=null) ? " AND [ClientClassID]=" + model.ClientClassID : "");
				strSql.Append((model.Name!=null) ? " AND [Name]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
				strSql.Append((model.Depth!=null) ? " AND [Depth]=" + model.Depth : "");
				strSql.Append((model.ParentID!=null) ? " AND [ParentID]=" + model.ParentID : "");
				strSql.Append((model.Order!=null) ? " AND [Order]=" + model.Order : "");
			}
			return zennoNo.Common.DbHelper.OleDbHelper.Exists(strSql.ToString());
		}
		public int Add(zennoNo.Model.ClientClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [ClientClass] ");
			strSql.Append("(");
            strSql.Append("[Name],[Depth],[ParentID],[Order],[Remark]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
            // Null properties are written as '' for text and 0 for numbers, so the statement
            // always supplies all five listed columns. ClientClassID is not in the column list, so
            // this statement does not set it.
            strSql.Append((model.Name!=null) ? "'" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Name) + "'" : "''");
			strSql.Append("," + ((model.Depth!=null) ? model.Depth : 0));
			strSql.Append("," + ((model.ParentID!=null) ? model.ParentID : 0));
			strSql.Append("," + ((model.Order!=null) ? model.Order : 0));
            strSql.Append("," + ((model.Remark!=null) ? "'" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Remark) + "'" : "''"));
			strSql.Append(")");
			zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
            return 0;
		}
		public void Update(zennoNo.Model.ClientClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientClass] SET ");
			// Only non-null properties are assigned, and each assignment ends with a comma. A
			// model carrying only Depth 3 produces SET [Depth]=3, before the trim below.
			strSql.Append((model.Name!=null) ? "[Name]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Name) + "'," : "");
			strSql.Append((model.Depth!=null) ? "[Depth]=" + model.Depth + "," : "");
			strSql.Append((model.ParentID!=null) ? "[ParentID]=" + model.ParentID + "," : "");
			strSql.Append((model.Order!=null) ? "[Order]=" + model.Order + "," : "");
            strSql.Append((model.Remark!=null) ? "[Remark]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Remark) + "'," : "");
            // Drops the comma left by the last assignment so that the SET list is valid when the
            // WHERE clause is appended.
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }
			// The target row is chosen by ClientClassID alone. The other properties only supply
			// new values.
			strSql.Append(" WHERE [ClientClassID]=" + model.ClientClassID);
			zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
		}
        /// <summary>
        /// uprow and set are column names placed in brackets exactly as given. upvalue and value
        /// are quoted and filtered. For example, ("Remark","x","Name","A") yields UPDATE
        /// [ClientClass] SET [Remark]='x' WHERE [Name]='A'.
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientClass] SET ");
            strSql.Append("[" + uprow + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'");
            zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// Same as the string overload, except that the match value is an int and is written
        /// without quotes.
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientClass] SET ");
            strSql.Append("[" + uprow + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]=" + value);
            zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// Both values are ints and are written unquoted. ("Order",2,"ParentID",1) yields UPDATE
        /// [ClientClass] SET [Order]=2 WHERE [ParentID]=1.
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientClass] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]=" + value);
            zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// The new value is an int written unquoted, while the match value is a string that is
        /// quoted and filtered.
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ClientClass] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'");
            zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// A WHERE clause is written only when a model is given, and each non-null property, Remark
        /// included, narrows the match. Include is appended as raw SQL after two spaces, so with a
        /// null model it follows the table name directly. With a null model and a null Include, no
        /// WHERE is emitted and every row is deleted. Returns ExecuteSql's result.
        /// </summary>
        public int Delete(zennoNo.Model.ClientClass model, string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [ClientClass] ");
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append((model.ClientClassID!=null) ? " AND [ClientClassID]=" + model.ClientClassID : "");
            strSql.Append((model.Name!=null) ? " AND [Name]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append((model.Depth!=null) ? " AND [Depth]=" + model.Depth : "");
            strSql.Append((model.ParentID!=null) ? " AND [ParentID]=" + model.ParentID : "");
            strSql.Append((model.Order!=null) ? " AND [Order]=" + model.Order : "");
            strSql.Append((model.Remark!=null) ? " AND [Remark]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Remark) + "'" : "");
            }
            if(Include!=null)
            {
                strSql.Append("  " + Include);
            }           
			return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
		}
        /// <summary>
        /// Deletes the rows whose named column equals Value, written as an unquoted number. Returns
        /// ExecuteSql's result.
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientClass] ");
            strSql.Append(" WHERE [" + Set + "]=" + Value);
            return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// Deletes the rows whose named column equals Value, which is quoted after passing through
        /// Filter.CheckSQL.
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientClass] ");
            strSql.Append(" WHERE [" + Set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(Value) + "'");
            return zennoNo.Common.DbHelper.OleDbHelper.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// GetModel
		/// </summary>
		public zennoNo.Model.ClientClass GetModel(int ClientClassID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The id is an int, so it can be concatenated directly. When no row matches, the
			// method returns null.
			strSql.Append("SELECT * FROM [ClientClass] WHERE [ClientClassID]=" + ClientClassID);
			zennoNo.Model.ClientClass model=new zennoNo.Model.ClientClass();
			DataSet ds=zennoNo.Common.DbHelper.OleDbHelper.Query(strSql.ToString());
            model.ClientClassID = ClientClassID;
			// Only the first returned row is read.
			if(ds.Tables[0].Rows.Count>0)
			{
                model.ClientClassID = int.Parse(ds.Tables[0].Rows[0]["ClientClassID"].ToString());
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
                // A NULL column turns into an empty string through ToString, and int.Parse then
                // throws FormatException. Depth, ParentID and Order therefore need values in the
                // row.
                model.Depth = int.Parse(ds.Tables[0].Rows[0]["Depth"].ToString());
                model.ParentID = int.Parse(ds.Tables[0].Rows[0]["ParentID"].ToString());
                model.Order = int.Parse(ds.Tables[0].Rows[0]["Order"].ToString());
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();

				return model;
			}
			else
			{
				return null;
			}
		}
        /// <summary>
        /// GetString
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // get names the column to read and set names the column to match; value is quoted and
            // filtered. The single result comes from OleDbHelper.GetString.
            string strSql = "SELECT [" + get + "] FROM [ClientClass] WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'";
            return zennoNo.Common.DbHelper.OleDbHelper.GetString(strSql);
        }
        /// <summary>
        /// GetString
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            // Same as above, but the match value is an unquoted int.
            string strSql = "SELECT [" + get + "] FROM [ClientClass] WHERE [" + set + "]=" + value;
            return zennoNo.Common.DbHelper.OleDbHelper.GetString(strSql);
        }
        /// <summary>
        /// GetInt
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Reads one column as an int through OleDbHelper.GetInt, matching a quoted, filtered
            // string.
            string strSql = "SELECT [" + get + "] FROM [ClientClass] WHERE [" + set + "]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(value) + "'";
            return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSql);
        }
        /// <summary>
        /// GetInt
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // Reads one column as an int, matching an unquoted int.
            string strSql = "SELECT [" + get + "] FROM [ClientClass] WHERE [" + set + "]=" + value;
            return zennoNo.Common.DbHelper.OleDbHelper.GetInt(strSql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            // topNum, strWhere and order are inserted as raw text. strWhere follows 'WHERE 1=1 ',
            // so it has to continue that condition, for example ' AND [Depth]=1'. PageIndex and
            // PageSize are handed to OleDbHelper.GetTable along with the text.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            if(!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [ClientClass] ");
            if(!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 " + strWhere );
            }
            if(!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order );
            }
            return zennoNo.Common.DbHelper.OleDbHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");

            // Which TOP is written depends on the arguments. With PageIndex and PageSize set and
            // no Top, TOP PageSize limits the page. With only Top set, TOP Top is used. Any other
            // mix, such as Top together with paging, writes no TOP.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }

            string tWhere,kWhere;

            // An empty Order defaults to the highest ClientClassID first. The same Order string
            // also sorts the paging subquery, so both queries walk the rows in the same sequence.
            if (zennoNo.Common.StringHelper.Validator.IsEmpty(Order)) {
                Order = " ORDER BY [ClientClass].[ClientClassID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }

            strSql.Append("  *  ");
            strSql.Append("  FROM [ClientClass] ");

            tWhere = "";
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                // These are the same equality tests as in Exists, qualified with the table name.
                // Remark is not matched here, unlike in GetCount.
                sb.Append((model.ClientClassID != null) ? " AND [ClientClass].[ClientClassID]=" + model.ClientClassID : "");
                sb.Append((model.Name != null) ? " AND [ClientClass].[Name]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
                sb.Append((model.Depth != null) ? " AND [ClientClass].[Depth]=" + model.Depth : "");
                sb.Append((model.ParentID != null) ? " AND [ClientClass].[ParentID]=" + model.ParentID : "");
                sb.Append((model.Order != null) ? " AND [ClientClass].[Order]=" + model.Order : "");
                tWhere = sb.ToString();
            }

            kWhere = "";
            // A non-empty Key adds a substring match on Name or Remark. The match is put in
            // parentheses so that the OR stays inside the AND chain.
            if (!zennoNo.Common.StringHelper.Validator.IsEmpty(Key))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" AND ");
                sb.Append("(");
                sb.Append(" [ClientClass].[Name] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                sb.Append(" OR ");
                sb.Append(" [ClientClass].[Remark] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                sb.Append(")");
                kWhere = sb.ToString();
            }

            if (PageIndex != null && PageSize != null)
            {
                // Page 0 has no earlier rows to exclude, so only the seed condition is written.
                if (PageIndex == 0)
                {
                    strSql.Append(" WHERE 1=1");
                }
                else
                {
                    // Later pages skip the rows of earlier pages. With PageIndex 2 and PageSize
                    // 10, the subquery takes the first 20 ids under the same filter, Include and
                    // Order. The outer TOP 10 then returns the next 10 ids not among them.
                    strSql.Append(" WHERE [ClientClass].[ClientClassID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [ClientClassID] FROM [ClientClass] WHERE 1=1 " + tWhere + kWhere + Include + Order + ")");
                }
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
           
            // The filter, keyword, Include and Order texts apply to the outer query in every case.
            // Include is raw SQL placed before ORDER BY.
            strSql.Append(tWhere + kWhere + Include + Order);

            return zennoNo.Common.DbHelper.OleDbHelper.GetTable(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表(返回数据总数)
        /// </summary>
        public int GetCount(zennoNo.Model.ClientClass model, string Key, string Include)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT COUNT (*) ");
            strSql.Append(" FROM [ClientClass] ");

            // 'WHERE 1=1' is written only when a condition may follow it. With no model, Key or
            // Include, the query counts every row.
            if (model != null || !zennoNo.Common.StringHelper.Validator.IsEmpty(Key) || !zennoNo.Common.StringHelper.Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }

            if (model != null)
            {
                strSql.Append((model.ClientClassID!=null) ? " AND [ClientClass].[ClientClassID]=" + model.ClientClassID : "");
                strSql.Append((model.Name!=null) ? " AND [ClientClass].[Name]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append((model.Depth!=null) ? " AND [ClientClass].[Depth]=" + model.Depth : "");
                strSql.Append((model.ParentID!=null) ? " AND [ClientClass].[ParentID]=" + model.ParentID : "");
                strSql.Append((model.Order!=null) ? " AND [ClientClass].[Order]=" + model.Order : "");
                // Unlike in GetList, Remark is matched here as well.
                strSql.Append((model.Remark != null) ? " AND [ClientClass].[Remark]='" + zennoNo.Common.StringHelper.Filter.CheckSQL(model.Remark) + "'" : "");
            }

            if (!zennoNo.Common.StringHelper.Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [ClientClass].[Name] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [ClientClass].[Remark] LIKE '%" + zennoNo.Common.StringHelper.Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }

            if (!zennoNo.Common.StringHelper.Validator.IsEmpty(Include))
            {
                // Include is raw SQL that continues the WHERE condition opened above.
                strSql.Append("  " + Include);
            }

            object obj = zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSql.ToString());
			// A null or DBNull scalar counts as 0. Otherwise the scalar's text is parsed, so "42"
			// gives 42.
			if (object.Equals(obj,null) || object.Equals(obj, System.DBNull.Value))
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
