/*
 * Builds SQL Server statements as plain strings for the [Area] table and hands each one to
 * SqlHelper to run. It covers existence checks, insert, update, delete, single-value lookups,
 * counting and list reads. The class has no fields, so each method stands alone and calls need no
 * particular order. Model-based methods turn each non-null property of a Model.Area into an "AND
 * [column]=value" term after a "WHERE 1=1" anchor, passing text through Filter.CheckSQL and
 * writing numbers in directly. Column names given by callers go through Bracket, while Include,
 * strWhere and order fragments are appended as raw SQL text.
 */
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;

using System;
using System.Text;
using System.Data;

namespace zennoNo.SqlserverDAL
{
	///<summary>
	///原子Area
	///</summary> 
	public class Area : IDAL.IArea
	{
		#region  BasicMethod
		///<summary>
		///得到AreaID的最大值
		///</summary> 
		public int GetMaxId()
		{
			string strSql="SELECT MAX([AreaID]) FROM [Area]";
			return SqlHelper.GetInt(strSql);
		}
		///<summary>
		///判断表[Area]字段[column]是否存在
		///</summary> 
		public bool ColumnExists(string column)
		{
			// Single quotes in the column name are doubled so the name stays inside the string
			// literal; a null column is looked up as an empty name.
			string strSql="select count(1) from syscolumns where [id]=object_id('Area') and [name]='"+(column==null?"":column.Replace("'","''"))+"'";
			return SqlHelper.Exists(strSql.ToString());
		}
		///<summary>
		///判断表[Area]是否存在
		///</summary> 
		public bool TabExists()
		{
			// The OBJECTPROPERTY test limits the check to user tables, so a view or other object
			// named Area gives false.
			string strSql="select count(*) from sysobjects where id = object_id(N'[Area]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
			return SqlHelper.Exists(strSql.ToString());
		}
		///<summary>
		///判断记录是否存在
		///</summary> 
		public bool Exists(Model.Area model)
		{
			StringBuilder strSql=new StringBuilder();
			// "WHERE 1=1" lets every optional term start with " AND " whether or not an earlier
			// term was added; with a null model or all-null properties the query counts every row,
			// so the result is true whenever the table has any row.
			strSql.Append("SELECT COUNT(1) FROM [Area] WHERE 1=1");
			if(model != null)
			{
				// Only AreaID, Name, ParentID, Depth, Image and Type take part in the match;
				// Remark is not checked here.
				strSql.Append(model.AreaID!=null?" AND [AreaID]="+model.AreaID:"");
				strSql.Append(model.Name!=null?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
				strSql.Append(model.ParentID!=null?" AND [ParentID]="+model.ParentID:"");
				strSql.Append(model.Depth!=null?" AND [Depth]="+model.Depth:"");
				strSql.Append(model.Image!=null?" AND [Image]='"+Filter.CheckSQL(model.Image)+"'":"");
				strSql.Append(model.Type!=null?" AND [Type]='"+Filter.CheckSQL(model.Type)+"'":"");
			}
			return SqlHelper.Exists(strSql.ToString());
		}
		///<summary>
		///增加一条记录
		///</summary> 
		public int Add(Model.Area model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [Area] ");
			strSql.Append("(");
			// AreaID is not in the column list, so this insert never writes it.
			strSql.Append("[Name],[ParentID],[Depth],[Image],[Remark],[Type]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
			// Null strings are stored as empty strings and null numbers as 0, so this method never
			// writes SQL NULL into the row.
			strSql.Append((model.Name==null)?"''":"'"+Filter.CheckSQL(model.Name)+"'");
			strSql.Append(","+((model.ParentID==null)?0:model.ParentID));
			strSql.Append(","+((model.Depth==null)?0:model.Depth));
			strSql.Append(","+((model.Image==null)?"''":"'"+Filter.CheckSQL(model.Image)+"'"));
			strSql.Append(","+((model.Remark==null)?"''":"'"+Filter.CheckSQL(model.Remark)+"'"));
			strSql.Append(","+((model.Type==null)?"''":"'"+Filter.CheckSQL(model.Type)+"'"));
			strSql.Append(")");
			SqlHelper.ExecuteSql(strSql.ToString());
			// The result is the constant 0; neither the new AreaID nor the count reported by
			// ExecuteSql is passed back.
			return 0;
		}
		///<summary>
		///更新记录
		///</summary> 
		public void Update(Model.Area model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Area] SET ");
			// Only non-null properties become "[column]=value," pieces, so a null property keeps
			// its stored value rather than clearing it.
			strSql.Append((model.Name==null)?"":"[Name]='"+Filter.CheckSQL(model.Name)+"',");
			strSql.Append((model.ParentID==null)?"":"[ParentID]="+model.ParentID+",");
			strSql.Append((model.Depth==null)?"":"[Depth]="+model.Depth+",");
			strSql.Append((model.Image==null)?"":"[Image]='"+Filter.CheckSQL(model.Image)+"',");
			strSql.Append((model.Remark==null)?"":"[Remark]='"+Filter.CheckSQL(model.Remark)+"',");
			strSql.Append((model.Type==null)?"":"[Type]='"+Filter.CheckSQL(model.Type)+"',");
			// Drops the comma left by the last assignment; for example ParentID 5 and Depth 2 give
			// "[ParentID]=5,[Depth]=2," which is cut to "[ParentID]=5,[Depth]=2" before the WHERE
			// clause.
			if(strSql.ToString().LastIndexOf(",") == strSql.Length-1) 
			{
				strSql.Remove(strSql.Length-1,1);
			}
			// The row is picked by AreaID alone, so the model must carry the AreaID of the row to
			// change.
			strSql.Append(" WHERE [AreaID]="+model.AreaID+"");
			SqlHelper.ExecuteSql(strSql.ToString());
		}
		///<summary>
		///按一个条件更新记录
		///</summary>
		public void Update(string uprow,string upvalue,string set,string value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Area] SET ");
			// uprow names the column to set and set names the column to match; Bracket turns a
			// name such as "a]b" into [a]]b], which SQL Server reads as a]b. Every row whose set
			// column equals value is updated, not just one.
			strSql.Append("["+Bracket(uprow)+"]='"+Filter.CheckSQL(upvalue)+"'");
			strSql.Append(" WHERE ["+Bracket(set)+"]='"+Filter.CheckSQL(value)+"'");
			SqlHelper.ExecuteSql(strSql.ToString());
		}
		///<summary>
		///按一个条件更新记录
		///</summary>
		public void Update(string uprow,string upvalue,string set,int value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Area] SET ");
			strSql.Append("["+Bracket(uprow)+"]='"+Filter.CheckSQL(upvalue)+"'");
			// The int overloads write the number unquoted; the string overloads quote the value
			// and pass it through Filter.CheckSQL.
			strSql.Append(" WHERE ["+Bracket(set)+"]="+value+"");
			SqlHelper.ExecuteSql(strSql.ToString());
		}
		///<summary>
		///按一个条件更新记录
		///</summary>
		public void Update(string uprow,int upvalue,string set,int value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Area] SET ");
			strSql.Append("["+Bracket(uprow)+"]="+upvalue+"");
			strSql.Append(" WHERE ["+Bracket(set)+"]="+value+"");
			SqlHelper.ExecuteSql(strSql.ToString());
		}
		///<summary>
		///按一个条件更新记录
		///</summary>
		public void Update(string uprow,int upvalue,string set,string value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Area] SET ");
			strSql.Append("["+Bracket(uprow)+"]="+upvalue+"");
			strSql.Append(" WHERE ["+Bracket(set)+"]='"+Filter.CheckSQL(value)+"'");
			SqlHelper.ExecuteSql(strSql.ToString());
		}

		///<summary>
		///删除记录
		///</summary> 
		public int Delete(Model.Area model,string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Area] ");
			// WHERE 1=1 is added only for a non-null model; with a null model the Include text
			// follows the table name directly and has to carry its own WHERE, and with both null
			// the statement applies to every row.
			if(model != null) { strSql.Append(" WHERE 1=1 ");
			strSql.Append(model.AreaID!=null?" AND [AreaID]="+model.AreaID:"");
			strSql.Append(model.Name!=null?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
			strSql.Append(model.ParentID!=null?" AND [ParentID]="+model.ParentID:"");
			strSql.Append(model.Depth!=null?" AND [Depth]="+model.Depth:"");
			strSql.Append(model.Image!=null?" AND [Image]='"+Filter.CheckSQL(model.Image)+"'":"");
			// This filter also matches on Remark, which Exists does not check.
			strSql.Append(model.Remark!=null?" AND [Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
			strSql.Append(model.Type!=null?" AND [Type]='"+Filter.CheckSQL(model.Type)+"'":"");
			}
			if(Include != null)
			{
				// Include is raw SQL placed after the generated terms, so after a model it is
				// expected to start with its own connector such as AND.
				strSql.Append("  "+Include);
			}
			return SqlHelper.ExecuteSql(strSql.ToString());
		}
		///<summary>
		///根据一个条件删除记录
		///</summary>
		public int Delete(string Set,int Value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Area] ");
			strSql.Append(" WHERE ["+Bracket(Set)+"]="+Value+"");
			return SqlHelper.ExecuteSql(strSql.ToString());
		}
		///<summary>
		///根据一个条件删除记录
		///</summary>
		public int Delete(string Set,string Value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Area] ");
			strSql.Append(" WHERE ["+Bracket(Set)+"]='"+Filter.CheckSQL(Value)+"'");
			return SqlHelper.ExecuteSql(strSql.ToString());
		}
		
		///<summary>
		///得到一个对象实体
		///</summary>
		public Model.Area GetModel(int AreaID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [Area] WHERE [AreaID]="+ AreaID);
			Model.Area model=new Model.Area();
			DataSet ds = SqlHelper.Query(strSql.ToString());
			model.AreaID = AreaID;
			// Returns null when no row has that AreaID, so callers must check for null before
			// using the result.
			if(ds.Tables[0].Rows.Count > 0)
			{	
				model.AreaID=Convert.ToInt32(ds.Tables[0].Rows[0]["AreaID"].ToString());			
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();		
				// Integer columns are read through ToString and Convert.ToInt32; a NULL there
				// arrives as an empty string and makes Convert.ToInt32 throw FormatException.
				model.ParentID=Convert.ToInt32(ds.Tables[0].Rows[0]["ParentID"].ToString());			
				model.Depth=Convert.ToInt32(ds.Tables[0].Rows[0]["Depth"].ToString());			
				model.Image=ds.Tables[0].Rows[0]["Image"].ToString();		
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();		
				model.Type=ds.Tables[0].Rows[0]["Type"].ToString();		
				return model;
			}
			else
			{
				return null;
			}
		}
		///<summary>
		///按一个条件得到一个字符串
		///</summary>
		public string GetString(string get,string set,string value)
		{
			// get names the column returned and set the column matched; what comes back for no
			// match or several matches is decided by SqlHelper.GetString.
			string strSql="SELECT ["+Bracket(get)+"] FROM [Area] WHERE ["+Bracket(set)+"]='"+Filter.CheckSQL(value)+"'";
			return SqlHelper.GetString(strSql);
		}
		///<summary>
		///按一个条件得到一个字符串
		///</summary>
		public string GetString(string get,string set,int value)
		{
			string strSql="SELECT ["+Bracket(get)+"] FROM [Area] WHERE ["+Bracket(set)+"]="+value+"";
			return SqlHelper.GetString(strSql);
		}
		///<summary>
		///按一个条件得到一个整数
		///</summary>
		public int GetInt(string get,string set,string value)
		{
			string strSql="SELECT ["+Bracket(get)+"] FROM [Area] WHERE ["+Bracket(set)+"]='"+Filter.CheckSQL(value)+"'";
			return SqlHelper.GetInt(strSql);
		}
		///<summary>
		///按一个条件得到一个整数
		///</summary>
		public int GetInt(string get,string set,int value)
		{
			string strSql="SELECT ["+Bracket(get)+"] FROM [Area] WHERE ["+Bracket(set)+"]="+value+"";
			return SqlHelper.GetInt(strSql);
		}

		///<summary>
		///获得指定条件数据列表
		///</summary>
		public DataTable GetList(string topNum,string strWhere,string order,int PageIndex,int PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			// topNum, strWhere and order are inserted as given: strWhere follows "WHERE 1=1 " so
			// it should start with AND, and order is the text after ORDER BY without the keyword.
			if(string.IsNullOrEmpty(topNum) == false)
			{
				strSql.Append("TOP "+topNum);
			}
			strSql.Append(" * FROM [Area] ");
			if(string.IsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" WHERE 1=1 "+strWhere);
			}
			if(string.IsNullOrEmpty(order)==false)
			{
				strSql.Append(" ORDER BY "+order);
			}
			// Paging is not written into the SQL here; SqlHelper.GetTable receives PageIndex and
			// PageSize alongside the statement.
			return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
		}

		///<summary>
		///获得数据列表
		///</summary>
		public DataTable GetList(Model.Area model,int? Top,string Key,string Include,string Order,int? PageIndex,int? PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			// TOP is written in only two cases: PageSize when both paging values are set and Top
			// is null, or Top when neither paging value is given; any other mix writes no TOP.
			if(Top == null && PageSize != null && PageIndex != null)
			{
				strSql.Append(" TOP "+PageSize.ToString());
			}
			else if(Top != null && PageIndex == null && PageSize == null)
			{
				strSql.Append(" TOP "+Top.Value.ToString());
			}
			// Without an order the highest AreaID comes first; the finished ORDER BY text is used
			// in both the paging subquery and the outer query so both see rows in one sequence.
			if(Validator.IsEmpty(Order))
			{
				Order=" ORDER BY [Area].[AreaID] DESC ";
			}
			else
			{
				Order=" ORDER BY "+Order;
			}
			strSql.Append("  *  ");
			strSql.Append("  FROM [Area] ");
			string strWhere = "";
			if(model != null)
			{
				var modelWhere=new StringBuilder();
				// The model filter covers AreaID, Name, ParentID, Depth, Image and Type; Remark is
				// not part of it.
				modelWhere.Append(model.AreaID!=null?" AND [Area].[AreaID]="+model.AreaID:"");
				modelWhere.Append(model.Name!=null?" AND [Area].[Name]='"+Filter.CheckSQL(model.Name)+"'":"");
				modelWhere.Append(model.ParentID!=null?" AND [Area].[ParentID]="+model.ParentID:"");
				modelWhere.Append(model.Depth!=null?" AND [Area].[Depth]="+model.Depth:"");
				modelWhere.Append(model.Image!=null?" AND [Area].[Image]='"+Filter.CheckSQL(model.Image)+"'":"");
				modelWhere.Append(model.Type!=null?" AND [Area].[Type]='"+Filter.CheckSQL(model.Type)+"'":"");
				strWhere = modelWhere.ToString();
			}
			string strKey = "";
			if(!Validator.IsEmpty(Key))
			{
				// The keyword is matched as a substring of Name, Image, Remark or Type, and the
				// four LIKE tests sit in parentheses so the ORs stay inside one AND term.
				var keyWhere=new StringBuilder();
				keyWhere.Append(" AND ");
				keyWhere.Append("(");
				keyWhere.Append(" [Area].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
 				keyWhere.Append(" OR ");
				keyWhere.Append(" [Area].[Image] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
 				keyWhere.Append(" OR ");
				keyWhere.Append(" [Area].[Remark] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
 				keyWhere.Append(" OR ");
				keyWhere.Append(" [Area].[Type] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				keyWhere.Append(")");
				strKey = keyWhere.ToString();
			}
			if(PageIndex != null && PageSize != null)
			{
				// Skips earlier pages by excluding the first PageIndex*PageSize matching AreaIDs,
				// so PageIndex counts from 0: PageIndex 0 with PageSize 10 gives TOP 0 in the
				// subquery and returns the first 10 rows, while PageIndex 2 gives TOP 20 and
				// returns rows 21 to 30.
				strSql.Append(" WHERE [Area].[AreaID] NOT IN (SELECT TOP "+(PageIndex * PageSize).ToString()+
				" [AreaID] FROM [Area] WHERE 1=1 "+strWhere +strKey+ Include + Order +")");
			}
			else
			{
				strSql.Append(" WHERE 1=1");
			}
			// The same filter, keyword, Include and order text is repeated outside the subquery so
			// the returned rows meet the same conditions as the skipped ones.
			strSql.Append(strWhere +strKey+ Include + Order);
			return SqlHelper.GetTable(strSql.ToString());
		}

		///<summary>
		///获取记录总数
		///</summary>
		public int GetCount(Model.Area model,string Key,string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT COUNT (*)  FROM [Area] ");
			// WHERE 1=1 is written only when some filter follows, so with no model, key or Include
			// the query counts the whole table.
			if(model != null || !Validator.IsEmpty(Key)  || !Validator.IsEmpty(Include))
			{
				strSql.Append(" WHERE 1=1 ");
			}
			if(model != null)
			{
				strSql.Append(model.AreaID!=null?" AND [Area].[AreaID]="+model.AreaID:"");
				strSql.Append(model.Name!=null?" AND [Area].[Name]='"+Filter.CheckSQL(model.Name)+"'":"");
				strSql.Append(model.ParentID!=null?" AND [Area].[ParentID]="+model.ParentID:"");
				strSql.Append(model.Depth!=null?" AND [Area].[Depth]="+model.Depth:"");
				strSql.Append(model.Image!=null?" AND [Area].[Image]='"+Filter.CheckSQL(model.Image)+"'":"");
				strSql.Append(model.Remark!=null?" AND [Area].[Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
				strSql.Append(model.Type!=null?" AND [Area].[Type]='"+Filter.CheckSQL(model.Type)+"'":"");
			}
			if(!Validator.IsEmpty(Key))
			{
				strSql.Append(" AND ");
				strSql.Append("(");
				strSql.Append(" [Area].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
 				strSql.Append(" OR ");
				strSql.Append(" [Area].[Image] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
 				strSql.Append(" OR ");
				strSql.Append(" [Area].[Remark] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
 				strSql.Append(" OR ");
				strSql.Append(" [Area].[Type] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(")");
			}
			if(!Validator.IsEmpty(Include))
			{
				strSql.Append("  "+Include);
			}
			var obj = SqlHelper.GetSingle(strSql.ToString());
			// A null or DBNull scalar is reported as 0; any other result is parsed from its string
			// form.
			if (obj == null || obj == DBNull.Value)
			{
				return 0;
			}
			else
			{
				return int.Parse(obj.ToString());
			}
		}
		#endregion  BasicMethod

		///<summary>
		///转义列名中的右括号
		///</summary>
		private static string Bracket(string name)
		{
			// Doubling "]" keeps a name inside the surrounding [ ] quoting; null passes through as
			// null.
			return name == null ? null : name.Replace("]", "]]");
		}
	}
}
