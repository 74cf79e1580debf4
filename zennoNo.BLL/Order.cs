/*
 * Business-layer wrapper for order records. Each instance takes its data-access object from
 * FOrder.CreateOrder() and passes most calls straight through to it. Overloads that take only an
 * ID match on the OrderID column, and overloads that take a bool order turn it into "OrderID ASC"
 * or "OrderID DESC". Some results are built here. First-row GetInt and GetString read a single
 * column from a list query. Delete with a keyword loops over the matched rows and deletes each by
 * OrderID. The linked GetList adds member, client and linkman names, looked up through Member,
 * Client and ClientLinkman for every row.
 */
using System;
using System.Data;
using zennoNo.Common;
using StringHelper = zennoNo.Common.StringHelper;
using zennoNo.IDAL;
using zennoNo.Factory;
using zennoNo.Model;

namespace zennoNo.BLL
{	
	public class Order 
	{
	    /// <summary>
	    /// Set by the factory each time an Order is constructed. Each Order instance therefore has
	    /// its own data-access object, and no method replaces it.
	    /// </summary>
	    private readonly IOrder dal = FOrder.CreateOrder();
		public Order(){}
		
		#region  基本方法
		
		/// <summary>
		/// 获取最大ID
		/// </summary>
	    public int GetMaxId()
	    {
		return dal.GetMaxId();
	    }



		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(zennoNo.Model.Order model)
		{
			return dal.Exists(model);
		}




		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.Order model)
		{
			return dal.Add(model);
		}



		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.Order model)
		{
			
			dal.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, string updata, int ID)
		{
			
			// OrderID is the fixed match column. For example, Update("State", "done", 12) reaches
			// the data layer as dal.Update("State", "done", "OrderID", 12).
			dal.Update(uprow,updata,"OrderID",ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, int updata, int ID)
		{
			
			// Int-valued counterpart of the overload above; it selects the data layer's int
			// overload.
			dal.Update(uprow,updata,"OrderID",ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, string updata,string set,  string value)
		{
			
			// Both the column to change and the column to match come from the caller, so rows can
			// be matched on any column, not only OrderID.
			dal.Update(uprow,updata ,set ,value );
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, string updata,string set,  int value)
		{
			
			dal.Update(uprow, updata ,set ,value );
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, int updata,string set,  int value)
		{
			
			dal.Update(uprow, updata ,set , value );
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, int updata,string set,  string value)
		{
			
			dal.Update(uprow, updata, set , value );
		}





		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int OrderID)
		{			
			// The keyword Delete sums the values returned here to report how many rows it removed.
			return dal.Delete("OrderID",OrderID);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string set, int value)
		{			
			return dal.Delete(set,value);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(string set, string value)
		{			
			return dal.Delete(set,value);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(zennoNo.Model.Order model)
		{			
			// Same call that Delete(model, null, null) ends in, since an empty key goes straight
			// to dal.Delete(model, include).
			return dal.Delete(model, null);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(zennoNo.Model.Order model, string key, string include)
		{			
			// With a null or empty key, deletion uses the model and include alone. With a key, the
			// list query runs without top, order or paging, and each matched OrderID is deleted
			// separately. Four matches make four Delete(int) calls, and their returns are added
			// up; no match returns 0.
			if (!string.IsNullOrEmpty(key))
			{
				int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
				// Convert.ToInt32 throws if a row's OrderID is DBNull, so every matched row needs
				// an OrderID that converts to int.
				foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["OrderID"]));
				return count;
			}
			return dal.Delete(model, include);
		}



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.Order GetModel(int OrderID)
		{
			
			return dal.GetModel(OrderID);
		}
	#region 以下类似 GetString("Name",ID);



		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, string set, string value)
		{
			// get is the column read and set is the column matched; the ID-only overloads below
			// fix set to OrderID.
			return dal.GetString(get, set, value);
		}



		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, string set, int value)
		{
			return dal.GetString(get, set, value);
		}



		/// <summary>
		/// if exist return int
		/// </summary>
		public int GetInt(string get, string set, string value)
		{
			return dal.GetInt(get, set, value);
		}



		/// <summary>
		/// if exist return int
		/// </summary>
        public int GetInt(string get, string set, int value)
		{
			return dal.GetInt(get, set, value);
		}




		/// <summary>
		/// if exist return int
		/// </summary>
		public int GetInt(string get, string ID)
		{
			// The string ID is handed to the data layer's string overload as is, matched on
			// OrderID.
			return dal.GetInt(get, "OrderID", ID);
		}
		/// <summary>
		/// if exist return int
		/// </summary>
		public int GetInt(string get, int ID)
		{
			return dal.GetInt(get, "OrderID", ID);
		}
		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, string ID)
		{
			return dal.GetString(get, "OrderID", ID);
		}
		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, int ID)
		{
			return dal.GetString(get, "OrderID", ID);
		}
	#endregion
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string top,string strwhere,string order,int PageIndex,int PageSize)
		{
			// Takes top, where and order as raw strings and skips the model filter that the other
			// list overloads use.
			return dal.GetList(top, strwhere,order,PageIndex,PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model, int? top, string key, string include, string order)
		{
            return dal.GetList(model, top, key, include, order, null, null);
		}



		/// <summary>
		/// 获得第一行数据列表中指定的列，返回int型数据
		/// </summary>
        public int GetInt(string get, zennoNo.Model.Order model, string key, string include, string order)
		{
            // Reads only the first row of an unpaged query, so the order text picks the row. An
            // empty result returns 0, which is the same value a first row yielding 0 gives.
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
			if (dt.Rows.Count > 0)
			{
				// A get name that is not a column of the table makes the DataRow indexer throw.
				return StringHelper.Filter.ToInt(dt.Rows[0][get]);
			}
			else
			{
				return 0;
			}
		}
        
		/// <summary>
		/// 获得第一行数据列表中指定的列，返回string型数据
		/// </summary>
        public string GetString(string get, zennoNo.Model.Order model, string key, string include, string order)
		{
            // An empty result returns null, but a DBNull value in the first row returns an empty
            // string through DBNull.ToString.
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
			if (dt.Rows.Count > 0)
			{
				return (dt.Rows[0][get].ToString());
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model)
		{
            return dal.GetList(model, null, null, null, null, null, null);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model, int top, bool order)
        {
            // true gives "OrderID ASC" and false gives "OrderID DESC"; top is passed unchanged.
            if (order)
            {
                return dal.GetList(model, top, null, null, "OrderID ASC", null, null);
            }
            else
            {
                return dal.GetList(model, top, null, null, "OrderID DESC", null, null);
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList()
		{
			// All nulls give every order unfiltered and unpaged.
			return dal.GetList(null, null, null, null, null, null, null);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model, int? top, string key, string include, string order, int? PageIndex, int? PageSize)
		{
            return dal.GetList(model, top, key, include, order, PageIndex, PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model, string key, string include, string order, int PageIndex, int PageSize)
		{
            return dal.GetList(model, null, key, include, order, PageIndex, PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(string key, int PageIndex, int PageSize)
		{
            // Keyword-only paging with no model filter, sorted by OrderID descending.
            return dal.GetList(null, null, key, null, "OrderID DESC", PageIndex, PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model, bool order, int PageIndex, int PageSize)
		{
            if (order)
            {
                return dal.GetList(model, null, null, null, "OrderID ASC", PageIndex, PageSize);
            }
            else
            {
                return dal.GetList(model, null, null, null, "OrderID DESC", PageIndex, PageSize);
            }
		}

		/// <summary>
		/// 获得符合条件的数据行数
		/// </summary>
        public int GetCount(zennoNo.Model.Order model, string Key, string Include)
		{
            // Same filter arguments the list overloads take, without top, order or paging.
            return dal.GetCount(model, Key, Include);
		}
		/// <summary>
		/// 获得数据总行数
		/// </summary>
		public int GetCount()
		{
			return dal.GetCount(null, null, null);
		}
		/// <summary>
		/// 获得数据列表（带会员、客户及联系人名称）
		/// </summary>
        public DataTable GetList(zennoNo.Model.Order model, int? top, string key, string include, string order, int? PageIndex, int? PageSize, bool isLink)
		{
            // Without isLink this table goes back unchanged.
            DataTable dt = dal.GetList(model, top, key, include, order, PageIndex, PageSize);

            if (isLink)
            {
                // All three name columns are added before Clone so the new table has them and the
                // copied ItemArray lines up with its columns.
                dt.Columns.Add("Member_Name", Type.GetType("System.String"));
                dt.Columns.Add("Client_Name", Type.GetType("System.String"));
                dt.Columns.Add("ClientLinkman_Name", Type.GetType("System.String"));
                // Clone gives the empty schema, including the three new columns, and each row is
                // then rebuilt from its ItemArray.
                DataTable dt_new = dt.Clone();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt_new.NewRow();
                    dr.ItemArray = dt.Rows[i].ItemArray;
                    // The Member class in this document fixes MemberID for GetString(string, int).
                    // A row with MemberID 5 therefore leads to dal.GetString("Name", "MemberID",
                    // 5) on a new Member instance.
                    dr["Member_Name"] = new Member().GetString("Name", Convert.ToInt32(dt.Rows[i]["MemberID"].ToString()));
                    // ClientID and ClientLinkManID are read through their string form and
                    // converted to int before lookup.
                    dr["Client_Name"] = new Client().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClientID"].ToString()));
                    // Each row makes three lookups on three new objects, so a 20-row page means 60
                    // lookup calls.
                    dr["ClientLinkman_Name"] = new ClientLinkman().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClientLinkManID"].ToString()));
                    dt_new.Rows.Add(dr);
                }
                // Rows come back in the order of the source table.
                return dt_new;
            }
            else
            {
                return dt;
            }
		}

        #endregion  成员方法
    }
}
