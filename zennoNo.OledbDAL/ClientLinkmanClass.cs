/*
 * Builds SQL text by string concatenation for the [ClientLinkmanClass] table (columns
 * ClientLinkmanClassID, Name, Intro), hands each statement to OleDbHelper to run, and implements
 * IClientLinkmanClass. A model object serves as a filter or as a source of values: a null Name or
 * Intro, or a ClientLinkmanClassID without a value, is left out of the SQL, so the same optional "
 * AND ..." pattern recurs in Exists, Delete, GetList and GetCount. The class keeps no state
 * between calls, so its methods can be called in any order. Column names and the Include, strWhere
 * and order fragments go into the SQL as passed, while string values first pass through
 * Filter.CheckSQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using zennoNo.Common;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
using zennoNo.Model;
namespace zennoNo.OledbDAL
{
    /// <summary>
	/// 数据访问类:ClientLinkmanClass
	/// </summary>
    public class ClientLinkmanClass : IClientLinkmanClass
	{	
		#region  BasicMethod

        #region GetMaxId

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
		{
		// The query returns NULL when the table is empty, so what this method returns then depends
		// on how OleDbHelper.GetInt maps a NULL result.
		return OleDbHelper.GetInt("SELECT MAX([ClientLinkmanClassID]) FROM [ClientLinkmanClass]");
        }
		#endregion  GetMaxId
        #region  Exists

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.ClientLinkmanClass model)
		{

			StringBuilder strSql=new StringBuilder();
		    // "WHERE 1=1" lets each optional condition begin with " AND " without tracking which
		    // one comes first. With a null model, or a model with no fields set, the count covers
		    // every row.
		    strSql.Append("SELECT COUNT(1) FROM [ClientLinkmanClass] WHERE 1=1");
            if (model != null)
            {
                // Only a ClientLinkmanClassID that has a value adds a filter; for example, ID 5
                // appends " AND [ClientLinkmanClassID]=5".
                strSql.Append(model.ClientLinkmanClassID.HasValue ? " AND [ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
                // An empty-string Name is still a filter and matches only empty values. Only a
                // null Name skips the filter.
                strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.Intro != null ? " AND [Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
            }
            return OleDbHelper.Exists(strSql.ToString());
		}
		#endregion  Exists
        #region  Add

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.ClientLinkmanClass model)
		{
		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [ClientLinkmanClass] ");
			strSql.Append("(");
			strSql.Append("[Name],[Intro]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
            // A null Name or Intro is stored as an empty string, not as NULL. The ID column is not
            // listed, so the database supplies its value.
            strSql.Append(model.Name == null ? "''" : "'" + Filter.CheckSQL(model.Name) + "'");
            strSql.Append("," + (model.Intro == null ? "''" : "'" + Filter.CheckSQL(model.Intro) + "'"));
			strSql.Append(")");
		
		    OleDbHelper.ExecuteSql(strSql.ToString());
			// The result of ExecuteSql is discarded, and the method returns 0 whatever ID the new
			// row receives.
			return 0;
		}
		#endregion  Add
        #region  Update

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(zennoNo.Model.ClientLinkmanClass model)
		{
		
		StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE [ClientLinkmanClass] SET ");
            // Each non-null field adds "col='value'," with a trailing comma, and each null field
            // keeps its current value in the row.
            strSql.Append(model.Name == null ? "" : "[Name]='" + Filter.CheckSQL(model.Name) + "',");
            strSql.Append(model.Intro == null ? "" : "[Intro]='" + Filter.CheckSQL(model.Intro) + "',");
            // Removes the last comma so the SET list ends cleanly; for example, "SET [Name]='x',"
            // becomes "SET [Name]='x'". When both fields are null, nothing follows SET before the
            // WHERE.
            if (strSql.ToString().LastIndexOf(",") == strSql.Length-1)
		    {
                strSql.Remove(strSql.Length-1,1);
		    }
            // A ClientLinkmanClassID without a value concatenates as empty text, which leaves "="
            // with nothing after it.
            strSql.Append(" WHERE [ClientLinkmanClassID]=" + model.ClientLinkmanClassID);
		
		OleDbHelper.ExecuteSql(strSql.ToString());
        }
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void Update(string uprow, string upvalue, string set, string value)
		{
		StringBuilder strSql=new StringBuilder();
		strSql.Append("UPDATE [ClientLinkmanClass] SET ");
		// uprow and set are column names placed in brackets as given. Only the two values pass
		// through Filter.CheckSQL, and both are quoted as text.
		strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
		strSql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");
		OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void Update(string uprow, string upvalue, string set, int value)
		{
		StringBuilder strSql=new StringBuilder();
		strSql.Append("UPDATE [ClientLinkmanClass] SET ");
		strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
		// This overload writes the WHERE value unquoted, for numeric columns such as the ID.
		strSql.Append(" WHERE ["+set+"]="+value+"");
		OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void Update(string uprow, int upvalue, string set, int value)
		{
		StringBuilder strSql=new StringBuilder();
		strSql.Append("UPDATE [ClientLinkmanClass] SET ");
		// Both values are written unquoted; for example, ("X", 3, "ClientLinkmanClassID", 7) gives
		// "UPDATE [ClientLinkmanClass] SET [X]=3 WHERE [ClientLinkmanClassID]=7".
		strSql.Append("["+uprow+"]="+upvalue+"");
		strSql.Append(" WHERE ["+set+"]="+value+"");
		OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一个字段
		/// </summary>
		public void Update(string uprow, int upvalue, string set, string value)
		{
		StringBuilder strSql=new StringBuilder();
		strSql.Append("UPDATE [ClientLinkmanClass] SET ");
		strSql.Append("["+uprow+"]="+upvalue+"");
		strSql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");
		OleDbHelper.ExecuteSql(strSql.ToString());
        }
        #endregion  Update
        #region  Delete

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(zennoNo.Model.ClientLinkmanClass model, string Include)
		{
		StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [ClientLinkmanClass] ");
            // A WHERE clause is added only when model is non-null. A null model with a null
            // Include deletes every row, and a model with no fields set leaves only "WHERE 1=1",
            // which also matches every row.
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append(model.ClientLinkmanClassID.HasValue ? " AND [ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
            strSql.Append(model.Name != null ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append(model.Intro != null ? " AND [Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
            }
			// Include is raw SQL appended after the filters and normally starts with " AND ". With
			// a null model there is no WHERE, so Include must then supply its own.
			if(Include!=null){strSql.Append("  "+Include+"");}
            // Whatever OleDbHelper.ExecuteSql returns is passed back to the caller unchanged.
            return OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string Set,int Value)
		{
		StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [ClientLinkmanClass] ");
			// Set is a column name, and Value is appended unquoted.
			strSql.Append(" WHERE ["+Set+"]="+Value+"");
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string Set,string Value)
		{
		StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [ClientLinkmanClass] ");
			strSql.Append(" WHERE ["+Set+"]='"+Filter.CheckSQL(Value)+"'");
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}

		#endregion  Delete
		#region  GetModel

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.ClientLinkmanClass GetModel(int ClientLinkmanClassID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [ClientLinkmanClass] WHERE [ClientLinkmanClassID]="+ClientLinkmanClassID);
			zennoNo.Model.ClientLinkmanClass model=new zennoNo.Model.ClientLinkmanClass();
			DataSet ds=OleDbHelper.Query(strSql.ToString());
			// The ID is assigned before the row is checked, but the model is returned only when a
			// row exists. When no row exists the method returns null, and when several exist the
			// first one is used.
			model.ClientLinkmanClassID=ClientLinkmanClassID;
			if(ds.Tables[0].Rows.Count>0)
			{
			    // Each field is read through ToString, so a database NULL in Name or Intro becomes
			    // an empty string rather than null.
			    model.ClientLinkmanClassID=Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanClassID"].ToString());
			    model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
			    model.Intro=ds.Tables[0].Rows[0]["Intro"].ToString();
				 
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
			// get names the column to read and set names the column to match. The string overloads
			// quote value, and the int overloads append it bare.
			string strSql="SELECT ["+get+"] FROM [ClientLinkmanClass] WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'";
			return OleDbHelper.GetString(strSql);
			
		}
		/// <summary>
		/// 得到一个字段值
		/// </summary>
		public string GetString(string get, string set, int value)
		{
			string strSql="SELECT ["+get+"] FROM [ClientLinkmanClass] WHERE ["+set+"]="+value+"";
			return OleDbHelper.GetString(strSql);
			
		}
		/// <summary>
		/// 得到一个字段值
		/// </summary>
		public int GetInt(string get, string set, string value)
		{
			string strSql="SELECT ["+get+"] FROM [ClientLinkmanClass] WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'";
			return OleDbHelper.GetInt(strSql);
		}
		/// <summary>
		/// 得到一个字段值
		/// </summary>
		public int GetInt(string get, string set, int value)
		{
			string strSql="SELECT ["+get+"] FROM [ClientLinkmanClass] WHERE ["+set+"]="+value+"";
			return OleDbHelper.GetInt(strSql);
			
		}
		#endregion  GetModel

		#region  GetList

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
        {
            
			StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
			// topNum, strWhere and order are raw SQL fragments. strWhere follows "WHERE 1=1", so
			// it must begin with AND or OR. PageIndex and PageSize are passed to
			// OleDbHelper.GetTable instead of being put into the SQL.
			if(!string.IsNullOrEmpty(topNum))
			{
				strSql.Append("TOP "+topNum);
			}
			strSql.Append(" * FROM [ClientLinkmanClass] ");
			if(!string.IsNullOrEmpty(strWhere))
			{
				strSql.Append(" WHERE 1=1 "+strWhere);
			}
            if (!string.IsNullOrEmpty(order))
			{
				strSql.Append(" ORDER BY "+order);
			}
            return OleDbHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientLinkmanClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // TOP is PageSize when paging is set and Top is null, and it is Top when only Top is
            // set. Any other combination, such as Top together with paging, returns all matching
            // rows.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                strSql.Append(" TOP " + PageSize);
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top);
            }
            // When Order is empty it defaults to newest ID first; otherwise it must be bare column
            // text without "ORDER BY". The "*" is appended after Order is set.
            if (Validator.IsEmpty(Order)) Order = " ORDER BY [ClientLinkmanClass].[ClientLinkmanClassID] DESC "; else Order = " ORDER BY " + Order;            strSql.Append("  *  ");
            strSql.Append("  FROM [ClientLinkmanClass] ");
            string strWhere = "";
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(model.ClientLinkmanClassID.HasValue ? " AND [ClientLinkmanClass].[ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
                sb.Append(model.Name != null ? " AND [ClientLinkmanClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                sb.Append(model.Intro != null ? " AND [ClientLinkmanClass].[Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
                strWhere = sb.ToString();
            }
            string strKey = "";
            // Key matches as a substring in either Name or Intro through LIKE '%key%'.
            if (Validator.IsEmpty(Key) == false)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" AND ");
                sb.Append("(");
                sb.Append(" [ClientLinkmanClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sb.Append(" OR ");
                sb.Append(" [ClientLinkmanClass].[Intro] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                sb.Append(")");
                strKey = sb.ToString();
            }
            if (PageSize != null && PageIndex != null)
            {
                if (PageIndex == 0)
                {
                    strSql.Append(" WHERE 1=1");
                }
                else
                {
                    // PageIndex is zero-based. The subquery takes the first PageIndex*PageSize IDs
                    // under the same filters and order, and the outer TOP PageSize returns the
                    // rows after them. For example, PageIndex 2 with PageSize 10 excludes the
                    // first 20 IDs and returns rows 21–30.
                    strSql.Append(" WHERE [ClientLinkmanClass].[ClientLinkmanClassID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [ClientLinkmanClassID] FROM [ClientLinkmanClass] WHERE 1=1 " + strWhere + strKey + Include + Order + ")");
                }
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // Include is appended between the filters and ORDER BY, so it must be a condition
            // fragment such as " AND ...".
            strSql.Append(strWhere + strKey + Include + Order);
            return OleDbHelper.GetTable(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表数量
        /// </summary>
        public int GetCount(zennoNo.Model.ClientLinkmanClass model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [ClientLinkmanClass] ");
            // WHERE 1=1 is added only when a condition might follow; a model with no fields set
            // still adds it, and it filters nothing.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append(model.ClientLinkmanClassID.HasValue ? " AND [ClientLinkmanClass].[ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
                strSql.Append(model.Name != null ? " AND [ClientLinkmanClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append(model.Intro != null ? " AND [ClientLinkmanClass].[Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
            }
            if (Validator.IsEmpty(Key) == false)
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [ClientLinkmanClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [ClientLinkmanClass].[Intro] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            if (Validator.IsEmpty(Include) == false)
            {
                strSql.Append("  " + Include + "");
            }
            object c = OleDbHelper.GetSingle(strSql.ToString());
            // A null or DBNull result from GetSingle is returned as 0; any other result is parsed
            // through its string form.
            if (Object.Equals(c, null) || Object.Equals(c, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(c.ToString());
            }
        }
		#endregion  GetList
		#endregion  BasicMethod
	}
}
