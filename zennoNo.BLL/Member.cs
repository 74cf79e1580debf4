/*
 * Business-layer wrapper for member records. Each instance gets its data-access object from
 * FMember.CreateMember(), and most methods pass their arguments straight to it. The overloads that
 * take a bare ID fix MemberID as the match column, and the ordered list overloads fix "MemberID
 * ASC" or "MemberID DESC" as the sort text. A few methods build their result here instead. The
 * first-row GetInt and GetString read one column from a list query. The keyword Delete removes
 * matched rows one at a time. The linked GetList adds a class-name column whose values come from
 * MemberClass.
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
	public class Member 
	{
	    /// <summary>
	    /// The initializer runs on every construction, so each Member instance works through its
	    /// own data-access object. Nothing else assigns the field.
	    /// </summary>
	    private readonly IMember dal = FMember.CreateMember();
		public Member(){}
		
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
        public bool Exists(zennoNo.Model.Member model)
		{
			return dal.Exists(model);
		}




		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.Member model)
		{
			return dal.Add(model);
		}



		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(zennoNo.Model.Member model)
		{
			
			dal.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, string updata, int ID)
		{
			
			// MemberID is the fixed match column here, so Update("Name", "x", 7) reaches the data
			// layer as dal.Update("Name", "x", "MemberID", 7).
			dal.Update(uprow,updata,"MemberID",ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, int updata, int ID)
		{
			
			// Same as the overload above, but the new value is an int, which selects the data
			// layer's int overload.
			dal.Update(uprow,updata,"MemberID",ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(string uprow, string updata,string set,  string value)
		{
			
			// Nothing is fixed here: the caller names both the column to change and the column to
			// match, so the match need not be on MemberID.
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
		public int Delete(int MemberID)
		{			
			// The keyword Delete below adds up these return values as its count.
			return dal.Delete("MemberID",MemberID);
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
		public int Delete(zennoNo.Model.Member model)
		{			
			// Equivalent to Delete(model, null, null): with no key, the four-argument Delete makes
			// this same call.
			return dal.Delete(model, null);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(zennoNo.Model.Member model, string key, string include)
		{			
			// A null or empty key skips the loop and deletes through the model and include alone.
			// With a key, the list query runs with no top, order or paging, so every matched row
			// is visited. Three matched rows give three Delete(int) calls, and the result is the
			// sum of their returns; no match gives 0.
			if (!string.IsNullOrEmpty(key))
			{
				int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
				// Each row's MemberID must convert to int, because Convert.ToInt32 throws on a
				// DBNull value.
				foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["MemberID"]));
				return count;
			}
			return dal.Delete(model, include);
		}



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public zennoNo.Model.Member GetModel(int MemberID)
		{
			
			return dal.GetModel(MemberID);
		}
	#region 以下类似 GetString("Name",ID);



		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, string set, string value)
		{
			// get names the column to read and set names the column to match. The bare-ID
			// overloads further down fix set to MemberID.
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
			// The ID is not converted here. It goes to the data layer's string-value overload,
			// still matched against MemberID.
			return dal.GetInt(get, "MemberID", ID);
		}
		/// <summary>
		/// if exist return int
		/// </summary>
		public int GetInt(string get, int ID)
		{
			return dal.GetInt(get, "MemberID", ID);
		}
		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, string ID)
		{
			return dal.GetString(get, "MemberID", ID);
		}
		/// <summary>
		/// if exist return string
		/// </summary>
		public string GetString(string get, int ID)
		{
			return dal.GetString(get, "MemberID", ID);
		}
	#endregion
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string top,string strwhere,string order,int PageIndex,int PageSize)
		{
			// Raw form: top, where text and order text go to the data layer as strings, with no
			// model filter.
			return dal.GetList(top, strwhere,order,PageIndex,PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Member model, int? top, string key, string include, string order)
		{
            return dal.GetList(model, top, key, include, order, null, null);
		}



		/// <summary>
		/// 获得第一行数据列表中指定的列，返回int型数据
		/// </summary>
        public int GetInt(string get, zennoNo.Model.Member model, string key, string include, string order)
		{
            // The query runs without top or paging, and only the first row is read, so the order
            // argument decides which row supplies the value. With no rows the result is 0, which a
            // caller cannot tell apart from a first row whose value yields 0.
            DataTable dt = dal.GetList(model, null, key, include, order, null, null);
			if (dt.Rows.Count > 0)
			{
				// get must be a column of the returned table; otherwise the DataRow indexer
				// throws.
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
        public string GetString(string get, zennoNo.Model.Member model, string key, string include, string order)
		{
            // With no rows this returns null, while a DBNull value in the first row gives an empty
            // string, because DBNull.ToString returns one.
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
        public DataTable GetList(zennoNo.Model.Member model)
		{
            return dal.GetList(model, null, null, null, null, null, null);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Member model, int top, bool order)
        {
            // true sorts by MemberID ascending and false by MemberID descending. top is passed on
            // as given.
            if (order)
            {
                return dal.GetList(model, top, null, null, "MemberID ASC", null, null);
            }
            else
            {
                return dal.GetList(model, top, null, null, "MemberID DESC", null, null);
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList()
		{
			// Null for every argument asks for the unfiltered, unpaged list.
			return dal.GetList(null, null, null, null, null, null, null);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Member model, int? top, string key, string include, string order, int? PageIndex, int? PageSize)
		{
            return dal.GetList(model, top, key, include, order, PageIndex, PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Member model, string key, string include, string order, int PageIndex, int PageSize)
		{
            return dal.GetList(model, null, key, include, order, PageIndex, PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(string key, int PageIndex, int PageSize)
		{
            // Keyword search with no model filter; the order text is fixed to "MemberID DESC".
            return dal.GetList(null, null, key, null, "MemberID DESC", PageIndex, PageSize);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataTable GetList(zennoNo.Model.Member model, bool order, int PageIndex, int PageSize)
		{
            if (order)
            {
                return dal.GetList(model, null, null, null, "MemberID ASC", PageIndex, PageSize);
            }
            else
            {
                return dal.GetList(model, null, null, null, "MemberID DESC", PageIndex, PageSize);
            }
		}

		/// <summary>
		/// 获得符合条件的数据行数
		/// </summary>
        public int GetCount(zennoNo.Model.Member model, string Key, string Include)
		{
            // Takes the same model, key and include that the list overloads take, with no top,
            // order or paging.
            return dal.GetCount(model, Key, Include);
		}
		/// <summary>
		/// 获得数据总行数
		/// </summary>
		public int GetCount()
		{
			// Uses the same null filter, key and include that GetList() passes for the unfiltered
			// list.
			return dal.GetCount(null, null, null);
		}
		/// <summary>
		/// 获得数据列表（带分类名称）
		/// </summary>
        public DataTable GetList(zennoNo.Model.Member model, int? top, string key, string include, string order, int? PageIndex, int? PageSize, bool isLink)
		{
            DataTable dt = dal.GetList(model, top, key, include, order, PageIndex, PageSize);

            if (isLink)
            {
                // The column is added to the source table before Clone, so the cloned schema has
                // it and the copied ItemArray lines up with it. The source table keeps the added
                // column as well.
                dt.Columns.Add("MemberClass_Name", Type.GetType("System.String"));
                // Clone copies columns but no rows, so each row is rebuilt in the loop.
                DataTable dt_new = dt.Clone();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt_new.NewRow();
                    dr.ItemArray = dt.Rows[i].ItemArray;
                    // A new MemberClass is created for each row, and Name is looked up by the
                    // row's ClassID read through its string form. A row with ClassID 3 gets the
                    // Name that MemberClass returns for 3.
                    dr["MemberClass_Name"] = new MemberClass().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClassID"].ToString()));
                    dt_new.Rows.Add(dr);
                }
                // Rows keep the source order; they differ from the source rows only in the filled
                // name column.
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
