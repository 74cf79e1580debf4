/*
 * Builds SQL text for the OrderProduct table by joining strings and runs it through OleDbHelper
 * for lookups, inserts, updates, deletes, lists and counts. Each nullable field of a
 * Model.OrderProduct works as a filter: a null field is left out, and a non-null one adds an
 * equality test or a SET item. The paged GetList skips earlier pages with a NOT IN subquery over
 * the same filters and order, and GetCount builds the same filters so its total matches the list.
 * No state is shared: each method builds its own statement and runs it at once.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using zennoNo.Common;
using zennoNo.IDAL;
using zennoNo.Model;
using zennoNo.Common.DbHelper;
using zennoNo.Common.StringHelper;


namespace zennoNo.OledbDAL
{
	/// <summary>
	/// 数据访问类:OrderProduct
	/// </summary>
	public class OrderProduct:IOrderProduct
	{
		#region  BasicMethod
        /// <summary>
        /// 获取最大编号
        /// </summary>
        public int GetMaxId()
        {
            // Reads the highest OrderProductID now stored; it reserves nothing, so it is not a
            // promised next id.
            string sqlQuery = "SELECT MAX([OrderProductID]) FROM [OrderProduct]";
            return OleDbHelper.GetInt(sqlQuery);
        }


        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Model.OrderProduct model)
        {
            StringBuilder Sql = new StringBuilder();
            // "WHERE 1=1" lets every filter begin with " AND " whichever fields are set; with a
            // null model or all fields null, every row is counted, so the result is true whenever
            // the table has any row.
            Sql.Append("SELECT COUNT(1) FROM [OrderProduct] WHERE 1=1");
            if (model != null)
            {
                // Example: OrderID=5 and ProductNum=2 give "SELECT COUNT(1) FROM [OrderProduct]
                // WHERE 1=1 AND [OrderID]=5 AND [ProductNum]=2".
                Sql.Append(model.OrderProductID == null ? "" : " AND [OrderProductID]=" + model.OrderProductID);
                Sql.Append(model.ProductID == null ? "" : " AND [ProductID]=" + model.ProductID);
                Sql.Append(model.OrderID == null ? "" : " AND [OrderID]=" + model.OrderID);
                Sql.Append(model.ProductNum == null ? "" : " AND [ProductNum]=" + model.ProductNum);
            }
			return OleDbHelper.Exists(Sql.ToString());
		}
		 
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.OrderProduct model)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("INSERT INTO [OrderProduct] ");
            Sql.Append("(");
			// OrderProductID is not in the column list, so the database supplies it.
			Sql.Append("[ProductID],[OrderID],[ProductNum]");
			Sql.Append(")");
			Sql.Append(" values ");
			Sql.Append("(");
            // A null field is written as 0, not NULL; a null model throws NullReferenceException
            // here.
            Sql.Append( model.ProductID == null ? 0 : model.ProductID);
            Sql.Append("," + (model.OrderID == null ? 0 : model.OrderID));
            Sql.Append("," + (model.ProductNum == null ? 0 : model.ProductNum));
            Sql.Append(")");
            OleDbHelper.ExecuteSql(Sql.ToString());
            // Always returns 0, whatever the insert did; it is neither the new id nor a row count.
            return 0;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Model.OrderProduct model)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("UPDATE [OrderProduct] SET ");
			// Each non-null field adds "column=value,"; the last comma is trimmed below. Example:
			// only ProductNum=3 with OrderProductID=7 gives "UPDATE [OrderProduct] SET
			// [ProductNum]=3 WHERE [OrderProductID]=7".
			Sql.Append(model.ProductID == null ? "" : "[ProductID]=" + model.ProductID + ",");
			Sql.Append(model.OrderID == null ? "" : "[OrderID]=" + model.OrderID + ",");
			Sql.Append(model.ProductNum == null ? "" : "[ProductNum]=" + model.ProductNum + ",");
			if(Sql.ToString().LastIndexOf(",")==Sql.Length-1)
			{
				Sql.Remove(Sql.Length-1,1);
			}
			Sql.Append(" WHERE [OrderProductID]="+ model.OrderProductID);
			OleDbHelper.ExecuteSql(Sql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow,string upvalue,string set,string value)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("UPDATE [OrderProduct] SET ");
			// The column names uprow and set go into brackets just as given; only the values pass
			// through Filter.CheckSQL and are quoted.
			Sql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
			Sql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");
			OleDbHelper.ExecuteSql(Sql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow,string upvalue,string set,int value)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("UPDATE [OrderProduct] SET ");
			Sql.Append("["+uprow+"]='"+Filter.CheckSQL(upvalue)+"'");
			// In the int overloads the number goes in without quotes; the argument types choose
			// the overload.
			Sql.Append(" WHERE ["+set+"]="+value+"");
			OleDbHelper.ExecuteSql(Sql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow,int upvalue,string set,int value)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("UPDATE [OrderProduct] SET ");
			Sql.Append("["+uprow+"]="+upvalue+"");
			Sql.Append(" WHERE ["+set+"]="+value+"");
			OleDbHelper.ExecuteSql(Sql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow,int upvalue,string set,string value)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("UPDATE [OrderProduct] SET ");
			Sql.Append("["+uprow+"]="+upvalue+"");
			Sql.Append(" WHERE ["+set+"]='"+Filter.CheckSQL(value)+"'");
			OleDbHelper.ExecuteSql(Sql.ToString());
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(Model.OrderProduct model, string Include)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.Append("DELETE FROM [OrderProduct] ");

            // With a null model no WHERE is written, so the statement covers every row unless
            // Include brings its own condition.
            if (model != null) { Sql.Append(" WHERE 1=1 ");
            Sql.Append(model.OrderProductID == null ? "" : " AND [OrderProductID]=" + model.OrderProductID);
            Sql.Append(model.ProductID == null ? "" : " AND [ProductID]=" + model.ProductID);
            Sql.Append(model.OrderID == null ? "" : " AND [OrderID]=" + model.OrderID);
            Sql.Append(model.ProductNum == null ? "" : " AND [ProductNum]=" + model.ProductNum);
            }

            if (Include != null)
            {
                // Include is added word for word after the filters, so when a model is given it
                // must read as a further "AND ..." clause.
                Sql.Append("  " + Include);
            }
            // Returns whatever OleDbHelper.ExecuteSql returns for the statement.
            return OleDbHelper.ExecuteSql(Sql.ToString());
        }

        /// <summary>
        /// 根据字段名删除数据
        /// </summary>
        public int Delete(string Set,int Value)
        {
            StringBuilder Sql=new StringBuilder();
            Sql.Append("DELETE FROM [OrderProduct] ");
            Sql.Append(" WHERE ["+Set+"]="+Value);
            return OleDbHelper.ExecuteSql(Sql.ToString());
        }

        /// <summary>
        /// 根据字段名删除数据
        /// </summary>
        public int Delete(string Set,string Value)
        {
            StringBuilder Sql=new StringBuilder();
            Sql.Append("DELETE FROM [OrderProduct] ");
            // The string overload quotes the value after Filter.CheckSQL; the int overload above
            // leaves it bare.
            Sql.Append(" WHERE ["+Set+"]='"+Filter.CheckSQL(Value)+"'");
            return OleDbHelper.ExecuteSql(Sql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.OrderProduct GetModel(int OrderProductID)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("SELECT * FROM [OrderProduct] ");
			Sql.Append("WHERE [OrderProductID]="+OrderProductID);
			Model.OrderProduct model=new Model.OrderProduct();
			DataSet ds=OleDbHelper.Query(Sql.ToString());
            // The id is set before the row check, but when no row matches the method returns null,
            // so this value only survives when a row is found.
            model.OrderProductID = OrderProductID;
            if (ds.Tables[0].Rows.Count > 0)
			{

                // Each column goes through ToString and then Convert.ToInt32; a DBNull column
                // becomes "" and makes Convert.ToInt32 throw FormatException.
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
        /// 获取某一字段值
        /// </summary>
        public string GetString(string get, string set, string value)
        {
            // Selects the column named by get from the rows where the column set equals value;
            // what comes back for no rows or several rows is up to OleDbHelper.GetString.
            string Sql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetString(Sql);
        }

        /// <summary>
        /// 获取某一字段值
        /// </summary>
        public string GetString(string get, string set, int value)
        {
            string Sql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]=" + value + "";
            return OleDbHelper.GetString(Sql);
        }

        /// <summary>
        /// 获取某一字段值
        /// </summary>
        public int GetInt(string get, string set, string value)
        {
            string Sql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]='" + Filter.CheckSQL(value) + "'";
            return OleDbHelper.GetInt(Sql);
        }

        /// <summary>
        /// 获取某一字段值
        /// </summary>
        public int GetInt(string get, string set, int value)
        {
            // Same lookup as above, but with an unquoted integer match and an integer result from
            // OleDbHelper.GetInt.
            string Sql = "SELECT [" + get + "] FROM [OrderProduct] WHERE [" + set + "]=" + value + "";
            return OleDbHelper.GetInt(Sql);
        }
		
	/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(string topNum, string strWhere, string order, int PageIndex, int PageSize)
		{
			StringBuilder Sql=new StringBuilder();
			Sql.Append("SELECT ");
			if (!string.IsNullOrEmpty(topNum))
			{
                // topNum goes into the text as given, so it must be a number in text form.
                Sql.Append("TOP " + topNum);
			}
			Sql.Append(" * FROM [OrderProduct] ");
			if(!string.IsNullOrEmpty(strWhere))
			{
				// strWhere comes after "WHERE 1=1 ", so it must begin with AND; paging is left to
				// OleDbHelper.GetTable with PageIndex and PageSize.
				Sql.Append(" WHERE 1=1 "+strWhere);
			}
			if(!string.IsNullOrEmpty(order))
			{
				Sql.Append(" ORDER BY "+order);
			}
            return OleDbHelper.GetTable(Sql.ToString(), PageIndex, PageSize);
		}

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataTable GetList(Model.OrderProduct model, int? Top, string Key, string Include, string Order, int? PageIndex, int? PageSize)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.Append("SELECT ");
            
            // Paging takes priority: TOP PageSize when Top is null and both page values are set;
            // TOP Top only when neither page value is set; in any other mix no TOP is written.
            if (Top == null && PageSize != null && PageIndex != null)
            {
                Sql.Append(" TOP "+ PageSize);
            }else if(Top != null  && PageIndex == null && PageSize == null)
            {
                Sql.Append(" TOP " + Top);            
            }
            if (Validator.IsEmpty(Order))
            {
                // With no order given, rows come newest id first, and both the outer query and the
                // paging subquery use that order.
                Order = " ORDER BY [OrderProduct].[OrderProductID] DESC ";
            }
            else
            {
                Order = " ORDER BY " + Order;
            }
            
            Sql.Append("  *  ");
            Sql.Append("  FROM [OrderProduct] ");
            
            string Conditions = "";
            if (model != null)
            {
                StringBuilder SqlWhere = new StringBuilder();
                SqlWhere.Append(model.OrderProductID == null ? "" : " AND [OrderProduct].[OrderProductID]=" + model.OrderProductID);
                SqlWhere.Append(model.ProductID == null ? "" : " AND [OrderProduct].[ProductID]=" + model.ProductID);
                SqlWhere.Append(model.OrderID == null ? "" : " AND [OrderProduct].[OrderID]=" + model.OrderID);
                SqlWhere.Append(model.ProductNum == null ? "" : " AND [OrderProduct].[ProductNum]=" + model.ProductNum);
            
                Conditions = SqlWhere.ToString();
            }

            string AndKey = "";
            // The keyword clause is kept in its own string so the same text goes into both the
            // subquery and the outer WHERE.
            if (!Validator.IsEmpty(Key)) {
                StringBuilder andkey = new StringBuilder();
                andkey.Append(" AND ");
                andkey.Append("(");
                andkey.Append(" 1=0 "); // 本表没有文本列，关键词不匹配任何记录
                andkey.Append(")");
                 
                AndKey = andkey.ToString();
            }
            // PageIndex counts from 0. Example: PageIndex=2 and PageSize=10 give an outer TOP 10
            // and a subquery TOP 20; the 20 ids that come first under the same filters and order
            // are excluded, which leaves rows 21–30. The subquery must keep the same Conditions,
            // AndKey, Include and Order as the outer query, or the pages will shift.
            if (PageIndex != null && PageSize != null)
            {
                if (PageIndex == 0)
                {
                    Sql.Append(" WHERE 1=1");
                }
                else
                {
                    Sql.Append(" WHERE [OrderProduct].[OrderProductID] NOT IN (SELECT TOP " + PageIndex * PageSize + " [OrderProductID] FROM [OrderProduct] WHERE 1=1 " + Conditions + AndKey + Include + Order + ")");
                }
            }
            else
            {
                Sql.Append(" WHERE 1=1");
            }
            // Include follows the model filters and the key clause, so it must begin with AND;
            // Order is never empty here.
            Sql.Append(Conditions + AndKey + Include + Order);

			return OleDbHelper.GetTable(Sql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(Model.OrderProduct model, string Key, string Include)
        {
            StringBuilder Sql = new StringBuilder();
            Sql.Append("SELECT COUNT (*)  FROM [OrderProduct] ");

            // WHERE is added only when something may follow it; a model with every field null
            // still gives a plain "WHERE 1=1", which changes nothing.
            if (model != null || !Validator.IsEmpty(Key) || !Validator.IsEmpty(Include))
            {
                Sql.Append(" WHERE 1=1 ");
            }

            if (model != null)
            {
                Sql.Append(model.OrderProductID == null ? "" : " AND [OrderProduct].[OrderProductID]=" + model.OrderProductID);
                Sql.Append(model.ProductID == null ? "" : " AND [OrderProduct].[ProductID]=" + model.ProductID);
                Sql.Append(model.OrderID == null ? "" : " AND [OrderProduct].[OrderID]=" + model.OrderID);
                Sql.Append(model.ProductNum == null ? "" : " AND [OrderProduct].[ProductNum]=" + model.ProductNum);
            }
            if (!Validator.IsEmpty(Key))
            {
                Sql.Append(" AND ");
                Sql.Append("(");
                Sql.Append(" 1=0 "); // 本表没有文本列，关键词不匹配任何记录
                Sql.Append(")");
            }
            if (!Validator.IsEmpty(Include))
            {
                Sql.Append("  " + Include);
            }
            Object objCount = OleDbHelper.GetSingle(Sql.ToString());
            // A null or DBNull result counts as 0; any other value is parsed from its text.
            if (object.Equals(objCount, null) || object.Equals(objCount, DBNull.Value))
            {
                return 0;
            }
            else
            {
                return int.Parse(objCount.ToString());
            }
        }

		#endregion  BasicMethod
	}
}
