/*
 * Reads and writes rows of the SQL Server table OrderProduct, which has the integer columns
 * OrderProductID, ProductID, OrderID and ProductNum. Every method builds one SQL text by string
 * concatenation and passes it to a SqlHelper call that runs it and returns a count, table, scalar
 * or affected-row figure. Methods that take a model turn each nullable field that has a value into
 * an equality condition, so a null field adds no filter. String values go through
 * StringHelper.Filter.CheckSQL and are quoted, while column names are bracketed and int values are
 * inserted bare. The class holds no state, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using zennoNo.IDAL;
using SqlHelper = zennoNo.Common.DbHelper.SqlHelper;
using StringHelper = zennoNo.Common.StringHelper;
using Validator = zennoNo.Common.StringHelper.Validator;
namespace zennoNo.SqlserverDAL
{
    /// <summary>
    /// 数据访问类:OrderProduct
    /// </summary>
    ///订单产品<br></br>
    public class OrderProduct:IOrderProduct
    {
        #region  BasicMethod

            #region  ExtensionMethod

                ///<summary>
                /// 得到一个OrderProductID最大值
                ///</summary>
                public int GetMaxId()
                {
                    // This gives the largest key already stored, not a new one. On an empty table
                    // MAX yields NULL, and the returned int then depends on how SqlHelper.GetInt
                    // converts that.
                    string strSql="SELECT MAX([OrderProductID]) FROM [OrderProduct]";
                    return SqlHelper.GetInt(strSql);
                }
                /// <summary>  
                /// 判断字段是否存在
                /// </summary>
                /// <param name="column">字段名</param>
                public bool ColumnExists(string column)
                {
                    StringBuilder strSql=new StringBuilder();
                    // Single quotes in the name are doubled so the name stays inside the string
                    // literal, and null is turned into an empty name instead of throwing.
                    // syscolumns is filtered by this table's object id, so only its own columns
                    // are counted.
                    strSql.Append("select count(1) from syscolumns where [id]=object_id('OrderProduct') and [name]='"+(column == null ? "" : column.Replace("'", "''"))+"'");
                    return SqlHelper.Exists(strSql.ToString());
                }
                ///<summary>
                /// 判断数据库中是否存在OrderProduct表
                ///</summary>
                public bool TabExists()
                {
                    StringBuilder strSql=new StringBuilder();
                    // The IsUserTable check limits the match to a user table, so a view or another
                    // object with this name does not count.
                    strSql.Append("select count(*) from sysobjects where id = object_id(N'[OrderProduct]') and OBJECTPROPERTY(id, N'IsUserTable') = 1");
                    return SqlHelper.Exists(strSql.ToString());
                }
            #endregion
            
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(zennoNo.Model.OrderProduct model)
		{
			StringBuilder strSql=new StringBuilder();
			// Starting with WHERE 1=1 lets each optional condition begin with AND. With a null
			// model or no field set, the count covers every row. For example, OrderID=5 and
			// ProductNum=2 give "WHERE 1=1 AND [OrderID]=5 AND [ProductNum]=2".
			strSql.Append("SELECT COUNT(1) FROM [OrderProduct] WHERE 1=1");
            if (model != null)
            {
                       strSql.Append(model.OrderProductID.HasValue ? " AND [OrderProductID]="+model.OrderProductID+"" : "" );
                       strSql.Append(model.ProductID.HasValue ? " AND [ProductID]="+model.ProductID+"" : "" );
                       strSql.Append(model.OrderID.HasValue ? " AND [OrderID]="+model.OrderID+"" : "" );
                       strSql.Append(model.ProductNum.HasValue ? " AND [ProductNum]="+model.ProductNum+"" : "" );
            }
			return SqlHelper.Exists(strSql.ToString());
		}
            
                /// <summary>
                /// 增加一条数据
                /// </summary>
                public int Add(zennoNo.Model.OrderProduct model)
                {
                    StringBuilder strSql=new StringBuilder();
                    // OrderProductID is left out of the column list, so its value is not set here.
                    strSql.Append("INSERT INTO [OrderProduct] "); 
                    strSql.Append("(");
                    strSql.Append("[ProductID],[OrderID],[ProductNum]");
                    strSql.Append(")");
                    strSql.Append(" values ");
                    strSql.Append("(");
                                 // A field without a value is written as 0. For example,
                                 // ProductID=7 with the other two fields null gives "values
                                 // (7,0,0)". The method returns the constant 0, not a key or a row
                                 // count.
                                 strSql.Append((model.ProductID.HasValue? model.ProductID:0));
                                 strSql.Append("," +(model.OrderID.HasValue? model.OrderID:0));
                                 strSql.Append("," +(model.ProductNum.HasValue? model.ProductNum:0));
                                 strSql.Append(")");
                                 SqlHelper.ExecuteSql(strSql.ToString());
                                 return 0;
                }
                /// <summary>
                /// 修改一条数据
                /// </summary>
                public void Update(zennoNo.Model.OrderProduct model)
                {
                     StringBuilder strSql=new StringBuilder();
                     strSql.Append("UPDATE [OrderProduct] SET ");
                                 // Only fields with a value enter the SET list. Each one is
                                 // followed by a comma, so the list ends with exactly one extra
                                 // comma.
                                 strSql.Append(!model.ProductID.HasValue ? "" :"[ProductID]="+model.ProductID+",");
                                 strSql.Append(!model.OrderID.HasValue ? "" :"[OrderID]="+model.OrderID+",");
                                 strSql.Append(!model.ProductNum.HasValue ? "" :"[ProductNum]="+model.ProductNum+",");
                 // This drops that trailing comma. For example, "SET [ProductID]=3,[OrderID]=9,"
                 // becomes "SET [ProductID]=3,[OrderID]=9".
                 if(strSql.ToString().LastIndexOf(",") == strSql.Length - 1) strSql.Remove(strSql.Length - 1, 1);
                 // The row is chosen by OrderProductID alone. The other fields are only new
                 // values, never conditions.
                 strSql.Append(" WHERE [OrderProductID]="+model.OrderProductID+" ");
                 SqlHelper.ExecuteSql(strSql.ToString());
                }
                
                        /// <summary>
                /// 更新一条数据方法
                /// </summary>
                public void Update(string uprow, string upvalue, string set, string value)
                {
                    // The four Update overloads differ only in whether the new value and the match
                    // value are quoted strings or bare ints. uprow and set are column names placed
                    // in brackets unchanged. Every row whose set column equals value is updated,
                    // not just one.
                    StringBuilder strSql=new StringBuilder();
                    strSql.Append("UPDATE [OrderProduct] SET ");
                    strSql.Append("[" + uprow + "]='" + StringHelper.Filter.CheckSQL(upvalue) + "'");
                    strSql.Append(" WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value)+ "'");
                    SqlHelper.ExecuteSql(strSql.ToString());
                }
                        /// <summary>
                /// 更新一条数据方法
                /// </summary>
                public void Update(string uprow, string upvalue, string set, int value)
                {
                    StringBuilder strSql=new StringBuilder();
                    strSql.Append("UPDATE [OrderProduct] SET ");
                    strSql.Append("[" + uprow + "]='" + StringHelper.Filter.CheckSQL(upvalue) + "'");
                    // The int match value goes in unquoted, so it is compared as a number.
                    strSql.Append(" WHERE [" + set + "]=" + value + "");
                    SqlHelper.ExecuteSql(strSql.ToString());
                }
                        /// <summary>
                /// 更新一条数据方法
                /// </summary>
                public void Update(string uprow, int upvalue, string set, int value)
                {
                    StringBuilder strSql=new StringBuilder();
                    strSql.Append("UPDATE [OrderProduct] SET ");
                    // For example, Update("ProductNum", 3, "OrderID", 12) gives "UPDATE
                    // [OrderProduct] SET [ProductNum]=3 WHERE [OrderID]=12".
                    strSql.Append("[" + uprow + "]=" + upvalue + "");
                    strSql.Append(" WHERE [" + set + "]=" + value + "");
                    SqlHelper.ExecuteSql(strSql.ToString());
                }
                        /// <summary>
                /// 更新一条数据方法
                /// </summary>
                public void Update(string uprow, int upvalue, string set, string value)
                {
                    StringBuilder strSql=new StringBuilder();
                    strSql.Append("UPDATE [OrderProduct] SET ");
                    strSql.Append("[" + uprow + "]=" + upvalue + "");
                    strSql.Append(" WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value) + "'");
                    SqlHelper.ExecuteSql(strSql.ToString());
                }
        /// <summary>
		/// 删除一条数据
		/// </summary>
        /// <param name="model">删除的实体1=1默认,此处不是外键！</param>
        /// <param name="Include">附加;只可更改条件，表必须为[这张表]，不可进行联表，否则出错</param>
        /// <returns>受影响的行数</returns>
		public int Delete(zennoNo.Model.OrderProduct model, string Include)
		{
			StringBuilder strSql=new StringBuilder();
			// With a null model no WHERE is added, so the statement removes every row unless
			// Include brings its own WHERE clause. With a model, Include follows the AND
			// conditions, so it has to begin with AND or OR.
			strSql.Append("DELETE FROM [OrderProduct] ");
            if (model != null) { strSql.Append(" WHERE 1=1 ");
                       strSql.Append(model.OrderProductID.HasValue ? " AND [OrderProductID]="+model.OrderProductID+"" : "" );
                       strSql.Append(model.ProductID.HasValue ? " AND [ProductID]="+model.ProductID+"" : "" );
                       strSql.Append(model.OrderID.HasValue ? " AND [OrderID]="+model.OrderID+"" : "" );
                       strSql.Append(model.ProductNum.HasValue ? " AND [ProductNum]="+model.ProductNum+"" : "" );
            }
            if (Include != null)
            {
                strSql.Append("  " + Include);
            }
			return SqlHelper.ExecuteSql(strSql.ToString());
        }
                
        /// <summary>
        /// 删除一条数据方法
        /// </summary>
        public int Delete(string Set, int Value)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("DELETE FROM [OrderProduct] ");
            // Every row whose Set column equals Value is removed, and the count comes from
            // ExecuteSql. The string overload below quotes Value after CheckSQL.
            strSql.Append(" WHERE [" + Set + "]=" + Value + "");
			return SqlHelper.ExecuteSql(strSql.ToString());
        }
        /// <summary>
		/// 删除一条数据方法
		/// </summary>
		public int Delete(string Set, string Value)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM [OrderProduct] ");
			strSql.Append(" WHERE [" + Set + "]='" + StringHelper.Filter.CheckSQL(Value) + "'");
			return SqlHelper.ExecuteSql(strSql.ToString());
		}
            
                /// <summary>
                /// 得到一个对象实体
                /// </summary>
                public zennoNo.Model.OrderProduct GetModel(int OrderProductID)
                {
                    StringBuilder strSql=new StringBuilder();
                    strSql.Append("SELECT * FROM [OrderProduct] ");
                    strSql.Append(" WHERE [OrderProductID]="+OrderProductID+" ");
                    // OrderProductID is set before the query result is checked, but that model is
                    // returned only when a row is found. When no row is found, null is returned.
                    zennoNo.Model.OrderProduct model=new zennoNo.Model.OrderProduct();
                    DataSet ds=SqlHelper.Query(strSql.ToString());
                                model.OrderProductID = OrderProductID;
                                   if(ds.Tables[0].Rows.Count>0)
                                   {
                                           // Each column is read through ToString and
                                           // Convert.ToInt32. A NULL in any of these columns gives
                                           // an empty string, and Convert.ToInt32 then throws a
                                           // FormatException.
                                           model.OrderProductID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderProductID"].ToString());
                                               model.ProductID = Convert.ToInt32(ds.Tables[0].Rows[0]["ProductID"].ToString());
                                               model.OrderID = Convert.ToInt32(ds.Tables[0].Rows[0]["OrderID"].ToString());
                                               model.ProductNum = Convert.ToInt32(ds.Tables[0].Rows[0]["ProductNum"].ToString());
                                           return model;
                                   }
                                   else
                                   {
                                       return null;
                                   }
                }
                        /// <summary>
                /// 得到一个字符串方法,返回第一行的第一列
                /// </summary>
                public string GetString(string get, string set, string value)
                {
                    string strSql;
                    // get and set are column names placed in brackets, and value is quoted after
                    // CheckSQL. With several matching rows and no ORDER BY, which row comes first
                    // is not fixed.
                    strSql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value)+"'";
                    return SqlHelper.GetString(strSql);
                }
                /// <summary>
                /// 得到一个字符串方法,返回第一行的第一列
                /// </summary>
                public string GetString(string get, string set, int value)
                {
                    string strSql;
                    // The int match value is inserted unquoted, so the comparison is numeric.
                    strSql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]=" + value + "";
                    return SqlHelper.GetString(strSql);
                }
                        /// <summary>
                /// 得到一个整数方法
                /// </summary>
                public int GetInt(string get, string set, string value)
                {
                    string strSql;
                    // Conversion of the selected value to int, and the result when no row matches,
                    // are left to SqlHelper.GetInt.
                    strSql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]='" + StringHelper.Filter.CheckSQL(value) + "'";
                    return SqlHelper.GetInt(strSql);
                }
                                /// <summary>
                /// 得到一个整数方法
                /// </summary>
                public int GetInt(string get, string set, int value)
                {
                    string strSql;
                    // Same as the string overload, except the match value is a bare number.
                    strSql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]=" + value + "";
                    return SqlHelper.GetInt(strSql);
                }
        /// <summary>
        /// 获得数据列表
        /// </summary>
		public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
		{
            StringBuilder strSql = new StringBuilder();
			strSql.Append("SELECT ");
            // topNum, strWhere and order are inserted as raw text. Because strWhere follows "WHERE
            // 1=1 ", it has to begin with AND or OR.
            if (!string.IsNullOrEmpty(topNum))
            {
                strSql.Append("TOP " + topNum);
            }
			strSql.Append(" * FROM [OrderProduct] ");
            if (!string.IsNullOrEmpty(strWhere))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" ORDER BY " + order);
            }
            // Paging is left to SqlHelper.GetTable. For example, topNum "10", strWhere " AND
            // [OrderID]=4" and order "[ProductNum] DESC" give "SELECT TOP 10 * FROM [OrderProduct]
            // WHERE 1=1  AND [OrderID]=4 ORDER BY [ProductNum] DESC".
            return SqlHelper.GetTable(strSql.ToString(), PageIndex, PageSize);
		}
    
        /// <summary>
        /// 高级查询分页程序
        /// </summary>
        /// <param name="model">查询的实体，里面的参数为相等判断1=1,需要用like的，写在Key里</param>
        /// <param name="Top">显示条数，可为null，默认全部</param>
        /// <param name="Key">包含的查询条件</param>
        /// <param name="Include">附加sql;如and [aa]='bbb',只可更改条件，表必须为[这张表]，不可进行联表，否则出错</param>
        /// <param name="Order">排序，为null时排序使用表内主键倒序</param>
        /// <param name="PageIndex">页码，PageSize没有时为null</param>
        /// <param name="PageSize">分页显示条数，PageIndex没有时为null</param>
        public DataTable GetList(zennoNo.Model.OrderProduct model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT ");
            // PageSize becomes the TOP only when Top is null and both paging values are given. Top
            // is used only when neither paging value is given. Any other mix, such as Top together
            // with paging or only one of PageIndex and PageSize, adds no TOP.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                strSql.Append(" TOP " + PageSize.ToString());
            }
            else
            {
                if (Top != null && PageIndex == null && PageSize == null)
                {
                    strSql.Append(" TOP " + Top.Value.ToString());
                }
            }
            // Order is turned into a full ORDER BY clause here. When it is empty, the default is
            // newest key first.
            if (Validator.IsEmpty(Order))
            {
                Order = " ORDER BY [OrderProduct].[OrderProductID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order + " ";
            }
            #region 字段...
            strSql.Append("  *  ");
            #endregion
            strSql.Append("  FROM [OrderProduct] ");
            string wheresql="";
            if (model != null)
            {
                StringBuilder strSqlwhere = new StringBuilder();
                // Columns are qualified with the table name. The same condition string is later
                // used in both the paging subquery and the outer query.
                strSqlwhere.Append(model.OrderProductID.HasValue ? " AND [OrderProduct].[OrderProductID]="+model.OrderProductID+"" : "" );
                strSqlwhere.Append(model.ProductID.HasValue ? " AND [OrderProduct].[ProductID]="+model.ProductID+"" : "" );
                strSqlwhere.Append(model.OrderID.HasValue ? " AND [OrderProduct].[OrderID]="+model.OrderID+"" : "" );
                strSqlwhere.Append(model.ProductNum.HasValue ? " AND [OrderProduct].[ProductNum]="+model.ProductNum+"" : "" );
                wheresql = strSqlwhere.ToString();
            }
            string keywheresql="";
            if (!Validator.IsEmpty(Key))
            {
                StringBuilder keyWhere = new StringBuilder();
                keyWhere.Append(" AND ");
                keyWhere.Append("(");
                // Any non-empty Key therefore empties the result, whatever the other filters say.
                keyWhere.Append(" 1=0 "); // 本表没有文本列，关键词不匹配任何记录
                keyWhere.Append(")");
                keywheresql = keyWhere.ToString();
            }
            if (PageIndex != null && PageSize != null)
            {
                // The subquery takes the keys of the first PageIndex*PageSize rows under the same
                // filters and order, and the outer TOP PageSize returns the next rows, so
                // PageIndex starts at 0. For example, PageIndex=2 and PageSize=10 skip 20 rows and
                // return rows 21 to 30. A null Include concatenates as an empty string.
                strSql.Append(" WHERE [OrderProduct].[OrderProductID] NOT IN (SELECT TOP " + (PageIndex * PageSize).ToString() + " [OrderProductID] FROM [OrderProduct] WHERE 1=1 " + wheresql + keywheresql + Include + Order + ")");
            }
            else
            {
                strSql.Append(" WHERE 1=1");
            }
            // The outer query repeats the filters and the order, so the rows it returns and the
            // rows it skips are ranked the same way. Order comes last because it has to end the
            // statement.
            strSql.Append(wheresql + keywheresql + Include + Order);
            return SqlHelper.GetTable(strSql.ToString());
        }
        /// <summary>
        /// 高级查询总数程序
        /// </summary>
        /// <param name="model">查询的实体，里面的参数为相等判断1=1,需要用like的，写在Key里</param>
        /// <param name="Key">包含的查询条件,没有输入""</param>
        /// <param name="Include">附加sql;如and [aa]='bbb',只可更改条件，表必须为[这张表]，不可进行联表，否则出错</param>
        public int GetCount(zennoNo.Model.OrderProduct model, string Key, string Include)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("SELECT COUNT (*)  FROM [OrderProduct] ");
            // WHERE 1=1 is added only when a condition may follow. Then the model fields, Key and
            // Include can all start with AND, matching the filters GetList uses.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                strSql.Append(" WHERE 1=1 ");
            }
            if (model != null)
            {
                strSql.Append(model.OrderProductID.HasValue ? " AND [OrderProduct].[OrderProductID]="+model.OrderProductID+"" : "" );
                strSql.Append(model.ProductID.HasValue ? " AND [OrderProduct].[ProductID]="+model.ProductID+"" : "" );
                strSql.Append(model.OrderID.HasValue ? " AND [OrderProduct].[OrderID]="+model.OrderID+"" : "" );
                strSql.Append(model.ProductNum.HasValue ? " AND [OrderProduct].[ProductNum]="+model.ProductNum+"" : "" );
            }
            if (!Validator.IsEmpty(Key))
            {
                strSql.Append(" AND ");
                strSql.Append("(");
                strSql.Append(" 1=0 "); // 本表没有文本列，关键词不匹配任何记录
                strSql.Append(")");
            }
            if (!Validator.IsEmpty(Include))
            {
                // Include is appended after two spaces, so, as in GetList, it has to begin with
                // AND or OR.
                strSql.Append("  " + Include);
            }
            object obj = SqlHelper.GetSingle(strSql.ToString());
            // A null or DBNull result from GetSingle is reported as 0. Otherwise the value is
            // parsed from its text form.
            if (object.Equals(obj,null) || object.Equals(obj,DBNull.Value))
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
