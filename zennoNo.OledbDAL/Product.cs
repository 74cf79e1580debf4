/*
 * Builds SQL text for the [Product] table and runs it through OleDbHelper, implementing IProduct
 * in the same way as the Power data class. Each method concatenates one statement. Non-null model
 * properties become " AND column=value" filters or "column=value," SET pieces. Text values pass
 * through Filter.CheckSQL and are single-quoted, while numbers, dates, column names and the
 * Include/Order fragments are inserted directly. The lists of columns differ from method to
 * method: Remark is filtered in Delete and GetCount but not in Exists or the model-based GetList,
 * and the keyword search covers ten text columns. The class holds no state.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using zennoNo.IDAL;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;
namespace zennoNo.OledbDAL
{
	/// <summary>
	/// 数据层:Product
	/// </summary>
	public class Product:zennoNo.IDAL.IProduct
	{
			/// <summary>
			/// 获取表中最大数ID
			/// </summary>
			public int GetMaxId()
			{
				// MAX over an empty table yields SQL NULL, and how that is turned into an int is
				// decided by OleDbHelper.GetInt.
				string strSql = "SELECT MAX([ProductID]) FROM [Product]";
				return OleDbHelper.GetInt(strSql);
			}	/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.Product model)
		{
			StringBuilder strSql=new StringBuilder();
			// "WHERE 1=1" lets each optional condition begin with " AND ". A null model, or one
			// with every property null, makes the count cover all rows. Remark is not among the
			// filters checked here.
			strSql.Append("SELECT COUNT(1) FROM [Product] WHERE 1=1");
			if(model!=null)
			{
			strSql.Append(model.ProductID!=null?" AND [ProductID]="+model.ProductID:"");
			strSql.Append(model.Name!=null?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
			strSql.Append(model.ClassID!=null?" AND [ClassID]="+model.ClassID:"");
			strSql.Append(model.Num!=null?" AND [Num]='"+Filter.CheckSQL(model.Num)+"'":"");
			// The decimal prices are turned into text by concatenation, which formats them with
			// the current culture, and they are compared unquoted.
			strSql.Append(model.MarketPrice!=null?" AND [MarketPrice]="+model.MarketPrice:"");
			strSql.Append(model.MemberPrice!=null?" AND [MemberPrice]="+model.MemberPrice:"");
			strSql.Append(model.Weight!=null?" AND [Weight]='"+Filter.CheckSQL(model.Weight)+"'":"");
			strSql.Append(model.Storage!=null?" AND [Storage]="+model.Storage:"");
			strSql.Append(model.Unit!=null?" AND [Unit]='"+Filter.CheckSQL(model.Unit)+"'":"");
			strSql.Append(model.Image!=null?" AND [Image]='"+Filter.CheckSQL(model.Image)+"'":"");
			strSql.Append(model.Thumb!=null?" AND [Thumb]='"+Filter.CheckSQL(model.Thumb)+"'":"");
			strSql.Append(model.Images!=null?" AND [Images]='"+Filter.CheckSQL(model.Images)+"'":"");
			strSql.Append(model.Intro!=null?" AND [Intro]='"+Filter.CheckSQL(model.Intro)+"'":"");
			strSql.Append(model.MemberID!=null?" AND [MemberID]="+model.MemberID:"");
			// AddDate is written quoted in its default string form, without Filter.CheckSQL. A
			// match therefore depends on the database reading that text as a date and on it
			// equalling the stored value exactly, time included.
			strSql.Append(model.AddDate!=null?" AND [AddDate]='"+model.AddDate+"'":"");
			strSql.Append(model.IsPass!=null?" AND [IsPass]="+model.IsPass:"");
			strSql.Append(model.OrderNo!=null?" AND [OrderNo]="+model.OrderNo:"");
			strSql.Append(model.Status!=null?" AND [Status]='"+Filter.CheckSQL(model.Status)+"'":"");
			}
			return OleDbHelper.Exists(strSql.ToString());
		}

	#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.Product model)
		{
			// ProductID is not in the column list and is never written by this insert. The
			// eighteen listed columns are matched in order by the values appended below, so the
			// two lists have to be kept in step when a column is added or removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO [Product] ");
			strSql.Append("(");
			strSql.Append("[Name],[ClassID],[Num],[MarketPrice],[MemberPrice],[Weight],[Storage],[Unit],[Image],[Thumb],[Images],[Intro],[Remark],[MemberID],[AddDate],[IsPass],[OrderNo],[Status]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
			strSql.Append((model.Name!=null)?"'"+Filter.CheckSQL(model.Name)+"'":"''");
			// Numeric nulls become 0 and string nulls become '', so none of the listed columns is
			// given NULL by this statement.
			strSql.Append(","+(model.ClassID==null?0:model.ClassID));
			strSql.Append(","+((model.Num!=null)?"'"+Filter.CheckSQL(model.Num)+"'":"''"));
			strSql.Append(","+(model.MarketPrice==null?0:model.MarketPrice));
			strSql.Append(","+(model.MemberPrice==null?0:model.MemberPrice));
			strSql.Append(","+((model.Weight!=null)?"'"+Filter.CheckSQL(model.Weight)+"'":"''"));
			strSql.Append(","+(model.Storage==null?0:model.Storage));
			strSql.Append(","+((model.Unit!=null)?"'"+Filter.CheckSQL(model.Unit)+"'":"''"));
			strSql.Append(","+((model.Image!=null)?"'"+Filter.CheckSQL(model.Image)+"'":"''"));
			strSql.Append(","+((model.Thumb!=null)?"'"+Filter.CheckSQL(model.Thumb)+"'":"''"));
			strSql.Append(","+((model.Images!=null)?"'"+Filter.CheckSQL(model.Images)+"'":"''"));
			strSql.Append(","+((model.Intro!=null)?"'"+Filter.CheckSQL(model.Intro)+"'":"''"));
			strSql.Append(","+((model.Remark!=null)?"'"+Filter.CheckSQL(model.Remark)+"'":"''"));
			strSql.Append(","+(model.MemberID==null?0:model.MemberID));
			// A null AddDate is replaced with DateTime.Now at the moment the statement is built,
			// written as quoted text in the current culture's format.
			strSql.Append(","+((model.AddDate==null)?"'"+System.DateTime.Now+"'":"'"+model.AddDate+"'"));
			strSql.Append(","+(model.IsPass==null?0:model.IsPass));
			strSql.Append(","+(model.OrderNo==null?0:model.OrderNo));
			strSql.Append(","+((model.Status!=null)?"'"+Filter.CheckSQL(model.Status)+"'":"''"));
			strSql.Append(")");
			OleDbHelper.ExecuteSql(strSql.ToString());
			// Returns 0 regardless of ExecuteSql's result. Neither the new ProductID nor a row
			// count is reported.
			return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public  void Update(zennoNo.Model.Product model)
		{
			// Only non-null properties are written, each followed by a comma, so a partially
			// filled model changes just those columns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Product] SET ");
			strSql.Append(model.Name==null?"":"[Name]='"+Filter.CheckSQL(model.Name)+"',");
			strSql.Append(model.ClassID==null?"":"[ClassID]="+model.ClassID+",");
			strSql.Append(model.Num==null?"":"[Num]='"+Filter.CheckSQL(model.Num)+"',");
			strSql.Append(model.MarketPrice==null?"":"[MarketPrice]="+model.MarketPrice+",");
			strSql.Append(model.MemberPrice==null?"":"[MemberPrice]="+model.MemberPrice+",");
			strSql.Append(model.Weight==null?"":"[Weight]='"+Filter.CheckSQL(model.Weight)+"',");
			strSql.Append(model.Storage==null?"":"[Storage]="+model.Storage+",");
			strSql.Append(model.Unit==null?"":"[Unit]='"+Filter.CheckSQL(model.Unit)+"',");
			strSql.Append(model.Image==null?"":"[Image]='"+Filter.CheckSQL(model.Image)+"',");
			strSql.Append(model.Thumb==null?"":"[Thumb]='"+Filter.CheckSQL(model.Thumb)+"',");
			strSql.Append(model.Images==null?"":"[Images]='"+Filter.CheckSQL(model.Images)+"',");
			strSql.Append(model.Intro==null?"":"[Intro]='"+Filter.CheckSQL(model.Intro)+"',");
			strSql.Append(model.Remark==null?"":"[Remark]='"+Filter.CheckSQL(model.Remark)+"',");
			strSql.Append(model.MemberID==null?"":"[MemberID]="+model.MemberID+",");
			strSql.Append(model.AddDate==null?"":"[AddDate]='"+model.AddDate+"',");
			strSql.Append(model.IsPass==null?"":"[IsPass]="+model.IsPass+",");
			strSql.Append(model.OrderNo==null?"":"[OrderNo]="+model.OrderNo+",");
			strSql.Append(model.Status==null?"":"[Status]='"+Filter.CheckSQL(model.Status)+"',");
			// Strips the trailing comma left by the last written column. When every property is
			// null nothing was appended and nothing is removed.
			if (strSql.ToString( ).LastIndexOf(",")==strSql.Length-1) 
					strSql.Remove(strSql.Length-1,1);

			// The target row is chosen only by model.ProductID, appended unquoted.
			strSql.Append(" WHERE [ProductID]="+model.ProductID+"");

			OleDbHelper.ExecuteSql(strSql.ToString());

		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
			public  void Update(string uprow, string upvalue, string set,string value)
		{
			// Column names go into brackets unchanged, while both values are filtered and quoted.
			// Every row matching the condition is updated.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Product] SET ");
			strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
			strSql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");

			OleDbHelper.ExecuteSql(strSql.ToString());

		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
			public  void Update(string uprow, string upvalue, string set,int value)
		{
			// String new value quoted, and int condition value unquoted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Product] SET ");
			strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
			strSql.Append(" WHERE ["+set+"]="+value+"");

			OleDbHelper.ExecuteSql(strSql.ToString());

		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
			public  void Update(string uprow, int upvalue, string set,int value)
		{
			// Both values are ints written unquoted. For example, ("Storage",12,"ProductID",4)
			// gives "UPDATE [Product] SET [Storage]=12 WHERE [ProductID]=4".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Product] SET ");
			strSql.Append("["+uprow+"]="+upvalue+"");
			strSql.Append(" WHERE ["+set+"]="+value+"");

			OleDbHelper.ExecuteSql(strSql.ToString());

		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
			public  void Update(string uprow, int upvalue, string set,string value)
		{
			// Int new value unquoted, and string condition value filtered and quoted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [Product] SET ");
			strSql.Append("["+uprow+"]="+upvalue+"");
			strSql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");

			OleDbHelper.ExecuteSql(strSql.ToString());

		}

		/// <summary>
		/// With a null model no WHERE is written, so only Include limits the delete; when Include
		/// is also null, every row goes. With a model, all non-null properties, Remark included,
		/// are ANDed after "WHERE 1=1". Include is raw text and has to start with AND or WHERE to
		/// match these two cases.
		/// </summary>
		public int Delete(zennoNo.Model.Product model,string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Product] "); 
			if(model!=null) {strSql.Append(" WHERE 1=1 ");
			strSql.Append(model.ProductID!=null?" AND [ProductID]="+model.ProductID:"");
			strSql.Append(model.Name!=null?" AND [Name]='"+Filter.CheckSQL(model.Name)+"'":"");
			strSql.Append(model.ClassID!=null?" AND [ClassID]="+model.ClassID:"");
			strSql.Append(model.Num!=null?" AND [Num]='"+Filter.CheckSQL(model.Num)+"'":"");
			strSql.Append(model.MarketPrice!=null?" AND [MarketPrice]="+model.MarketPrice:"");
			strSql.Append(model.MemberPrice!=null?" AND [MemberPrice]="+model.MemberPrice:"");
			strSql.Append(model.Weight!=null?" AND [Weight]='"+Filter.CheckSQL(model.Weight)+"'":"");
			strSql.Append(model.Storage!=null?" AND [Storage]="+model.Storage:"");
			strSql.Append(model.Unit!=null?" AND [Unit]='"+Filter.CheckSQL(model.Unit)+"'":"");
			strSql.Append(model.Image!=null?" AND [Image]='"+Filter.CheckSQL(model.Image)+"'":"");
			strSql.Append(model.Thumb!=null?" AND [Thumb]='"+Filter.CheckSQL(model.Thumb)+"'":"");
			strSql.Append(model.Images!=null?" AND [Images]='"+Filter.CheckSQL(model.Images)+"'":"");
			strSql.Append(model.Intro!=null?" AND [Intro]='"+Filter.CheckSQL(model.Intro)+"'":"");
			strSql.Append(model.Remark!=null?" AND [Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
			strSql.Append(model.MemberID!=null?" AND [MemberID]="+model.MemberID:"");
			strSql.Append(model.AddDate!=null?" AND [AddDate]='"+model.AddDate+"'":"");
			strSql.Append(model.IsPass!=null?" AND [IsPass]="+model.IsPass:"");
			strSql.Append(model.OrderNo!=null?" AND [OrderNo]="+model.OrderNo:"");
			strSql.Append(model.Status!=null?" AND [Status]='"+Filter.CheckSQL(model.Status)+"'":"");
			}
			if(Include!=null)
			{
				strSql.Append("  "+Include);
			}
			// Returns ExecuteSql's result unchanged.
			return OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string Set,int Value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Product] ");
			// The int Value is unquoted. All rows with that column value are deleted.
			strSql.Append(" WHERE ["+Set+"]="+Value);

			return OleDbHelper.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string Set,string Value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [Product] ");
			// The string Value is filtered and quoted, and every matching row is deleted.
			strSql.Append(" WHERE ["+Set+"]='"+Filter.CheckSQL(Value)+"'");

			return OleDbHelper.ExecuteSql(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.Product GetModel(int ProductID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [Product] WHERE [ProductID]="+ProductID);
			zennoNo.Model.Product model=new zennoNo.Model.Product();
			DataSet ds=OleDbHelper.Query(strSql.ToString());
			
			// ProductID is set before the lookup, but the model is returned only if a row exists;
			// otherwise the method returns null.
			model.ProductID=ProductID;
			if(ds.Tables[0].Rows.Count>0)
			{
				// Only row 0 is read. Each field is converted from its string form. A DBNull in
				// any numeric or date column gives "", which Convert.ToInt32, ToDecimal and
				// ToDateTime reject with FormatException. The decimal and date texts are parsed
				// back under the current culture.
				model.ProductID=Convert.ToInt32(ds.Tables[0].Rows[0]["ProductID"].ToString());
				model.Name=ds.Tables[0].Rows[0]["Name"].ToString();
				model.ClassID=Convert.ToInt32(ds.Tables[0].Rows[0]["ClassID"].ToString());
				model.Num=ds.Tables[0].Rows[0]["Num"].ToString();
				model.MarketPrice=Convert.ToDecimal(ds.Tables[0].Rows[0]["MarketPrice"].ToString());
				model.MemberPrice=Convert.ToDecimal(ds.Tables[0].Rows[0]["MemberPrice"].ToString());
				model.Weight=ds.Tables[0].Rows[0]["Weight"].ToString();
				model.Storage=Convert.ToInt32(ds.Tables[0].Rows[0]["Storage"].ToString());
				model.Unit=ds.Tables[0].Rows[0]["Unit"].ToString();
				model.Image=ds.Tables[0].Rows[0]["Image"].ToString();
				model.Thumb=ds.Tables[0].Rows[0]["Thumb"].ToString();
				model.Images=ds.Tables[0].Rows[0]["Images"].ToString();
				model.Intro=ds.Tables[0].Rows[0]["Intro"].ToString();
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				model.MemberID=Convert.ToInt32(ds.Tables[0].Rows[0]["MemberID"].ToString());
				model.AddDate=Convert.ToDateTime(ds.Tables[0].Rows[0]["AddDate"].ToString());
				model.IsPass=Convert.ToInt32(ds.Tables[0].Rows[0]["IsPass"].ToString());
				model.OrderNo=Convert.ToInt32(ds.Tables[0].Rows[0]["OrderNo"].ToString());
				model.Status=ds.Tables[0].Rows[0]["Status"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}
			/// <summary>
			/// 获取数据
			/// </summary>
			public string GetString(string get,string set,string value)
			{
				string strSql;
				// Selects one column of the rows matching the condition. The value returned, and
				// the result when nothing matches, come from OleDbHelper.GetString.
				strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'";
				return OleDbHelper.GetString(strSql);
			}	/// <summary>
			/// 获取数据
			/// </summary>
			public string GetString(string get,string set,int value)
			{
				string strSql;
				// Int condition value, written unquoted.
				strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]="+value;
				return OleDbHelper.GetString(strSql);
			}
					/// <summary>
			/// 获取数据
			/// </summary>
			public int GetInt(string get,string set,string value)
			{
				string strSql;
				// Same query shape as GetString, with the result read through OleDbHelper.GetInt.
				strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'";
				return OleDbHelper.GetInt(strSql);
			}	/// <summary>
			/// 获取数据
			/// </summary>
			public int GetInt(string get,string set,int value)
			{
				string strSql;
				// Both the condition value and the result are ints, and the value is written
				// unquoted.
				strSql="SELECT ["+get+"] FROM [Product] WHERE ["+set+"]="+value;
				return OleDbHelper.GetInt(strSql);
			}	/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string topNum,string strWhere,string order,int PageIndex,int PageSize)
		{
			// topNum, strWhere and order are raw SQL. strWhere follows "WHERE 1=1 " and must begin
			// with AND, while order is the text after ORDER BY. OleDbHelper.GetTable applies
			// PageIndex and PageSize.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			if(!string.IsNullOrEmpty(topNum))
			{
				strSql.Append("TOP " + topNum);
			}
			strSql.Append(" * FROM [Product] ");
			if(!string.IsNullOrEmpty(strWhere))
			{
				strSql.Append(" WHERE 1=1 " + strWhere);
			}
			if(!string.IsNullOrEmpty(order))
			{
				strSql.Append(" ORDER BY " + order);
			}

			return OleDbHelper.GetTable(strSql.ToString(),PageIndex,PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(zennoNo.Model.Product model,int? Top,string Key,string Include,string Order,int? PageIndex,int? PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			string strWhere="";
			string KeyStr="";
			// Both paging values without Top give TOP PageSize, and Top alone gives TOP Top. Any
			// other combination leaves TOP out and returns every matching row.
			if(Top==null && PageIndex!=null && PageSize!=null)
			{
				strSql.Append(" TOP " + PageSize.ToString());
			}
			else if(Top != null && PageIndex==null && PageSize==null)
			{
				strSql.Append(" TOP " + Top.Value.ToString());
			}
			// The default order is ProductID descending. Order is reused in the paging subquery
			// below so that skipped and returned rows follow the same ranking.
			if(Validator.IsEmpty(Order))
			{
				Order=" ORDER BY [Product].[ProductID] DESC ";
			}
			else
			{
				Order=" ORDER BY " + Order;
			}
			strSql.Append("  *  ");
			strSql.Append("  FROM [Product] ");
			if(model!=null)
			{
				// The filters are collected separately so the same text can go into both the
				// subquery and the outer query. Remark is not filtered here, unlike in GetCount.
				StringBuilder strWhere1=new StringBuilder();
				strWhere1.Append(model.ProductID!=null?" AND [Product].[ProductID]="+model.ProductID:"");
				strWhere1.Append(model.Name!=null?" AND [Product].[Name]='"+Filter.CheckSQL(model.Name)+"'":"");
				strWhere1.Append(model.ClassID!=null?" AND [Product].[ClassID]="+model.ClassID:"");
				strWhere1.Append(model.Num!=null?" AND [Product].[Num]='"+Filter.CheckSQL(model.Num)+"'":"");
				strWhere1.Append(model.MarketPrice!=null?" AND [Product].[MarketPrice]="+model.MarketPrice:"");
				strWhere1.Append(model.MemberPrice!=null?" AND [Product].[MemberPrice]="+model.MemberPrice:"");
				strWhere1.Append(model.Weight!=null?" AND [Product].[Weight]='"+Filter.CheckSQL(model.Weight)+"'":"");
				strWhere1.Append(model.Storage!=null?" AND [Product].[Storage]="+model.Storage:"");
				strWhere1.Append(model.Unit!=null?" AND [Product].[Unit]='"+Filter.CheckSQL(model.Unit)+"'":"");
				strWhere1.Append(model.Image!=null?" AND [Product].[Image]='"+Filter.CheckSQL(model.Image)+"'":"");
				strWhere1.Append(model.Thumb!=null?" AND [Product].[Thumb]='"+Filter.CheckSQL(model.Thumb)+"'":"");
				strWhere1.Append(model.Images!=null?" AND [Product].[Images]='"+Filter.CheckSQL(model.Images)+"'":"");
				strWhere1.Append(model.Intro!=null?" AND [Product].[Intro]='"+Filter.CheckSQL(model.Intro)+"'":"");
				strWhere1.Append(model.MemberID!=null?" AND [Product].[MemberID]="+model.MemberID:"");
				strWhere1.Append(model.AddDate!=null?" AND [Product].[AddDate]='"+model.AddDate+"'":"");
				strWhere1.Append(model.IsPass!=null?" AND [Product].[IsPass]="+model.IsPass:"");
				strWhere1.Append(model.OrderNo!=null?" AND [Product].[OrderNo]="+model.OrderNo:"");
				strWhere1.Append(model.Status!=null?" AND [Product].[Status]='"+Filter.CheckSQL(model.Status)+"'":"");
				strWhere=strWhere1.ToString();
			}
			// The keyword is matched with LIKE '%Key%' against Name, Num, Weight, Unit, Image,
			// Thumb, Images, Intro, Remark and Status. The parentheses keep these ORs inside one
			// AND condition.
			if(!Validator.IsEmpty(Key))
			{
				StringBuilder strKey=new StringBuilder();
				strKey.Append(" AND ");
				strKey.Append("(");
				strKey.Append(" [Product].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Num] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Weight] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Unit] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Image] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Thumb] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Images] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Intro] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Remark] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(" OR ");
				strKey.Append(" [Product].[Status] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strKey.Append(")");
				KeyStr=strKey.ToString();
			}
			// When either paging value is null the query falls to a plain "WHERE 1=1", and no rows
			// are skipped.
			if(PageIndex!=null && PageSize!=null)
			{
				if(PageIndex==0)
				{
					strSql.Append(" WHERE 1=1");
				}
				else
				{
				// For page n, the subquery takes the first n*PageSize ProductIDs under the same
				// filters, keyword, Include and order, and NOT IN excludes them. For example,
				// PageIndex 3 and PageSize 20 exclude the first 60 ids, and TOP 20 then yields
				// rows 61–80.
				strSql.Append(" WHERE [Product].[ProductID] NOT IN (SELECT TOP "+(PageIndex * PageSize).ToString()+" [ProductID] FROM [Product] WHERE 1=1 "+strWhere+KeyStr+Include+Order+")");
				}
			}
			else
			{
				strSql.Append(" WHERE 1=1");
			}
			// Filters, keyword, Include and Order come after whichever WHERE was chosen, so
			// Include has to begin with AND.
			strSql.Append(strWhere+KeyStr+Include+Order);
			return OleDbHelper.GetTable(strSql.ToString());
		}
		/// <summary>
		/// 获得数据条数
		/// </summary>
		public int GetCount(zennoNo.Model.Product model,string Key, string Include)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT COUNT (*)  FROM [Product] ");
			// "WHERE 1=1" is written only when a model, keyword or Include may add conditions. A
			// call with all three empty counts the whole table.
			if(model!=null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
			{
				strSql.Append(" WHERE 1=1 ");
			}
			if(model!=null)
			{
				// This filter list includes Remark, so a model with Remark set narrows the count,
				// while the same model passed to GetList does not filter on Remark.
				strSql.Append(model.ProductID!=null?" AND [Product].[ProductID]="+model.ProductID:"");
				strSql.Append(model.Name!=null?" AND [Product].[Name]='"+Filter.CheckSQL(model.Name)+"'":"");
				strSql.Append(model.ClassID!=null?" AND [Product].[ClassID]="+model.ClassID:"");
				strSql.Append(model.Num!=null?" AND [Product].[Num]='"+Filter.CheckSQL(model.Num)+"'":"");
				strSql.Append(model.MarketPrice!=null?" AND [Product].[MarketPrice]="+model.MarketPrice:"");
				strSql.Append(model.MemberPrice!=null?" AND [Product].[MemberPrice]="+model.MemberPrice:"");
				strSql.Append(model.Weight!=null?" AND [Product].[Weight]='"+Filter.CheckSQL(model.Weight)+"'":"");
				strSql.Append(model.Storage!=null?" AND [Product].[Storage]="+model.Storage:"");
				strSql.Append(model.Unit!=null?" AND [Product].[Unit]='"+Filter.CheckSQL(model.Unit)+"'":"");
				strSql.Append(model.Image!=null?" AND [Product].[Image]='"+Filter.CheckSQL(model.Image)+"'":"");
				strSql.Append(model.Thumb!=null?" AND [Product].[Thumb]='"+Filter.CheckSQL(model.Thumb)+"'":"");
				strSql.Append(model.Images!=null?" AND [Product].[Images]='"+Filter.CheckSQL(model.Images)+"'":"");
				strSql.Append(model.Intro!=null?" AND [Product].[Intro]='"+Filter.CheckSQL(model.Intro)+"'":"");
				strSql.Append(model.Remark!=null?" AND [Product].[Remark]='"+Filter.CheckSQL(model.Remark)+"'":"");
				strSql.Append(model.MemberID!=null?" AND [Product].[MemberID]="+model.MemberID:"");
				strSql.Append(model.AddDate!=null?" AND [Product].[AddDate]='"+model.AddDate+"'":"");
				strSql.Append(model.IsPass!=null?" AND [Product].[IsPass]="+model.IsPass:"");
				strSql.Append(model.OrderNo!=null?" AND [Product].[OrderNo]="+model.OrderNo:"");
				strSql.Append(model.Status!=null?" AND [Product].[Status]='"+Filter.CheckSQL(model.Status)+"'":"");
			}
			if(!Validator.IsEmpty(Key))
			{
				strSql.Append(" AND ");
				strSql.Append("(");
				// The same ten-column keyword match as GetList, so counts and listings agree on
				// the keyword.
				strSql.Append(" [Product].[Name] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Num] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Weight] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Unit] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Image] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Thumb] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Images] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Intro] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Remark] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(" OR ");
				strSql.Append(" [Product].[Status] LIKE '%"+Filter.CheckSQL(Key)+"%' ");
				strSql.Append(")");
			}
			if(!Validator.IsEmpty(Include))
			{
				// Include is appended raw and has to start with AND, because "WHERE 1=1" precedes
				// it.
				strSql.Append("  "+Include);
			}

			object obj=zennoNo.Common.DbHelper.OleDbHelper.GetSingle(strSql.ToString());
			// A null or DBNull scalar becomes 0; any other result is parsed from its text with
			// int.Parse.
			if (Object.Equals(obj, null) || Object.Equals(obj, System.DBNull.Value)) { return 0; } else {  return int.Parse(obj.ToString()); }
		}
		#endregion  BasicMethod
	}
}
