/*
 * Passes OrderProduct operations through to a data-access object made by its factory, filling in
 * defaults and using OrderProductID as the match and sort column for the ID and boolean-order
 * overloads. Deleting by keyword first lists the matching rows and then deletes them one at a time
 * by key, adding up the counts. Single-value lookups by model read column get from the first row
 * of an unpaged list, returning 0 or null when it is empty.
 */
using System;
using System.Data;
using System.Text;
using zennoNo.IDAL;
using zennoNo.Model;
using zennoNo.Factory;
using zennoNo.Common.StringHelper;

namespace zennoNo.BLL{
    public class OrderProduct
    {
        /// <summary>
        /// The factory runs once per OrderProduct instance, and all methods of that instance use
        /// the same object.
        /// </summary>
        private readonly IOrderProduct dal = FOrderProduct.CreateOrderProduct();
        public OrderProduct()
        { }


        public int GetMaxId()
        {
            return dal.GetMaxId();
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.OrderProduct model)
        {
            return dal.Exists(model);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.OrderProduct model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(zennoNo.Model.OrderProduct model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// These are the general updates below with set fixed to OrderProductID; the next overload
        /// writes an integer instead of a string.
        /// </summary>
        public void Update(string uprow, string updata, int ID)
        {
            dal.Update(uprow, updata, "OrderProductID", ID);
        }


        public void Update(string uprow, int updata, int ID)
        {
            dal.Update(uprow, updata, "OrderProductID", ID);
        }


        /// <summary>
        /// The written column (uprow) and the matched column (set) both come from the caller
        /// unchanged.
        /// </summary>
        public void Update(string uprow, string updata, string set, string value)
        {
            dal.Update(uprow, updata, set, value);
        }
        public void Update(string uprow, string updata, string set, int value)
        {
            dal.Update(uprow, updata, set, value);
        }
        public void Update(string uprow, int updata, string set, int value)
        {
            dal.Update(uprow, updata, set, value);
        }
        public void Update(string uprow, int updata, string set, string value)
        {
            dal.Update(uprow, updata, set, value);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int OrderProductID)
        {

            // Returns the data layer's count for this key, which the keyword delete sums.
            return dal.Delete("OrderProductID", OrderProductID);
        }
        public int Delete(string set, int value)
        {
            return dal.Delete(set, value);
        }
        public int Delete(string set, string value)
        {
            return dal.Delete(set, value);
        }
        public int Delete(zennoNo.Model.OrderProduct model)
        {
            // Passes null for include, as the keyword overload does on its no-key branch.
            return dal.Delete(model, null);
        }
        /// <summary>
        /// With a non-empty key, the counts from the per-row deletes add up, for example four
        /// matches of 1 each give 4, and no matches give 0. A null or empty key sends model and
        /// include to the data layer's delete without the key.
        /// </summary>
        public int Delete(zennoNo.Model.OrderProduct model, string key, string include)
        {
            if (!string.IsNullOrEmpty(key))
            {
                int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
                // Convert.ToInt32 throws on a DBNull OrderProductID, and rows deleted before that
                // point stay deleted.
                foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["OrderProductID"]));
                return count;
            }
            return dal.Delete(model, include);
        }


        public zennoNo.Model.OrderProduct GetModel(int OrderProductID)
        {
            return dal.GetModel(OrderProductID);
        }
        public string GetString(string get, string set, string value)
        {
            return dal.GetString(get, set, value);
        }
        public string GetString(string get, string set, int value)
        {
            return dal.GetString(get, set, value);
        }
        public int GetInt(string get, string set, string value)
        {
            return dal.GetInt(get, set, value);
        }
        public int GetInt(string get, string set, int value)
        {
            return dal.GetInt(get, set, value);
        }
        /// <summary>
        /// Reads column get where OrderProductID equals ID.
        /// </summary>
        public int GetInt(string get, string ID)
        {
            return dal.GetInt(get, "OrderProductID", ID);
        }
        public int GetInt(string get, int ID)
        {
            return dal.GetInt(get, "OrderProductID", ID);
        }
        public string GetString(string get, string ID)
        {
            return dal.GetString(get, "OrderProductID", ID);
        }
        public string GetString(string get, int ID)
        {
            return dal.GetString(get, "OrderProductID", ID);
        }


        /// <summary>
        /// The top, filter and order strings pass through unchanged with the page position.
        /// </summary>
        public DataTable GetList(string top, string strwhere, string order, int PageIndex, int PageSize)
        {
            return dal.GetList(top, strwhere, order, PageIndex, PageSize);
        }
        public DataTable GetList(zennoNo.Model.OrderProduct model, int? top, string key, string include, string order)
        {
            return dal.GetList(model, top, key, include, order, null, null);
        }
        /// <summary>
        /// Reads the first row only, so order chooses among several matches. No rows returns 0,
        /// just like a stored 0, and a get name that is not a column throws ArgumentException.
        /// </summary>
        public int GetInt(string get, zennoNo.Model.OrderProduct model, string key, string include, string order)
        {
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0) return 0;
            return Filter.ToInt(dt.Rows[0][get]);
        }
        /// <summary>
        /// An empty result returns null, while a DBNull cell returns an empty string.
        /// </summary>
        public string GetString(string get, zennoNo.Model.OrderProduct model, string key, string include, string order)
        {
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0) return null;
            return dt.Rows[0][get].ToString();
        }

        public DataTable GetList(zennoNo.Model.OrderProduct model)
        {
            return dal.GetList(model, null, null, null, null, null, null);
        }
        /// <summary>
        /// true sorts by OrderProductID ascending and false sorts descending.
        /// </summary>
        public DataTable GetList(zennoNo.Model.OrderProduct model, int top, Boolean order)
        {
            if (order)
            {
                return dal.GetList(model, top, null, null, "OrderProductID ASC", null, null);
            }
            else
            {
                return dal.GetList(model, top, null, null, "OrderProductID DESC", null, null);
            }
        }
        /// <summary>
        /// All seven arguments are null, leaving every choice to the data layer.
        /// </summary>
        public DataTable GetList()
        {
            return dal.GetList(null, null, null, null, null, null, null);
        }
        public DataTable GetList(zennoNo.Model.OrderProduct model, int? top, string key, string include, string order, int? PageIndex, int? PageSize)
        {
            return dal.GetList(model, top, key, include, order, PageIndex, PageSize);
        }
        public DataTable GetList(zennoNo.Model.OrderProduct model, string key, string include, string order, int PageIndex, int PageSize)
        {
            return dal.GetList(model, null, key, include, order, PageIndex, PageSize);
        }
        /// <summary>
        /// Keyword search over all rows, newest OrderProductID first.
        /// </summary>
        public DataTable GetList(string key, int PageIndex, int PageSize)
        {
            return dal.GetList(null, null, key, null, "OrderProductID DESC", PageIndex, PageSize);
        }
        /// <summary>
        /// Paged form of the boolean ordering overload, with no top limit.
        /// </summary>
        public DataTable GetList(zennoNo.Model.OrderProduct model, Boolean order, int PageIndex, int PageSize)
        {
            if (order)
            {
                return dal.GetList(model, null, null, null, "OrderProductID ASC", PageIndex, PageSize);
            }
            else
            {
                return dal.GetList(model, null, null, null, "OrderProductID DESC", PageIndex, PageSize);
            }
        }
        public int GetCount(zennoNo.Model.OrderProduct model, string Key, string Include)
        {
            return dal.GetCount(model, Key, Include);
        }
        /// <summary>
        /// Counts with model, key and include all null.
        /// </summary>
        public int GetCount()
        {
            return dal.GetCount(null, null, null);
        }
    }
}
