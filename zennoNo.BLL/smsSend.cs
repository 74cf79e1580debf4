/*
 * Business-layer wrapper over the smsSend table's data-access object. Most methods pass straight
 * to dal, adding smsSendID as the key or sort column where the caller supplies only an ID or an
 * order flag. Keyword deletion lists the matching rows, then deletes each by smsSendID and sums
 * the counts. The C_Update pair forwards to data-layer methods of the same name. The isLink
 * GetList copies the list into a table with Member, ClientLinkman and Order name columns filled by
 * per-row lookups through those classes. The dal instance made at construction is the only state.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace zennoNo.BLL
{
	/// <summary>
	/// 表smsSend的管理层
	/// </summary>
	public class smsSend
	{
		/// <summary>
		/// Obtained from the factory once per smsSend object and used by every method.
		/// </summary>
		private readonly zennoNo.IDAL.IsmsSend dal = zennoNo.Factory.FsmsSend.CreatesmsSend();
		public smsSend()
		{
		}

		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		public bool Exists(zennoNo.Model.smsSend model)
		{
			return dal.Exists(model);
		}

		public int Add(zennoNo.Model.smsSend model)
		{
			return dal.Add(model);
		}

		public void Update(zennoNo.Model.smsSend model)
		{
			dal.Update(model);
		}

        /// <summary>
        /// These overloads always target smsSendID. The set/value overloads instead forward
        /// whichever column and value the caller supplies.
        /// </summary>
        public void Update(string uprow, string updata, int ID)
        {
            dal.Update(uprow, updata, "smsSendID", ID);
        }

        public void Update(string uprow, int updata, int ID)
        {
            dal.Update(uprow, updata, "smsSendID", ID);
        }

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
        /// Returns the data layer's delete count directly.
        /// </summary>
        public int Delete(int smsSendID)
        {
            return dal.Delete("smsSendID", smsSendID);
        }

        public int Delete(string set, int value)
        {
            return dal.Delete(set, value);
        }

        public int Delete(string set, string value)
        {
            return dal.Delete(set, value);
        }

        public int Delete(zennoNo.Model.smsSend model)
        {
            return dal.Delete(model, null);
        }

        /// <summary>
        /// A null or empty key means one data-layer Delete with model and include, key unused. A
        /// non-empty key means an unpaged, unlimited GetList followed by a Delete(int) for every
        /// row returned.
        /// </summary>
        public int Delete(zennoNo.Model.smsSend model, string key, string include)
        {
            if (!string.IsNullOrEmpty(key))
            {
                int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
                // Matches are materialized before the loop, so deletions do not affect iteration.
                // The total sums each call's count, e.g. five matches at 1 each return 5. A
                // failure partway leaves prior deletions in place.
                foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["smsSendID"]));
                return count;
            }
            return dal.Delete(model,include);
        }

        public zennoNo.Model.smsSend GetModel(int smsSendID)
		{
			
			return dal.GetModel(smsSendID);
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

        public int GetInt(string get, string ID)
        {
            return dal.GetInt(get, "smsSendID", ID);
        }

        public int GetInt(string get, int ID)
        {
            return dal.GetInt(get, "smsSendID", ID);
        }

        public string GetString(string get, string ID)
        {
            return dal.GetString(get, "smsSendID", ID);
        }

        public string GetString(string get, int ID)
        {
            return dal.GetString(get, "smsSendID", ID);
        }

		public DataTable GetList(string top, string strwhere, string order, int PageIndex, int PageSize)
		{
			return dal.GetList(top, strwhere, order, PageIndex, PageSize);
		}

		public DataTable GetList(zennoNo.Model.smsSend model, Nullable<int> top, string key, string include, string order)
		{
			return dal.GetList(model, top, key, include, order, null, null);
		}

        /// <summary>
        /// Takes column get from the first row as ordered by order. An empty list gives 0, which
        /// also stands for a stored 0. An unknown column name throws ArgumentException.
        /// </summary>
        public int GetInt(string get, zennoNo.Model.smsSend model, string key, string include, string order)
        {
            DataTable dt= dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0)
            {
                return 0;
            }
            return zennoNo.Common.StringHelper.Filter.ToInt(dt.Rows[0][get]);
        }

        /// <summary>
        /// Null means no row matched, while an empty string can mean a DBNull cell, via
        /// DBNull.ToString.
        /// </summary>
        public string GetString(string get, zennoNo.Model.smsSend model, string key, string include, string order)
        {
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return dt.Rows[0][get].ToString();
        }

		public DataTable GetList(zennoNo.Model.smsSend model)
		{
			return dal.GetList(model, null, null, null, null, null, null);
		}

        /// <summary>
        /// true orders by smsSendID ascending and false descending.
        /// </summary>
        public DataTable GetList(zennoNo.Model.smsSend model, int top, bool order)
        {
            if (order)
            {
                return dal.GetList(model, top, null, null, "smsSendID ASC", null, null);
            }
            else
            {
                return dal.GetList(model, top, null, null, "smsSendID DESC", null, null);
            }
        }

		public DataTable GetList()
		{
			return dal.GetList(null, null, null, null, null, null, null);
		}
        

		public DataTable GetList(zennoNo.Model.smsSend model, Nullable<int> top, string key, string include, string order, Nullable<int> PageIndex, Nullable<int> PageSize)
		{
			return dal.GetList(model, top, key, include, order, PageIndex, PageSize);
		}

        public DataTable GetList(zennoNo.Model.smsSend model, string key, string include, string order, int PageIndex, int PageSize)
        {
            return dal.GetList(model, null, key, include, order, PageIndex, PageSize);
        }

        /// <summary>
        /// Keyword-only listing, highest smsSendID first.
        /// </summary>
        public DataTable GetList(string key, int PageIndex, int PageSize)
        {
            return dal.GetList(null, null, key, null, "smsSendID DESC", PageIndex, PageSize);
        }

        public DataTable GetList(zennoNo.Model.smsSend model, bool order, int PageIndex, int PageSize)
        {
            if (order)
            {
                return dal.GetList(model, null, null, null, "smsSendID ASC", PageIndex, PageSize);
            }
            else
            {
                return dal.GetList(model, null, null, null, "smsSendID DESC", PageIndex, PageSize);
            }
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetCount(zennoNo.Model.smsSend model, string Key, string Include)
        {
            return dal.GetCount(model, Key, Include);
        }
        public int GetCount()
        {
            return dal.GetCount(null, null, null);
        }
        /// <summary>
        /// Hands value to the data layer's C_Update with no checks here; the second overload also
        /// passes senddate as given.
        /// </summary>
        public void C_Update(int value)
        {
            dal.C_Update(value);
        }
        public void C_Update(string senddate, int value)
        {
            dal.C_Update(senddate, value);
        }


        /// <summary>
        /// 得到一个对象链接的模型
        /// </summary>
        public DataTable GetList(zennoNo.Model.smsSend model, Nullable<int> top, string key, string include, string order, Nullable<int> PageIndex, Nullable<int> PageSize, bool isLink)
        {
            // With isLink false the table returns unchanged. With it true, three string columns
            // are added before Clone so the empty copy tb has them. Each row's values, including
            // the three new DBNull cells, are copied in before those cells are filled.
            DataTable dt = dal.GetList(model, top, key, include, order, PageIndex, PageSize);
            if (isLink)
            {
                dt.Columns.Add("Member_Name", System.Type.GetType("System.String"));
                dt.Columns.Add("ClientLinkman_Name", System.Type.GetType("System.String"));
                dt.Columns.Add("Order_OrderNo", System.Type.GetType("System.String"));
                DataTable tb = dt.Clone();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = tb.NewRow();
                    row.ItemArray = dt.Rows[i].ItemArray;
                    // Three lookups per row, each on a new BLL object, so 20 rows cost 60 extra
                    // calls. Note the column read is ClientLinkManID. A DBNull MemberID,
                    // ClientLinkManID or OrderID becomes an empty string, making Convert.ToInt32
                    // throw FormatException and abort the whole list.
                    row["Member_Name"] = new zennoNo.BLL.Member().GetString("Name", Convert.ToInt32(dt.Rows[i]["MemberID"].ToString()));
                    row["ClientLinkman_Name"] = new zennoNo.BLL.ClientLinkman().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClientLinkManID"].ToString()));
                    row["Order_OrderNo"] = new zennoNo.BLL.Order().GetString("OrderNo", Convert.ToInt32(dt.Rows[i]["OrderID"].ToString()));
                    
 
                    tb.Rows.Add(row);
                }
                return tb;
            }
            else
            {
                return dt;
            }
        }
       
	}
}
