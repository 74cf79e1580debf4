/*
 * Business-layer wrapper over the SMSTemplate table's data-access object. Every method delegates
 * to dal, filling in SMSTemplateID as the key column for ID-based calls and as the sort column for
 * the flag-ordered lists. Deletion by keyword is done as a filtered list query followed by one
 * Delete per returned row. The first-row readers turn a list into a single value. No state is kept
 * apart from the dal instance made at construction.
 */
using System;
using System.Text;
using System.Data;

namespace zennoNo.BLL
{
	/// <summary>
	/// 表SMSTemplate的管理层
	/// </summary>
	public class SMSTemplate
	{
		/// <summary>
		/// One data-access object per SMSTemplate instance, obtained from the factory at
		/// construction.
		/// </summary>
		private readonly zennoNo.IDAL.ISMSTemplate dal = zennoNo.Factory.FSMSTemplate.CreateSMSTemplate();
		public SMSTemplate()
		{
		}

		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		public bool Exists(zennoNo.Model.SMSTemplate model)
		{
			return dal.Exists(model);
		}

		public int Add(zennoNo.Model.SMSTemplate model)
		{
			return dal.Add(model);
		}

		public void Update(zennoNo.Model.SMSTemplate model)
		{
			dal.Update(model);
		}

        /// <summary>
        /// The three-argument updates always match on SMSTemplateID. The four-argument ones forward
        /// a caller-chosen column set and its value.
        /// </summary>
        public void Update(string uprow, string updata, int ID)
        {
            dal.Update(uprow, updata, "SMSTemplateID", ID);
        }

        public void Update(string uprow, int updata, int ID)
        {
            dal.Update(uprow, updata, "SMSTemplateID", ID);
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
        /// Forwards the data layer's reported count unchanged.
        /// </summary>
        public int Delete(int SMSTemplateID)
        {
            return dal.Delete("SMSTemplateID", SMSTemplateID);
        }

        public int Delete(string set, int value)
        {
            return dal.Delete(set, value);
        }

        public int Delete(string set, string value)
        {
            return dal.Delete(set, value);
        }

        public int Delete(zennoNo.Model.SMSTemplate model)
        {
            return dal.Delete(model, null);
        }

        /// <summary>
        /// Only a non-empty key triggers the row-by-row path. With key null or empty, key is not
        /// passed on and the data layer deletes by model and include directly.
        /// </summary>
        public int Delete(zennoNo.Model.SMSTemplate model, string key, string include)
        {
            if (!string.IsNullOrEmpty(key))
            {
                int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
                // The DataTable holds every match before deletion starts, and count accumulates
                // each Delete(int) result; four matches reporting 1 each return 4. An exception
                // midway keeps the deletions already made.
                foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["SMSTemplateID"]));
                return count;
            }
            return dal.Delete(model,include);
        }

        public zennoNo.Model.SMSTemplate GetModel(int SMSTemplateID)
		{
			
			return dal.GetModel(SMSTemplateID);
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
            return dal.GetInt(get, "SMSTemplateID", ID);
        }

        public int GetInt(string get, int ID)
        {
            return dal.GetInt(get, "SMSTemplateID", ID);
        }

        public string GetString(string get, string ID)
        {
            return dal.GetString(get, "SMSTemplateID", ID);
        }

        public string GetString(string get, int ID)
        {
            return dal.GetString(get, "SMSTemplateID", ID);
        }

		public DataTable GetList(string top, string strwhere, string order, int PageIndex, int PageSize)
		{
			return dal.GetList(top, strwhere, order, PageIndex, PageSize);
		}

		public DataTable GetList(zennoNo.Model.SMSTemplate model, Nullable<int> top, string key, string include, string order)
		{
			return dal.GetList(model, top, key, include, order, null, null);
		}

        /// <summary>
        /// Column get of the first row, where order sets which row is first. An empty list returns
        /// 0, indistinguishable from a real 0. A missing column throws ArgumentException.
        /// </summary>
        public int GetInt(string get, zennoNo.Model.SMSTemplate model, string key, string include, string order)
        {
            DataTable dt= dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0)
            {
                return 0;
            }
            return zennoNo.Common.StringHelper.Filter.ToInt(dt.Rows[0][get]);
        }

        /// <summary>
        /// Returns null for no rows but an empty string for a DBNull value, since DBNull.ToString
        /// returns String.Empty.
        /// </summary>
        public string GetString(string get, zennoNo.Model.SMSTemplate model, string key, string include, string order)
        {
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return dt.Rows[0][get].ToString();
        }

		public DataTable GetList(zennoNo.Model.SMSTemplate model)
		{
			return dal.GetList(model, null, null, null, null, null, null);
		}

        /// <summary>
        /// true gives SMSTemplateID ascending, false descending.
        /// </summary>
        public DataTable GetList(zennoNo.Model.SMSTemplate model, int top, bool order)
        {
            if (order)
            {
                return dal.GetList(model, top, null, null, "SMSTemplateID ASC", null, null);
            }
            else
            {
                return dal.GetList(model, top, null, null, "SMSTemplateID DESC", null, null);
            }
        }

		public DataTable GetList()
		{
			return dal.GetList(null, null, null, null, null, null, null);
		}
        

		public DataTable GetList(zennoNo.Model.SMSTemplate model, Nullable<int> top, string key, string include, string order, Nullable<int> PageIndex, Nullable<int> PageSize)
		{
			return dal.GetList(model, top, key, include, order, PageIndex, PageSize);
		}

        public DataTable GetList(zennoNo.Model.SMSTemplate model, string key, string include, string order, int PageIndex, int PageSize)
        {
            return dal.GetList(model, null, key, include, order, PageIndex, PageSize);
        }

        /// <summary>
        /// Keyword-only search, largest SMSTemplateID first.
        /// </summary>
        public DataTable GetList(string key, int PageIndex, int PageSize)
        {
            return dal.GetList(null, null, key, null, "SMSTemplateID DESC", PageIndex, PageSize);
        }

        public DataTable GetList(zennoNo.Model.SMSTemplate model, bool order, int PageIndex, int PageSize)
        {
            if (order)
            {
                return dal.GetList(model, null, null, null, "SMSTemplateID ASC", PageIndex, PageSize);
            }
            else
            {
                return dal.GetList(model, null, null, null, "SMSTemplateID DESC", PageIndex, PageSize);
            }
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetCount(zennoNo.Model.SMSTemplate model, string Key, string Include)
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
