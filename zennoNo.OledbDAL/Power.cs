/*
 * Builds SQL text for the [Power] table and runs it through OleDbHelper, implementing IPower. Each
 * method assembles one statement by string concatenation. Non-null model properties become
 * optional filters or SET pieces. String values pass through Filter.CheckSQL and are wrapped in
 * single quotes, while numbers, column names and the raw Include, strWhere and order fragments go
 * in as given. The class keeps no state, so its methods can be called in any order. Exists, the
 * model-based Delete, GetList and GetCount all share one filter pattern: " AND column=value"
 * pieces appended after a "WHERE 1=1" base.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using zennoNo.Common.DbHelper;
using zennoNo.IDAL;
using zennoNo.Model;
using zennoNo.Common.StringHelper;
namespace zennoNo.OledbDAL
{
	/// <summary>
	/// 数据访问类:Power
	/// </summary>
	public class Power:IPower
	{

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
		{
			// MAX over an empty table yields SQL NULL, and what comes back to the caller in that
			// case is decided by OleDbHelper.GetInt.
			string strsql="SELECT MAX([PowerID]) FROM [Power]";
			return OleDbHelper.GetInt(strsql); 
		}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.Power model)
		{
			StringBuilder strSql=new StringBuilder();
			// "WHERE 1=1" lets every later condition start with " AND " without checking whether
			// it is the first. With a null model, or a model whose properties are all null, the
			// count covers every row of the table.
			strSql.Append("SELECT COUNT(1) FROM [Power] WHERE 1=1");
			if (model!=null){
			// Only non-null properties add a condition. For example, PowerID 5 and Application "a"
			// give "... WHERE 1=1 AND [PowerID]=5 AND [Application]='a'", where the string is
			// first passed through Filter.CheckSQL.
			strSql.Append(model.PowerID!=null ? " AND [PowerID]=" + model.PowerID : "");
			strSql.Append(model.Application!=null ? " AND [Application]='" + Filter.CheckSQL(model.Application) + "'" : "");
			strSql.Append(model.Operation!=null ? " AND [Operation]='" + Filter.CheckSQL(model.Operation) + "'" : "");
			strSql.Append(model.MemberClassID!=null ? " AND [MemberClassID]=" + model.MemberClassID : "");
			}
			return OleDbHelper.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.Power model)
		{
			// PowerID is not in the column list, so it is never written by this insert. Null
			// strings become '' and a null MemberClassID becomes 0, so none of the three listed
			// columns is given NULL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [Power] ");
			strSql.Append("(");
			strSql.Append("[Application],[Operation],[MemberClassID]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
			strSql.Append(model.Application==null ? "''":"'"+Filter.CheckSQL(model.Application)+"'");
			strSql.Append("," + (model.Operation==null ? "''":"'"+Filter.CheckSQL(model.Operation)+"'"));
			strSql.Append("," + (model.MemberClassID==null ? "0":""+model.MemberClassID+""));
			strSql.Append(")");
			OleDbHelper.ExecuteSql(strSql.ToString());
            // Returns 0 whatever ExecuteSql reported, so callers get neither a row count nor the
            // new PowerID from this method.
            return 0;
              
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.Power model)
		{
			// Each non-null property contributes "column=value," with a trailing comma, which the
			// check below strips before the WHERE clause is added.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Power] SET ");
			strSql.Append(model.Application==null ? "" : "[Application]='" + Filter.CheckSQL(model.Application) + "',");
			strSql.Append(model.Operation==null ? "" : "[Operation]='" + Filter.CheckSQL(model.Operation) + "',");
			strSql.Append(model.MemberClassID==null ? "" : "[MemberClassID]=" + model.MemberClassID + ",");
			// Removes the last character only when it is a comma. For example, with only Operation
			// set, "SET [Operation]='x'," becomes "SET [Operation]='x'". When all three properties
			// are null, nothing is appended and nothing is removed.
			if(strSql.ToString().LastIndexOf(",") == strSql.Length-1)
			{
				strSql.Remove( strSql.Length-1 , 1);
			}
			// The row is chosen only by model.PowerID, which is appended unquoted.
			strSql.Append(" WHERE [PowerID]=" + model.PowerID + "");
			OleDbHelper.ExecuteSql(strSql.ToString());
		}


        /// <summary>
        /// 根据条件修改数据
        /// </summary>
        /// <param name="uprow">被修改的行/列</param>
        /// <param name="upvalue">修改的值</param>
        /// <param name="set">修改条件</param>
        /// <param name="value">修改的条件值</param>
        public void Update(string uprow, string upvalue, string set, string value)
        {
            // The column names uprow and set go inside brackets unchanged, while both values are
            // passed through Filter.CheckSQL and quoted. For example,
            // ("Operation","edit","Application","site") gives "UPDATE [Power] SET
            // [Operation]='edit' WHERE [Application]='site'", and every matching row is changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件修改数据
        /// </summary>
        /// <param name="uprow">被修改的行/列</param>
        /// <param name="upvalue">修改的值</param>
        /// <param name="set">修改条件</param>
        /// <param name="value">修改的条件值</param>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            // Same as the string overload, except that the condition value is an int and is
            // written without quotes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]=" + value + "");
            OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件修改数据
        /// </summary>
        /// <param name="uprow">被修改的行/列</param>
        /// <param name="upvalue">修改的值</param>
        /// <param name="set">修改条件</param>
        /// <param name="value">修改的条件值</param>
        public void Update(string uprow, int upvalue, string set, int value)
        {
            // Both values are ints written unquoted. For example, ("MemberClassID",3,"PowerID",7)
            // gives "UPDATE [Power] SET [MemberClassID]=3 WHERE [PowerID]=7".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]=" + value + "");
            OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件修改数据
        /// </summary>
        /// <param name="uprow">被修改的行/列</param>
        /// <param name="upvalue">修改的值</param>
        /// <param name="set">修改条件</param>
        /// <param name="value">修改的条件值</param>
        public void Update(string uprow, int upvalue, string set, string value)
        {
            // The new value is an int written unquoted, and the condition value is filtered and
            // quoted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Power] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            OleDbHelper.ExecuteSql(strSql.ToString());
        }




        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(zennoNo.Model.Power model,string Include)
		{
			// With a null model no WHERE is written, so the statement is limited only by Include,
			// or removes every row when Include is null too. With a model, "WHERE 1=1" plus its
			// non-null properties form the filter, so an all-null model also matches every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Power] ");
            if (model!=null) { strSql.Append(" WHERE 1=1 ");
			strSql.Append(model.PowerID!=null ? " AND [PowerID]=" + model.PowerID : "");
			strSql.Append(model.Application!=null ? " AND [Application]='" + Filter.CheckSQL(model.Application) + "'" : "");
			strSql.Append(model.Operation!=null ? " AND [Operation]='" + Filter.CheckSQL(model.Operation) + "'" : "");
			strSql.Append(model.MemberClassID!=null ? " AND [MemberClassID]=" + model.MemberClassID : "");
            }
		    // Include is appended raw after two spaces. When a model is given it has to begin with
		    // a connector such as AND; when there is no model it has to begin with WHERE.
		    if (Include!=null){
				strSql.Append("  "+Include+"");
			}
			// Passes ExecuteSql's result straight back to the caller.
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}


        #region 根据条件删除

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="Set">根据这个属性进行删除</param>
        /// <param name="Value">属性所对应的值</param>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Power] ");
            // Set is used as a bracketed column name and the int Value is unquoted. Every row with
            // that value is deleted, not just one.
            strSql.Append(" WHERE [" + Set + "]=" + Value + "");
            return OleDbHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="Set">根据这个属性进行删除</param>
        /// <param name="Value">属性所对应的值</param>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [Power] ");
            // The string Value is filtered and quoted. All rows whose column equals it are
            // removed.
            strSql.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
            return OleDbHelper.ExecuteSql(strSql.ToString());
        }


        #endregion



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.Power GetModel(int PowerID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [Power] WHERE [PowerID]=" + PowerID + "");
			zennoNo.Model.Power model=new zennoNo.Model.Power();
				DataSet ds=OleDbHelper.Query(strSql.ToString());
				// PowerID is assigned before the lookup, but the model is returned only when a row
				// was found; otherwise the method returns null.
				model.PowerID= PowerID;
				if(ds.Tables[0].Rows.Count>0)
				{
					// Only row 0 is read. Each field is converted through its string form; a
					// DBNull field gives "", and Convert.ToInt32("") throws FormatException, so
					// PowerID and MemberClassID must hold values.
					model.PowerID= Convert.ToInt32(ds.Tables[0].Rows[0]["PowerID"].ToString());
					model.Application= ds.Tables[0].Rows[0]["Application"].ToString();
					model.Operation= ds.Tables[0].Rows[0]["Operation"].ToString();
					model.MemberClassID= Convert.ToInt32(ds.Tables[0].Rows[0]["MemberClassID"].ToString());
					return model;
				}
				else
				{
					return null;
				}
		}




        #region 根据条件获得实体

        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="get">取得的属性</param>
        /// <param name="set">set的属性</param>
        /// <param name="value">上述属性所对应的值</param>
        public string GetString(string get, string set, string value)
        {
            // Selects one column of the rows matching the condition. Which value comes back, and
            // what happens when nothing matches, is up to OleDbHelper.GetString.
            string strsql = "SELECT [" + get + "] FROM [Power] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetString(strsql);
        }
        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="get">取得的属性</param>
        /// <param name="set">set的属性</param>
        /// <param name="value">上述属性所对应的值</param>
        public string GetString(string get, string set, int value)
        {
            // Same query shape, with the int condition value written unquoted.
            string strsql = "SELECT [" + get + "] FROM [Power] WHERE [" + set + "]=" + value + "";
            return OleDbHelper.GetString(strsql);
        }
        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="get">取得的属性</param>
        /// <param name="set">set的属性</param>
        /// <param name="value">上述属性所对应的值</param>
        public int GetInt(string get, string set, string value)
        {
            // Same as the GetString query; only the helper that reads the result differs.
            string strsql = "SELECT [" + get + "] FROM [Power] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetInt(strsql);
        }
        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="get">取得的属性</param>
        /// <param name="set">set的属性</param>
        /// <param name="value">上述属性所对应的值</param>
        public int GetInt(string get, string set, int value)
        {
            // Int condition value unquoted, with the result read by OleDbHelper.GetInt.
            string strsql = "SELECT [" + get + "] FROM [Power] WHERE [" + set + "]=" + value + "";
            return OleDbHelper.GetInt(strsql);
        }

        #endregion



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string topNum, string strWhere, string order,int PageIndex,int PageSize)
        {
            // topNum, strWhere and order are inserted as raw SQL. strWhere follows "WHERE 1=1 "
            // and so must start with AND, and order is the text after ORDER BY. PageIndex and
            // PageSize are handed to OleDbHelper.GetTable, which does the paging.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [Power] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            return OleDbHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
        }

		/// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(zennoNo.Model.Power model, int? Top, string Key, string Include,string Order, int? PageIndex,int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // TOP is chosen from the combination of arguments. Both paging values and no Top gives
            // TOP PageSize, and Top alone gives TOP Top. Any other mix, such as Top with paging or
            // only one paging value, adds no TOP.
            if (Top == null && PageSize!=null && PageIndex!=null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }
			
			// Without an Order the rows are sorted by PowerID descending. The same ORDER BY text
			// is reused inside the paging subquery, so the skipped rows and the returned rows are
			// ranked alike.
			if (Validator.IsEmpty(Order))
			{
				Order=" ORDER BY [Power].[PowerID] DESC ";
			} 
			else 
			{
				Order=" ORDER BY " + Order;
			}
            strSql.Append("  *  ");
            strSql.Append("  FROM [Power] ");
            string Where;
            Where = "";
            if (model!=null){
				StringBuilder S_Where = new StringBuilder();
			// Column names are table-qualified here. The filter is kept in Where so it can appear
			// both in the subquery and in the outer query.
			S_Where.Append(model.PowerID!=null ? " AND [Power].[PowerID]=" + model.PowerID : "");
			S_Where.Append(model.Application!=null ? " AND [Power].[Application]='" + Filter.CheckSQL(model.Application) + "'" : "");
			S_Where.Append(model.Operation!=null ? " AND [Power].[Operation]='" + Filter.CheckSQL(model.Operation) + "'" : "");
			S_Where.Append(model.MemberClassID!=null ? " AND [Power].[MemberClassID]=" + model.MemberClassID : "");

                Where = S_Where.ToString();
            }
            string key_where;
            key_where = "";
            // The keyword matches Application or Operation anywhere in the text. The parentheses
            // keep the OR from escaping the surrounding AND conditions.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder S_key_where = new StringBuilder();
                S_key_where.Append(" AND ");
                S_key_where.Append("(");
                    
                    S_key_where.Append(" [Power].[Application] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
            
                    S_key_where.Append(" OR ");
                
                    S_key_where.Append(" [Power].[Operation] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                
                S_key_where.Append(")");
                key_where = S_key_where.ToString();
            }
            // Pages are zero-based. Page 0 needs no exclusion. For page n, the subquery picks the
            // first n*PageSize ids under the same filters and order, and NOT IN skips them. For
            // example, PageIndex 2 and PageSize 10 give TOP 10 over ids outside the first 20, that
            // is rows 21–30.
            if (PageIndex!=null && PageSize!=null){
            if (PageIndex==0)
            {
                 strSql.Append(" WHERE 1=1");
            }
            else
            {
             strSql.Append(" WHERE [Power].[PowerID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [PowerID] FROM [Power] WHERE 1=1 "+Where + key_where+Include+Order+")");
            }
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // The filters, keyword, Include and Order follow whichever WHERE was chosen, so
            // Include has to start with AND.
            strSql.Append(Where + key_where +Include + Order);
            return OleDbHelper.GetTable(strSql.ToString());
        }


        /// <summary>
        /// 返回记录数
        /// </summary>
        public int GetCount(zennoNo.Model.Power model, string Key, string Include)
        {
            StringBuilder strSql = new StringBuilder();
		    strSql.Append("SELECT COUNT (*)  FROM [Power] ");

				// "WHERE 1=1" is added only when some condition may follow, so a call with no
				// arguments counts the whole table. Include, when present, has to start with AND.
				if (model!=null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
				{
				    strSql.Append(" WHERE 1=1 ");
				}

			if (model!=null){
			strSql.Append(model.PowerID!=null ? " AND [Power].[PowerID]=" + model.PowerID : "");
			strSql.Append(model.Application!=null ? " AND [Power].[Application]='" + Filter.CheckSQL(model.Application) + "'" : "");
			strSql.Append(model.Operation!=null ? " AND [Power].[Operation]='" + Filter.CheckSQL(model.Operation) + "'" : "");
			strSql.Append(model.MemberClassID!=null ? " AND [Power].[MemberClassID]=" + model.MemberClassID : "");

			}
			if (!Validator.IsEmpty(Key))
				{
				strSql.Append(" AND ");
				strSql.Append("(");
                    
                    strSql.Append(" [Power].[Application] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    
                    strSql.Append(" OR ");
                    
                    strSql.Append(" [Power].[Operation] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                    
                    strSql.Append(")");
                
				}
			if (!Validator.IsEmpty(Include))
			{
			strSql.Append("  "+Include+"");
			}

            object obj = OleDbHelper.GetSingle(strSql.ToString());
            // A null or DBNull result becomes 0; any other result is parsed from its text as an
            // int.
            if (object.Equals(obj, null) || object.Equals(obj, System.DBNull.Value))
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
