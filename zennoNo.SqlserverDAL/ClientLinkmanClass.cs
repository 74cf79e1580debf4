/*
 * Data access for the ClientLinkmanClass table, which has an ID column plus Name and Intro. Each
 * method builds a SQL string and hands it to a SqlHelper call that runs it. Model-based methods
 * add one " AND" filter for each non-null model property after a "WHERE 1=1" base, so unset
 * properties are skipped. Text values go through Filter.CheckSQL and are quoted, column names go
 * through EscapeName inside brackets, and int values are concatenated directly. The Include, Key,
 * order and strWhere fragments let callers extend queries.
 */
namespace zennoNo.SqlserverDAL
{
	using System;
	using System.Text;
	using System.Data;
	using zennoNo.Common.DbHelper;
	using zennoNo.Common.StringHelper;
	using zennoNo.IDAL;

	public class ClientLinkmanClass:IClientLinkmanClass
	{
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		   // Takes the largest ID in the table and converts it to an int through SqlHelper.GetInt.
		   string strsql = "SELECT MAX([ClientLinkmanClassID]) FROM [ClientLinkmanClass]";
		   return SqlHelper.GetInt(strsql);
		}

		/// <summary>
		/// Quotes a column name for use inside [ ] by doubling each ']', so "a]b" becomes "a]]b";
		/// null becomes an empty name.
		/// </summary>
		private static string EscapeName(string name)
		{
			return (name ?? "").Replace("]", "]]");
		}

		 /// <summary>
		/// 是否存在此列
		/// </summary>
		public bool ColumnExists(string column)
		{	
			 // Looks the name up in syscolumns for this table's object id; doubling each single
			 // quote keeps the name inside the string literal, so "o'x" becomes 'o''x'.
			 string strsql = "select count(1) from syscolumns where [id]=object_id('ClientLinkmanClass') and [name]='" + (column ?? "").Replace("'", "''") + "'";
			 return SqlHelper.Exists(strsql.ToString());
		}
		/// <summary>
		/// 是否存在此表
		/// </summary>
		public bool TabExists()
		{
			 // The OBJECTPROPERTY check limits the match to user tables, so a view or other object
			 // with this name does not count.
			 string strsql = "select count(*) from sysobjects where id = object_id(N'[ClientLinkmanClass]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
			 return SqlHelper.Exists(strsql.ToString());
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.ClientLinkmanClass model)
		{
		    StringBuilder strSql=new StringBuilder();

			// "WHERE 1=1" lets every optional filter below start with " AND"; with a null model
			// nothing is added and all rows are counted.
			strSql.Append("SELECT COUNT(1) FROM [ClientLinkmanClass] WHERE 1=1");

			if(model!=null)
			{
				strSql.Append((model.ClientLinkmanClassID.HasValue)?" AND [ClientLinkmanClassID]="+model.ClientLinkmanClassID:"");
				strSql.Append((model.Name!=null)?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
				strSql.Append((model.Intro!=null)?" AND [Intro]='"+Filter.CheckSQL(model.Intro)+"'":"");
				
			}
			return SqlHelper.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条记录
		/// </summary>
		public int Add(zennoNo.Model.ClientLinkmanClass model)
		{
			// Inserts only Name and Intro, so the caller does not supply the ID; a null Name or
			// Intro is stored as an empty string, not NULL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [ClientLinkmanClass] ");
			strSql.Append("(");
            strSql.Append("[Name],[Intro]");
			strSql.Append(")");
						strSql.Append(" values ");
			strSql.Append("(");
			strSql.Append((model.Name==null)?"''":"'"+Filter.CheckSQL(model.Name)+"'");
			strSql.Append(","+((model.Intro==null)?"''":"'"+Filter.CheckSQL(model.Intro)+"'"));
			strSql.Append(")");
			 SqlHelper.ExecuteSql(strSql.ToString());
			 // Returns 0 whatever SqlHelper.ExecuteSql reports, so callers get neither the new ID
			 // nor a row count from this method.
			 return 0;

		}


		/// <summary>
		/// 更新一条记录
		/// </summary>
		public void Update(zennoNo.Model.ClientLinkmanClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientLinkmanClass] SET ");
			// Only non-null properties are written, so a null property leaves its column
			// unchanged; each clause ends with a comma for the next one.
			strSql.Append((model.Name==null)?"":"[Name]='"+Filter.CheckSQL(model.Name)+"',");
			strSql.Append((model.Intro==null)?"":"[Intro]='"+Filter.CheckSQL(model.Intro)+"',");
			
            // Drops the last clause's trailing comma. Example: Name="A", Intro=null gives "SET
            // [Name]='A'," and this trims it to "SET [Name]='A'".
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }
			// Matches on the model's ID, so the model must carry the ID of the row to change.
			strSql.Append(" WHERE [ClientLinkmanClassID]="+model.ClientLinkmanClassID);
			SqlHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		///  更新无条件判断
		/// </summary>
		public void Update(string uprow,string upvalue,string set,string value)
		{
			// Sets one named column to a quoted text value for every row whose named column equals
			// another quoted text value; both names go through EscapeName.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientLinkmanClass] SET ");
			strSql.Append("["+EscapeName(uprow)+"]='"+Filter.CheckSQL(upvalue)+"'");
			strSql.Append(" WHERE ["+EscapeName(set)+"]='"+Filter.CheckSQL(value)+"'");
			SqlHelper.ExecuteSql(strSql.ToString());
		}



        /// <summary>
        /// 更新无条件判断
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
		{
			// Same as the text overload, except the WHERE value is an int written without quotes.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientLinkmanClass] SET ");
			strSql.Append("["+EscapeName(uprow)+"]='"+Filter.CheckSQL(upvalue)+"'");
			strSql.Append(" WHERE ["+EscapeName(set)+"]="+value+"");
			SqlHelper.ExecuteSql(strSql.ToString());
		
		}


		/// <summary>
		///  更新无条件判断
		/// </summary>
		public void Update(string uprow,int upvalue,string set,int value)
		{
			// Both the new value and the match value are ints, so neither is quoted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientLinkmanClass] SET ");
			strSql.Append("["+EscapeName(uprow)+"]="+upvalue+"");
			strSql.Append(" WHERE ["+EscapeName(set)+"]="+value+"");
			SqlHelper.ExecuteSql(strSql.ToString());
		
		}

		/// <summary>
		///  更新无条件判断
		/// </summary>
		public void Update(string uprow,int upvalue,string set,string value)
		{
		   // The new value is an unquoted int; the match value is quoted text.
		   StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ClientLinkmanClass] SET ");
			strSql.Append("["+EscapeName(uprow)+"]="+upvalue+"");
			strSql.Append(" WHERE ["+EscapeName(set)+"]='"+Filter.CheckSQL(value)+"'");
			SqlHelper.ExecuteSql(strSql.ToString());
		}




		        /// <summary>
		/// 删除一条记录
		/// </summary>
		public int Delete(zennoNo.Model.ClientLinkmanClass model,string Include)
		{	
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [ClientLinkmanClass] ");
            // Without a model no WHERE is written, so Include must bring its own WHERE or the
            // DELETE covers every row.
            if (model != null) { strSql.Append(" WHERE 1=1 ");
            strSql.Append((model.ClientLinkmanClassID.HasValue) ? " AND [ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
            strSql.Append((model.Name != null) ? " AND [Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
            strSql.Append((model.Intro != null) ? " AND [Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
            }
            if (Include!=null)
			{
				// Include is appended as given; after a model it must begin with AND or OR to join
				// the existing WHERE.
				strSql.Append("  "+Include);
			}
			// Returns the value reported by SqlHelper.ExecuteSql for the DELETE.
			return SqlHelper.ExecuteSql(strSql.ToString());
		}


		               /// <summary>
		/// 根据条件删除
		/// </summary>
		public int Delete(string Set,int Value)
		{
			StringBuilder strSql=new StringBuilder();			
			strSql.Append("DELETE FROM [ClientLinkmanClass] ");
			// Deletes rows whose named column equals the int, which is written without quotes.
			strSql.Append(" WHERE ["+EscapeName(Set)+"]="+Value+"");
			return SqlHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// 根据条件删除
        /// </summary>
        public int Delete(string Set, string Value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ClientLinkmanClass] ");
            // Text overload: the value is passed through Filter.CheckSQL and quoted.
            strSql.Append(" WHERE [" + EscapeName(Set) + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.ClientLinkmanClass GetModel(int ClientLinkmanClassID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [ClientLinkmanClass] WHERE [ClientLinkmanClassID]=" + ClientLinkmanClassID );
			
			zennoNo.Model.ClientLinkmanClass model=new zennoNo.Model.ClientLinkmanClass();
			DataSet ds=SqlHelper.Query(strSql.ToString());

            // The requested ID is set first and then overwritten from the row; the model is only
            // returned when a row is found.
            model.ClientLinkmanClassID = ClientLinkmanClassID;
			if(ds.Tables[0].Rows.Count>0)
			{
				model.ClientLinkmanClassID=Convert.ToInt32(ds.Tables[0].Rows[0]["ClientLinkmanClassID"].ToString());
				// A NULL column gives DBNull, whose ToString is an empty string, so a NULL Name or
				// Intro becomes "".
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.Intro=ds.Tables[0].Rows[0]["Intro"].ToString();
				return model;
			}
			else
			{
				// A missing row yields null rather than an empty model.
				return null;
			}
		}
		        /// <summary>
		/// 根据条件判断得到一个字符串值
		/// </summary>
		public string GetString(string get,string set,string value)
		{
			// Reads one named column from rows matching a quoted text value and returns it through
			// SqlHelper.GetString.
			string strsql="SELECT ["+EscapeName(get)+"] FROM [ClientLinkmanClass] WHERE ["+EscapeName(set)+"]='"+Filter.CheckSQL(value)+"'";
			return SqlHelper.GetString(strsql);
		}

		/// <summary>
		/// 根据条件判断得到一个字符串值
		/// </summary>
		public string GetString(string get,string set,int value)
		{
			// Int overload: the match value is written without quotes.
			string strsql="SELECT ["+EscapeName(get)+"] FROM [ClientLinkmanClass] WHERE ["+EscapeName(set)+"]="+value+"";
			return SqlHelper.GetString(strsql);
		}

		

		/// <summary>
		/// 根据条件判断得到一个int值
		/// </summary>
		public int GetInt(string get,string set,string value)
		{
			// Same lookup as GetString, but the result comes from SqlHelper.GetInt.
			string strsql="SELECT ["+EscapeName(get)+"] FROM [ClientLinkmanClass] WHERE ["+EscapeName(set)+"]='"+Filter.CheckSQL(value)+"'";
			return SqlHelper.GetInt(strsql);
		}

		/// <summary>
		/// 根据条件判断得到一个int值
		/// </summary>
		public int GetInt(string get,string set,int value)
		{
			string strsql="SELECT ["+EscapeName(get)+"] FROM [ClientLinkmanClass] WHERE ["+EscapeName(set)+"]="+value+"";
			return SqlHelper.GetInt(strsql);
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string topNum,string strWhere,string order,int PageIndex,int PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			if(!string.IsNullOrEmpty(topNum))
			{
				// topNum, strWhere and order are inserted as raw SQL; strWhere follows "WHERE 1=1
				// " and so should start with AND.
				strSql.Append("TOP "+topNum);
			}
			strSql.Append(" * FROM [ClientLinkmanClass] ");
			if(!string.IsNullOrEmpty(strWhere))
			{
				strSql.Append(" WHERE 1=1 "+strWhere);
			}
			if(!string.IsNullOrEmpty(order))
			{
				strSql.Append(" ORDER BY "+order);
			}
			// Paging is not done in SQL here; PageIndex and PageSize go to SqlHelper.GetTable
			// along with the query.
			return SqlHelper.GetTable(strSql.ToString(),PageIndex,PageSize);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(zennoNo.Model.ClientLinkmanClass model,int? Top,string Key,string Include,string Order,int? PageIndex,int? PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			// TOP is chosen by which arguments are set: PageSize when paging without Top, Top when
			// neither paging value is set, and no TOP for other mixes.
			if(Top==null && PageSize!=null && PageIndex!=null)
			{
				strSql.Append(" TOP "+PageSize.ToString()+"");
			}
			else
			{
				if(Top!=null && PageIndex==null && PageSize==null)
				{
				  strSql.Append(" TOP "+Top.Value.ToString()+"");
				}
			}
			if(Validator.IsEmpty(Order))
			{
			  // Without an Order, rows come newest-ID first; the ORDER BY text is built once and
			  // reused in the paging subquery.
			  Order=" ORDER BY [ClientLinkmanClass].[ClientLinkmanClassID] DESC ";
			}
			else
			{
			  Order=" ORDER BY "+Order;
			}
            strSql.Append("  *  ");
			strSql.Append("  FROM [ClientLinkmanClass] ");
            string whereandsql = "";
            if (model != null)
            {
                StringBuilder modelWhere = new StringBuilder();
                modelWhere.Append((model.ClientLinkmanClassID.HasValue) ? " AND [ClientLinkmanClass].[ClientLinkmanClassID]=" + model.ClientLinkmanClassID : "");
                modelWhere.Append((model.Name != null) ? " AND [ClientLinkmanClass].[Name]='" + Filter.CheckSQL(model.Name) + "'" : "");
                modelWhere.Append((model.Intro != null) ? " AND [ClientLinkmanClass].[Intro]='" + Filter.CheckSQL(model.Intro) + "'" : "");
                whereandsql = modelWhere.ToString();
            }
            string keysql = "";
            // Key is searched as a substring of Name or Intro and joined to the other filters with
            // AND.
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [ClientLinkmanClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(" OR ");
                keyWhere.Append(" [ClientLinkmanClass].[Intro] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(")");
                keysql = keyWhere.ToString();
            }


			if(PageIndex!=null && PageSize!=null)
			{
			  // Skips earlier pages by excluding the first PageIndex*PageSize IDs under the same
			  // filters and order, so PageIndex is zero-based. Example: PageIndex=2, PageSize=10
			  // excludes 20 IDs and TOP 10 returns rows 21 to 30.
			  strSql.Append(" WHERE [ClientLinkmanClass].[ClientLinkmanClassID] NOT IN (SELECT TOP "+PageIndex * PageSize+" [ClientLinkmanClassID] FROM [ClientLinkmanClass] WHERE 1=1 "+whereandsql+keysql+Include+Order+")");
			}
			else
			{
			  strSql.Append(" WHERE 1=1");
			}
            // The same filters follow the outer WHERE; a null Include adds nothing, since C#
            // concatenates null as an empty string.
            strSql.Append(whereandsql + keysql + Include + Order);
            return SqlHelper.GetTable(strSql.ToString());
		}


		/// <summary>
		/// 获得数据条数
		/// </summary>
		public int GetCount(zennoNo.Model.ClientLinkmanClass model,string Key,string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT COUNT (*)  FROM [ClientLinkmanClass] ");
			// WHERE 1=1 is added only when a model, Key or Include is present, so the AND clauses
			// below always have a WHERE to join.
			if(!(model == null && Validator.IsEmpty(Key) && Validator.IsEmpty(Include)))
			{
				strSql.Append(" WHERE 1=1 ");
			}
			if(model!=null)
			{
				strSql.Append((model.ClientLinkmanClassID.HasValue)?" AND [ClientLinkmanClass].[ClientLinkmanClassID]="+model.ClientLinkmanClassID:"");
				strSql.Append((model.Name!=null)?" AND [ClientLinkmanClass].[Name]='"+ Filter.CheckSQL(model.Name) +"'":"");
				strSql.Append((model.Intro!=null)?" AND [ClientLinkmanClass].[Intro]='"+ Filter.CheckSQL(model.Intro) +"'":"");
				
			}
			if(!Validator.IsEmpty(Key))
			{
			  strSql.Append(" AND ");
			  strSql.Append("(");
			  strSql.Append(" [ClientLinkmanClass].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
			  strSql.Append(" OR ");
			  strSql.Append(" [ClientLinkmanClass].[Intro] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
			  strSql.Append(")");
			}

			if(!Validator.IsEmpty(Include))
			{
				// Include is raw SQL and should begin with AND or OR.
				strSql.Append("  "+Include);
			}
			object obj=SqlHelper.GetSingle(strSql.ToString());
			// A null or DBNull scalar counts as 0; otherwise the value's text is parsed as an int.
			if (obj == null || object.Equals(obj, System.DBNull.Value))
			{
				return 0;
			}
		   else 
		   { 
			   return int.Parse(obj.ToString()); 
		   }
		}








	}
}
