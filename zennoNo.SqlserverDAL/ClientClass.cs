/*
 * Runs string-built SQL Server statements against the [ClientClass] table for the IClientClass
 * interface, with no fields of its own. Each method composes one statement and passes it to
 * SqlHelper to execute or read. Model-based methods add an "AND [column]=value" term for each
 * non-null property of a Model.ClientClass after a "WHERE 1=1" anchor, sending text through
 * Filter.CheckSQL and writing numbers in directly. Caller-given column names are quoted by
 * SafeName, while Include, strWhere and order text are appended as raw SQL. GetCount takes the
 * same model, Key and Include arguments as GetList and returns a row total instead of rows.
 */
using System;
using System.Data;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
using System.Text;
using zennoNo.IDAL;

namespace zennoNo.SqlserverDAL
{
	/// <summary>
	/// 数据访问类:ClientClass
	/// </summary>
	public class ClientClass:IClientClass
	{		
        #region  映射

        /// <summary>
        /// 检索最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The maximum is taken over the whole table; how an empty table's NULL becomes an int
            // is up to SqlHelper.GetInt.
            string strSql = "SELECT MAX([ClientClassID]) FROM [ClientClass]";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 检索字段是否存在
        /// </summary>
        public bool ColumnExists(string column)
        {
            // The ?? operator turns a null column into an empty string before single quotes are
            // doubled, so Replace never runs on null.
            string strSql = "select count(1) from syscolumns where [id]=object_id('ClientClass') and [name]='" + (column ?? "").Replace("'", "''") + "'";
            return SqlHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 检索数据表是否存在
        /// </summary>
        public bool TabExists()
        {
            // OBJECTPROPERTY(id, 'IsUserTable') = 1 limits the check to user tables, so a view
            // named ClientClass gives false.
            string strSql = "select count(*) from sysobjects where id = object_id(N'[ClientClass]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            return SqlHelper.Exists(strSql.ToString());
        }

		/// <summary>
		/// 是否存在
		/// </summary>
		public bool Exists(zennoNo.Model.ClientClass model)
		{
			StringBuilder strSql=new StringBuilder();
			// The 1=1 anchor lets each optional term begin with " AND "; a null model or one with
			// only null properties counts all rows, so the call then just tells whether the table
			// has any row.
			strSql.Append("SELECT COUNT(1) FROM [ClientClass] WHERE 1=1");
            if (model != null)
            {
            	strSql.Append((model.ClientClassID!=null)?" AND [ClientClassID]="+ model.ClientClassID:"");
            	strSql.Append((model.Name!=null)?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
            	strSql.Append((model.Depth!=null)?" AND [Depth]=" + model.Depth:"");
            	strSql.Append((model.ParentID!=null)?" AND [ParentID]=" + model.ParentID:"");
            	// Order is bracketed because ORDER is a reserved word in T-SQL; Remark is not
            	// among the matched columns here.
            	strSql.Append((model.Order!=null)?" AND [Order]=" + model.Order:"");
            }
			return SqlHelper.Exists(strSql.ToString());
		}
		#endregion  映射

		#region  MethodEx

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.ClientClass model)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO [ClientClass] ");
            strSql.Append("(");
            // ClientClassID is not written; the five listed columns take the model values or
            // defaults.
            strSql.Append("[Name],[Depth],[ParentID],[Order],[Remark]");
            strSql.Append(")");
            strSql.Append(" values ");
            strSql.Append("(");
            // A null string is stored as '' and a null number as 0, so this insert never writes
            // SQL NULL.
            strSql.Append((model.Name != null) ? "'" + Filter.CheckSQL(model.Name) + "'" : "''");
            strSql.Append("," + ((model.Depth != null) ? model.Depth : 0));
            strSql.Append("," + ((model.ParentID != null) ? model.ParentID : 0));
            strSql.Append("," + ((model.Order != null) ? model.Order : 0));
            strSql.Append("," + ((model.Remark != null) ? "'" + Filter.CheckSQL(model.Remark) + "'" : "''"));
            strSql.Append(")");
            SqlHelper.ExecuteSql(strSql.ToString());
            // Always returns 0, whatever ExecuteSql reports and whatever ID the new row receives.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.ClientClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientClass] SET ");
        	// Each non-null property adds "[column]=value," and a null one adds nothing, so null
        	// means keep the current value.
        	strSql.Append((model.Name!=null?"[Name]='"+Filter.CheckSQL(model.Name)+"',":""));
        	strSql.Append((model.Depth!=null?"[Depth]="+ model.Depth+",":""));
        	strSql.Append((model.ParentID!=null?"[ParentID]="+ model.ParentID+",":""));
        	strSql.Append((model.Order!=null?"[Order]="+ model.Order+",":""));
        	strSql.Append((model.Remark!=null?"[Remark]='"+Filter.CheckSQL(model.Remark)+"',":""));
        	// Cuts the trailing comma of the last assignment; for instance Depth 1 and Order 3
        	// give "[Depth]=1,[Order]=3," which becomes "[Depth]=1,[Order]=3" before the WHERE
        	// clause is added.
        	if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1) { strSql.Remove(strSql.Length - 1, 1); }
			// The target row is picked by ClientClassID only, so the model has to carry that ID.
			strSql.Append(" WHERE [ClientClassID]="+ model.ClientClassID);
			SqlHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// 更新一条或多条数据
        /// </summary>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder("");
            strSql.Append("UPDATE [ClientClass] SET ");
            // uprow is the column written and set the column matched, both quoted by SafeName;
            // every row whose set column equals value is changed.
            strSql.Append("[" + SafeName(uprow) + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + SafeName(set) + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条或多条数据
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder("");
            strSql.Append("UPDATE [ClientClass] SET ");
            strSql.Append("[" + SafeName(uprow) + "]='" + Filter.CheckSQL(upvalue) + "'");
            // value is an int here, so it is written unquoted, while the string overloads quote it
            // and pass it through Filter.CheckSQL.
            strSql.Append(" WHERE [" + SafeName(set) + "]=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条或多条数据
        /// </summary>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder("");
            strSql.Append("UPDATE [ClientClass] SET ");
            // Both numbers go in unquoted; only the two column names are processed.
            strSql.Append("[" + SafeName(uprow) + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + SafeName(set) + "]=" + value + "");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条或多条数据
        /// </summary>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder("");
            strSql.Append("UPDATE [ClientClass] SET ");
            strSql.Append("[" + SafeName(uprow) + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + SafeName(set) + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public int Delete(zennoNo.Model.ClientClass model, string Include)
		{
			StringBuilder strSql=new StringBuilder();
        	strSql.Append("DELETE FROM [ClientClass] ");
            // Only a non-null model opens a WHERE clause; a null model leaves Include right after
            // the table name, so Include then needs its own WHERE, and a null model with a null
            // Include removes all rows.
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append((model.ClientClassID!=null)?" AND [ClientClassID]="+ model.ClientClassID:"");
            strSql.Append((model.Name!=null)?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
            strSql.Append((model.Depth!=null)?" AND [Depth]=" + model.Depth:"");
            strSql.Append((model.ParentID!=null)?" AND [ParentID]=" + model.ParentID:"");
            strSql.Append((model.Order!=null)?" AND [Order]=" + model.Order:"");
            // Remark takes part in this match, which Exists does not check.
            strSql.Append((model.Remark!=null)?" AND [Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
            }
            if (Include != null)
            {
                // Include is raw SQL following the model terms, so it should begin with a
                // connector such as AND when a model is given.
                strSql.Append("  " + Include);
            }
            return SqlHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// （通用）删除一条或多条数据
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientClass] ");
            // Deletes every row whose column named by Set equals Value, so a non-unique column can
            // remove many rows at once.
            strSql.Append(" WHERE [" + SafeName(Set) + "]=" + Value + "");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// （通用）删除一条或多条数据
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientClass] ");
            strSql.Append(" WHERE [" + SafeName(Set) + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }
		#endregion  MethodEx
		#region  ExtensionMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.ClientClass GetModel(int ClientClassID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [ClientClass] WHERE [ClientClassID]="+ ClientClassID);
			zennoNo.Model.ClientClass model=new zennoNo.Model.ClientClass();
			DataSet ds=SqlHelper.Query(strSql.ToString());

            model.ClientClassID = ClientClassID;

			// A missing row yields null instead of the model created above, so callers must test
			// for null.
			if(ds.Tables[0].Rows.Count>0)
			{
                model.ClientClassID = Convert.ToInt32(ds.Tables[0].Rows[0]["ClientClassID"].ToString());
                model.Name = ds.Tables[0].Rows[0]["Name"].ToString();
                // A NULL in Depth, ParentID or Order becomes an empty string through ToString, and
                // Convert.ToInt32 throws FormatException on it.
                model.Depth = Convert.ToInt32(ds.Tables[0].Rows[0]["Depth"].ToString());
                model.ParentID = Convert.ToInt32(ds.Tables[0].Rows[0]["ParentID"].ToString());
                model.Order = Convert.ToInt32(ds.Tables[0].Rows[0]["Order"].ToString());
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
				return model;
			}
            else
            {
                return null;// 若没有记录,则返回null
            }
		}
        #endregion  ExtensionMethod

        #region  BasicMethod

        /// <summary>
        /// 获取一条或多条数据（字符）
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // get names the returned column and set the matched one; the result for several
            // matching rows, or for none, is left to SqlHelper.GetString.
            string strSql = "SELECT [" + SafeName(get) + "] FROM [ClientClass] WHERE [" + SafeName(set) + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 获取一条或多条数据（字符）
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            string strSql = "SELECT [" + SafeName(get) + "] FROM [ClientClass] WHERE [" + SafeName(set) + "]=" + value + "";
            return SqlHelper.GetString(strSql);
        }

        /// <summary>
        /// 获取一条或多条数据（数字）
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            // Builds the same statement as the string GetString but reads the result through
            // SqlHelper.GetInt.
            string strSql = "SELECT [" + SafeName(get) + "] FROM [ClientClass] WHERE [" + SafeName(set) + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetInt(strSql);
        }

        /// <summary>
        /// 获取一条或多条数据（数字）
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            string strSql = "SELECT [" + SafeName(get) + "] FROM [ClientClass] WHERE [" + SafeName(set) + "]=" + value + "";
            return SqlHelper.GetInt(strSql);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // topNum, strWhere and order are spliced in as given: strWhere comes after "WHERE 1=1
            // " and should start with AND, and order omits the ORDER BY keyword.
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [ClientClass] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            // PageIndex and PageSize are not used in the SQL text; SqlHelper.GetTable receives
            // them with the statement.
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

        /// <summary>
        /// 获取表格数据通用方法
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientClass model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // Paging and Top exclude each other: TOP PageSize is written when both paging values
            // are set and Top is null, TOP Top when only Top is set, and nothing for any other
            // mix.
            if (Top == null && PageIndex != null && PageSize != null)
            {
                strSql.Append(" TOP " + PageSize);
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top);
            }
            // An empty Order sorts by ClientClassID descending; the finished ORDER BY text is
            // reused inside the paging subquery so skipped and returned rows follow one order.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [ClientClass].[ClientClassID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [ClientClass] ");
            string strWhere = "";
            if (model != null)
            {
                StringBuilder strCond = new StringBuilder();
                // The model filter uses ClientClassID, Name, Depth, ParentID and Order; Remark is
                // left out of this filter.
                strCond.Append((model.ClientClassID != null) ? " AND [ClientClass].[ClientClassID]=" + model.ClientClassID : "");
                strCond.Append((model.Name != null) ? " AND [ClientClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strCond.Append((model.Depth != null) ? " AND [ClientClass].[Depth]=" + model.Depth : "");
                strCond.Append((model.ParentID != null) ? " AND [ClientClass].[ParentID]=" + model.ParentID : "");
                strCond.Append((model.Order != null) ? " AND [ClientClass].[Order]=" + model.Order : "");
                strWhere = strCond.ToString();
            }
            string strKey = "";
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder strCond = new StringBuilder();
                strCond.Append(" AND ");
                strCond.Append("(");
                // The keyword matches as a substring of Name or Remark, with both LIKE tests in
                // parentheses so the OR binds inside one AND term.
                strCond.Append(" [ClientClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strCond.Append(" OR ");
                strCond.Append(" [ClientClass].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strCond.Append(")");
                strKey = strCond.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // PageIndex counts from 0: the subquery collects the first PageIndex*PageSize
                // matching IDs and NOT IN removes them, so PageIndex 1 with PageSize 20 skips 20
                // rows and the outer TOP 20 returns rows 21 to 40.
                strSql.Append(" WHERE [ClientClass].[ClientClassID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [ClientClassID] FROM [ClientClass] WHERE 1=1 " + strWhere + strKey + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // The conditions and order are repeated on the outer query so the returned rows obey
            // the same filter as the skipped ones.
            strSql.Append(strWhere + strKey + Include + Order);
            return SqlHelper.GetTable(strSql.ToString());
        }

        /// <summary>
        /// 获取结果数目
        /// </summary>
        public int GetCount(zennoNo.Model.ClientClass model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [ClientClass] ");
            // WHERE 1=1 appears only if a model, key or Include follows; otherwise the statement
            // counts the whole table.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append((model.ClientClassID != null) ? " AND [ClientClass].[ClientClassID]=" + model.ClientClassID : "");
                strSql.Append((model.Name != null) ? " AND [ClientClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                strSql.Append((model.Depth != null) ? " AND [ClientClass].[Depth]=" + model.Depth : "");
                strSql.Append((model.ParentID != null) ? " AND [ClientClass].[ParentID]=" + model.ParentID : "");
                strSql.Append((model.Order != null) ? " AND [ClientClass].[Order]=" + model.Order : "");
                strSql.Append((model.Remark != null) ? " AND [ClientClass].[Remark]='" + Filter.CheckSQL(model.Remark) + "'" : "");
            }
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" [ClientClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(" OR ");
                strSql.Append(" [ClientClass].[Remark] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                strSql.Append(")");
            }
            if (!Validator.IsEmpty(Include))
            {
                strSql.Append("  " + Include);
            }
            object obj = SqlHelper.GetSingle(strSql.ToString());
            // object.Equals catches a missing scalar or DBNull and maps both to 0; any other value
            // is parsed from its text.
            if (Equals(obj, null) || Equals(obj, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 转义方括号内的字段名
        /// </summary>
        private static string SafeName(string name)
        {
            // Each "]" is doubled, so a name like "x]y" becomes [x]]y] inside the brackets, which
            // SQL Server reads as x]y; null stays null.
            return name == null ? null : name.Replace("]", "]]");
        }
        #endregion  BasicMethod
	}
}
