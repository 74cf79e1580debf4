/*
 * Passes ClientLinkman operations through to a factory-made data-access object, fixing
 * ClientLinkManID as the match column wherever a bare ID or a boolean order is given. Keyword
 * deletion lists matching rows and deletes them one at a time by key. The model-based single-value
 * lookups read the first row of an unpaged list. One list overload can also add display names: it
 * widens the returned table with three string columns and fills them row by row through ID lookups
 * on the Client, Member and ClientLinkmanClass business classes.
 */
using System;
using System.Data;
using System.Text;
using zennoNo.IDAL;
using zennoNo.Model;
using zennoNo.Factory;
using zennoNo.Common.StringHelper;

namespace zennoNo.BLL{
    public class ClientLinkman
    {
        /// <summary>
        /// Each ClientLinkman instance calls the factory once and keeps the result for all of its
        /// methods.
        /// </summary>
        private readonly IClientLinkman dal = FClientLinkman.CreateClientLinkman();
        public ClientLinkman()
        { }


        public int GetMaxId()
        {
            return dal.GetMaxId();
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(zennoNo.Model.ClientLinkman model)
        {
            return dal.Exists(model);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(zennoNo.Model.ClientLinkman model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(zennoNo.Model.ClientLinkman model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// These are the four-argument updates below with the match column fixed to
        /// ClientLinkManID; the next overload takes an integer value instead of a string.
        /// </summary>
        public void Update(string uprow, string updata, int ID)
        {
            dal.Update(uprow, updata, "ClientLinkManID", ID);
        }


        public void Update(string uprow, int updata, int ID)
        {
            dal.Update(uprow, updata, "ClientLinkManID", ID);
        }


        /// <summary>
        /// Both uprow, the column written, and set, the column matched, are chosen by the caller
        /// and passed on unchanged.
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
        public int Delete(int ClientLinkManID)
        {

            // Matches on ClientLinkManID; the count returned is the data layer's, and the keyword
            // delete below adds these counts up.
            return dal.Delete("ClientLinkManID", ClientLinkManID);
        }
        public int Delete(string set, int value)
        {
            return dal.Delete(set, value);
        }
        public int Delete(string set, string value)
        {
            return dal.Delete(set, value);
        }
        public int Delete(zennoNo.Model.ClientLinkman model)
        {
            // Passes null for include, which matches what the keyword overload sends when its key
            // is empty.
            return dal.Delete(model, null);
        }
        /// <summary>
        /// Per-row counts are summed, so two matches reporting 1 each return 2, and a key that
        /// matches nothing returns 0. A null or empty key goes straight to the data layer's model
        /// delete with include, and key is not passed there.
        /// </summary>
        public int Delete(zennoNo.Model.ClientLinkman model, string key, string include)
        {
            if (!string.IsNullOrEmpty(key))
            {
                int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
                // A DBNull ClientLinkManID makes Convert.ToInt32 throw partway through the loop,
                // leaving earlier rows already deleted.
                foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["ClientLinkManID"]));
                return count;
            }
            return dal.Delete(model, include);
        }


        public zennoNo.Model.ClientLinkman GetModel(int ClientLinkManID)
        {
            return dal.GetModel(ClientLinkManID);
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
        /// The bare-ID reads look up column get in the row whose ClientLinkManID equals ID.
        /// </summary>
        public int GetInt(string get, string ID)
        {
            return dal.GetInt(get, "ClientLinkManID", ID);
        }
        public int GetInt(string get, int ID)
        {
            return dal.GetInt(get, "ClientLinkManID", ID);
        }
        public string GetString(string get, string ID)
        {
            return dal.GetString(get, "ClientLinkManID", ID);
        }
        public string GetString(string get, int ID)
        {
            return dal.GetString(get, "ClientLinkManID", ID);
        }


        /// <summary>
        /// The top, filter and order strings are not checked or changed here; they reach the data
        /// layer as given.
        /// </summary>
        public DataTable GetList(string top, string strwhere, string order, int PageIndex, int PageSize)
        {
            return dal.GetList(top, strwhere, order, PageIndex, PageSize);
        }
        public DataTable GetList(zennoNo.Model.ClientLinkman model, int? top, string key, string include, string order)
        {
            return dal.GetList(model, top, key, include, order, null, null);
        }
        /// <summary>
        /// Only the first row of the unpaged list is read, so order picks the row when several
        /// match. An empty result gives 0, the same as a stored 0, and an unknown get column throws
        /// ArgumentException.
        /// </summary>
        public int GetInt(string get, zennoNo.Model.ClientLinkman model, string key, string include, string order)
        {
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0) return 0;
            return Filter.ToInt(dt.Rows[0][get]);
        }
        /// <summary>
        /// No rows gives null, while a DBNull cell gives an empty string through DBNull.ToString.
        /// </summary>
        public string GetString(string get, zennoNo.Model.ClientLinkman model, string key, string include, string order)
        {
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0) return null;
            return dt.Rows[0][get].ToString();
        }

        public DataTable GetList(zennoNo.Model.ClientLinkman model)
        {
            return dal.GetList(model, null, null, null, null, null, null);
        }
        /// <summary>
        /// true sorts by ClientLinkManID ascending and false sorts descending, with no key, include
        /// or paging.
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientLinkman model, int top, Boolean order)
        {
            if (order)
            {
                return dal.GetList(model, top, null, null, "ClientLinkManID ASC", null, null);
            }
            else
            {
                return dal.GetList(model, top, null, null, "ClientLinkManID DESC", null, null);
            }
        }
        /// <summary>
        /// Every argument is null, so the data layer's defaults decide the filter, limit, order and
        /// paging.
        /// </summary>
        public DataTable GetList()
        {
            return dal.GetList(null, null, null, null, null, null, null);
        }
        public DataTable GetList(zennoNo.Model.ClientLinkman model, int? top, string key, string include, string order, int? PageIndex, int? PageSize)
        {
            return dal.GetList(model, top, key, include, order, PageIndex, PageSize);
        }
        public DataTable GetList(zennoNo.Model.ClientLinkman model, string key, string include, string order, int PageIndex, int PageSize)
        {
            return dal.GetList(model, null, key, include, order, PageIndex, PageSize);
        }
        /// <summary>
        /// Keyword search across all rows, highest ClientLinkManID first.
        /// </summary>
        public DataTable GetList(string key, int PageIndex, int PageSize)
        {
            return dal.GetList(null, null, key, null, "ClientLinkManID DESC", PageIndex, PageSize);
        }
        /// <summary>
        /// Paged form of the boolean ordering overload, with no top limit.
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientLinkman model, Boolean order, int PageIndex, int PageSize)
        {
            if (order)
            {
                return dal.GetList(model, null, null, null, "ClientLinkManID ASC", PageIndex, PageSize);
            }
            else
            {
                return dal.GetList(model, null, null, null, "ClientLinkManID DESC", PageIndex, PageSize);
            }
        }
        public int GetCount(zennoNo.Model.ClientLinkman model, string Key, string Include)
        {
            return dal.GetCount(model, Key, Include);
        }
        /// <summary>
        /// Counts with no model, key or include.
        /// </summary>
        public int GetCount()
        {
            return dal.GetCount(null, null, null);
        }
        #region ===========链接结果集==============
        /// <summary>
        /// With isLink false, the data layer's table is returned untouched. With true, the three
        /// columns are added to dt itself, Clone copies only that widened schema into dt2, and each
        /// row's values are copied across before its three names are filled in. Every row makes
        /// three separate lookups, each on a newly created business object, so a page of 20 rows
        /// makes 60 extra calls.
        /// </summary>
        public DataTable GetList(zennoNo.Model.ClientLinkman model, int? top, string key, string include, string order, int? PageIndex, int? PageSize, bool isLink)
        {
            DataTable dt = dal.GetList(model, top, key, include, order, PageIndex, PageSize);
            if (!isLink) return dt;
            // These columns are added before Clone so that dt2 has them; the copied ItemArray
            // leaves them empty until the lookups below set them.
            dt.Columns.Add("Client_Name", Type.GetType("System.String"));
            dt.Columns.Add("Member_Name", Type.GetType("System.String"));
            dt.Columns.Add("ClientLinkmanClass_Name", Type.GetType("System.String"));
            DataTable dt2 = dt.Clone();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt2.NewRow();
                dr.ItemArray = dt.Rows[i].ItemArray;
                // Each ID cell goes through ToString and then Convert.ToInt32, so a DBNull ID
                // becomes an empty string and throws FormatException, and the method then returns
                // no table at all.
                dr["Client_Name"] = new Client().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClientID"].ToString()));
                dr["Member_Name"] = new Member().GetString("Name", Convert.ToInt32(dt.Rows[i]["MemberID"].ToString()));
                dr["ClientLinkmanClass_Name"] = new ClientLinkmanClass().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClientLinkmanClassID"].ToString()));
                dt2.Rows.Add(dr);
            }
            return dt2;
        }
        #endregion
    }
}
