/*
 * Builds T-SQL text against the ProductClass table and runs it through static SqlHelper calls,
 * covering existence checks, insert, updates, deletes, single-row load, scalar lookups, lists with
 * paging and counts. Each method builds one SQL string from its arguments and hands it to
 * SqlHelper. No state is kept between calls, so methods can be called in any order. Filters taken
 * from a model become " AND [column]=value" clauses, one for each non-null property, appended
 * after "WHERE 1=1" so that every clause can start with AND.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.IDAL;
using zennoNo.Common.StringHelper;
using zennoNo.Common.DbHelper;
using System.Collections.Generic;
namespace zennoNo.SqlserverDAL
{
	/// <summary>
	/// 数据访问类:ProductClass
	/// </summary>
	public class ProductClass:IProductClass
	{
		
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Reads the highest ProductClassID as a scalar. The value reflects only the rows
            // present when the query runs.
            string sql = "SELECT MAX([ProductClassID]) FROM [ProductClass]";
            return SqlHelper.GetInt(sql);
        }
		/// <summary>
		/// 是否存在该字段
		/// </summary>
        /// <param name="column">字段</param>
        /// <returns></returns>
		public bool ColumnExists(string column)
		{
			StringBuilder strSql=new StringBuilder();
			// Looks the column up by name in the syscolumns catalog for ProductClass. Single
			// quotes are doubled, so a'b becomes 'a''b'. A null column concatenates as nothing,
			// which gives the literal ''.
			strSql.Append("select count(1) from syscolumns where [id]=object_id('ProductClass') and [name]='"+(column==null ? null : column.Replace("'","''"))+"'");
	        return SqlHelper.Exists(strSql.ToString());
		}


        /// <summary>
        /// 是否存在表;
        /// </summary>
        public bool TabExists()
        {
            StringBuilder strSql = new StringBuilder();
            // The IsUserTable check means a view or other object with the same name does not count
            // as the table.
            strSql.Append("select count(*) from sysobjects where id = object_id(N'[ProductClass]') and OBJECTPROPERTY(id, N'IsUserTable') = 1");
            return SqlHelper.Exists(strSql.ToString());
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.ProductClass model)
		{
			StringBuilder strSql=new StringBuilder();
			// "WHERE 1=1" lets each optional filter below begin with " AND ". With a null model,
			// or with every property null, the whole table is counted, so the result is true
			// whenever any row exists.
			strSql.Append("SELECT COUNT(1) FROM [ProductClass] WHERE 1=1");
			if(model!=null)
			{
			    // A null property adds no condition. For example, ProductClassID=5 and Depth=2
			    // with the rest null give "WHERE 1=1 AND [ProductClassID]=5 AND [Depth]=2".
			    strSql.Append(model.ProductClassID==null ? "" : " AND [ProductClassID]="+model.ProductClassID+"");
			    strSql.Append(model.Name==null ? "" : " AND [Name]='"+Filter.CheckSQL(model.Name)+"'");
			    strSql.Append(model.ParentID==null ? "" : " AND [ParentID]="+model.ParentID+"");
			    strSql.Append(model.Depth==null ? "" : " AND [Depth]="+model.Depth+"");
			}
            return SqlHelper.Exists(strSql.ToString() );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.ProductClass model)
		{
			StringBuilder strSql=new StringBuilder();
			// ProductClassID is left out of the column list, so its value comes from the database.
			// A null Name is stored as '' and a null ParentID or Depth is stored as 0.
			strSql.Append("INSERT INTO [ProductClass] " );
			strSql.Append("(");
			strSql.Append("[Name],[ParentID],[Depth]");
			strSql.Append(")");
			strSql.Append(" values ");
			strSql.Append("(");
			strSql.Append(model.Name==null ? "''" : "'"+Filter.CheckSQL(model.Name)+"'");
			strSql.Append(","+(model.ParentID==null?0:model.ParentID)+"");
			strSql.Append(","+(model.Depth==null?0:model.Depth)+"");
			strSql.Append(")");
			SqlHelper.ExecuteSql(strSql.ToString());
            // The result is 0 whatever the insert did; neither the ExecuteSql result nor the new
            // id is passed back.
            return 0;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.ProductClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE [ProductClass] SET ");
			// Each non-null property appends "col=value," and the trailing comma is trimmed below.
			// If all three are null, nothing follows SET, so at least one of them must be set.
			strSql.Append(model.Name==null ? "" : "[Name]='"+Filter.CheckSQL(model.Name)+"',");
			strSql.Append(model.ParentID==null ? "" : "[ParentID]="+model.ParentID+",");
			strSql.Append(model.Depth==null ? "" : "[Depth]="+model.Depth+",");
            // This is true only when the last character is a comma. For example, Name="A" alone
            // gives "[Name]='A'," and becomes "[Name]='A'".
            if (strSql.ToString().LastIndexOf(",") == strSql.Length - 1)
            {
                strSql.Remove(strSql.Length - 1, 1);
            }
			// ProductClassID must be set: a null id concatenates as nothing and leaves "WHERE
			// [ProductClassID]=" with no value.
			strSql.Append(" WHERE [ProductClassID]="+model.ProductClassID);
            SqlHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// These four overloads set one named column where another named column equals a value.
        /// Column names are placed in brackets as given. String values pass through Filter.CheckSQL
        /// and are quoted, while int values are written bare.
        /// </summary>
        public void Update(string uprow, string upvalue, string set,string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ProductClass] SET ");
            strSql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
            strSql.Append(" WHERE ["+set+"]='" +Filter.CheckSQL(value)+"'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// For example, ("Depth","3","ParentID",7) gives "UPDATE [ProductClass] SET [Depth]='3'
        /// WHERE [ParentID]=7", with '3' taken as returned by Filter.CheckSQL.
        /// </summary>
        public void Update(string uprow, string upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ProductClass] SET ");
            strSql.Append("[" + uprow + "]='" + Filter.CheckSQL(upvalue) + "'");
            strSql.Append(" WHERE [" + set + "]=" + value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        public void Update(string uprow, int upvalue, string set, int value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ProductClass] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]=" + value);
            SqlHelper.ExecuteSql(strSql.ToString());
        }
        public void Update(string uprow, int upvalue, string set, string value)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [ProductClass] SET ");
            strSql.Append("[" + uprow + "]=" + upvalue + "");
            strSql.Append(" WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'");
            SqlHelper.ExecuteSql(strSql.ToString());
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public int Delete(zennoNo.Model.ProductClass model, string Include)
		{
			
			// With a null model no WHERE is written, and every row is deleted unless Include
			// supplies one. Include is appended as raw SQL after the model filters. After those
			// filters it needs a leading AND or OR; with no model it must carry its own WHERE.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [ProductClass] ");
			if(model!=null)
			{
			    // If every property is null, only "WHERE 1=1" remains, and it matches every row.
			    strSql.Append(" WHERE 1=1 ");
			    strSql.Append(model.ProductClassID==null ? "" : " AND [ProductClassID]="+model.ProductClassID+"");
			    strSql.Append(model.Name==null ? "" : " AND [Name]='"+Filter.CheckSQL(model.Name)+"'");
			    strSql.Append(model.ParentID==null ? "" : " AND [ParentID]="+model.ParentID+"");
			    strSql.Append(model.Depth==null ? "" : " AND [Depth]="+model.Depth+"");
			}
            if (Include != null)
            {
                strSql.Append("  " + Include);
            }
            // Returns whatever SqlHelper.ExecuteSql reports for the statement.
            return SqlHelper.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// Deletes rows whose named column equals Value. The column name is not filtered and goes
        /// straight into the brackets.
        /// </summary>
        public int Delete(string Set,int Value)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ProductClass] ");
            strSql.Append(" WHERE ["+Set+"]="+Value);
            return SqlHelper.ExecuteSql(strSql.ToString());
        }

        public int Delete(string Set,string Value)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM [ProductClass] ");
            strSql.Append(" WHERE [" + Set + "]='" + Filter.CheckSQL(Value) + "'");
            return SqlHelper.ExecuteSql(strSql.ToString());
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.ProductClass GetModel(int ProductClassID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM [ProductClass] WHERE [ProductClassID]="+ProductClassID);

            zennoNo.Model.ProductClass model = new zennoNo.Model.ProductClass();
            DataSet ds = SqlHelper.Query(strSql.ToString());
            // The id is set before the row check, but when no row matches, this model is dropped
            // and null is returned.
            model.ProductClassID = ProductClassID;
			if(ds.Tables[0].Rows.Count>0)
			{
                // Only the first returned row is read. Each value goes through ToString and then
                // Convert.ToInt32, so a DBNull in ParentID or Depth becomes "" and Convert.ToInt32
                // throws FormatException.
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
        /// The GetString and GetInt overloads select one named column where another named column
        /// equals the value. Which row is used when several match, and what comes back when none
        /// match, are decided by SqlHelper.
        /// </summary>
        public string GetString(string get,string set,string value)
        {
            string sql = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return SqlHelper.GetString(sql);
        }
        public string GetString(string get,string set,int value)
        {
            string sql = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]="+value+"";
            return SqlHelper.GetString(sql);
        }

        public int GetInt(string get, string set, string value)
        {
            string sql = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return  SqlHelper.GetInt(sql);
        }
        public int GetInt(string get, string set, int value)
        {
            string sql = "SELECT [" + get + "] FROM [ProductClass] WHERE [" + set + "]=" + value + "";
            return SqlHelper.GetInt(sql);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string topNum, string strWhere, string order,int PageIndex,int PageSize)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
            // topNum is placed after TOP as raw text. strWhere is appended after "WHERE 1=1", so
            // it must begin with AND or OR. order is appended without validation. Paging is
            // handled by SqlHelper.GetTable.
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
            strSql.Append(" * FROM [ProductClass] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 "+strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
		}
        /// <summary>
        /// 分选获取数据
        /// </summary>
        public DataTable GetList(zennoNo.Model.ProductClass model, int? Top, string Key, string Include, string Order,int? PageIndex,int? PageSize)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // PageSize becomes the TOP when Top is null and both paging values are given. Top is
            // used only when both paging values are null. Any other mix, such as Top together with
            // paging or only one paging value, gives no TOP at all.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else if (Top != null && PageIndex == null && PageSize == null)
            {
                strSql.Append(" TOP " + Top.Value.ToString());
            }

            // When no order is given, rows are sorted newest id first.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [ProductClass].[ProductClassID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            strSql.Append("  *  ");
            strSql.Append("  FROM [ProductClass] ");

            string strWhere = "";
            if (model != null)
            {
                StringBuilder modelWhere = new StringBuilder();
                modelWhere.Append(model.ProductClassID == null ? "" : " AND [ProductClass].[ProductClassID]=" + model.ProductClassID + "");
                modelWhere.Append(model.Name == null ? "" : " AND [ProductClass].[Name]='" + Filter.CheckSQL(model.Name) + "'");
                modelWhere.Append(model.ParentID == null ? "" : " AND [ProductClass].[ParentID]=" + model.ParentID + "");
                modelWhere.Append(model.Depth == null ? "" : " AND [ProductClass].[Depth]=" + model.Depth + "");
                strWhere = modelWhere.ToString();

            }
            string strKey = "";
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                keyWhere.Append(" [ProductClass].[Name] LIKE '%" + Filter.CheckSQL(Key) + "%' ");
                keyWhere.Append(")");
                strKey = keyWhere.ToString();
            }
            // The subquery takes the first PageIndex*PageSize ids under the same filters and
            // order, and the outer TOP PageSize skips them. For example, PageIndex=2 and
            // PageSize=10 give TOP 20 inside and TOP 10 outside, which returns rows 21 to 30, so
            // PageIndex counts from 0.
            if (PageIndex != null && PageSize != null)
            {
                strSql.Append(" WHERE [ProductClass].[ProductClassID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [ProductClassID] FROM [ProductClass] WHERE 1=1 " + strWhere + strKey + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }

            // Include sits as raw SQL between the key filter and ORDER BY, so it must begin with
            // AND or OR.
            strSql.Append(strWhere + strKey + Include + Order);
            return SqlHelper.GetTable(strSql.ToString());
        }
        public int GetCount(zennoNo.Model.ProductClass model, string Key, string Include)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [ProductClass] ");
            // "WHERE 1=1" is written only when a model, key or Include is present. That way an
            // empty call counts the whole table with no WHERE clause.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append(model.ProductClassID == null ? "" : " AND [ProductClass].[ProductClassID]=" + model.ProductClassID + "");
                strSql.Append(model.Name == null ? "" : " AND [ProductClass].[Name]='" + Filter.CheckSQL(model.Name) + "'");
                strSql.Append(model.ParentID == null ? "" : " AND [ProductClass].[ParentID]=" + model.ParentID + "");
                strSql.Append(model.Depth == null ? "" : " AND [ProductClass].[Depth]=" + model.Depth + "");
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
                strSql.Append("  " + Include);
            }
            object obj = SqlHelper.GetSingle(strSql.ToString());
            // A null or DBNull scalar is treated as 0. Any other value is parsed from its text.
            if ((object.Equals(obj, null)) || object.Equals(obj, System.DBNull.Value))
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
