/*
 * Provides the business-layer operations on member class records, and forwards every call to one
 * data-access object that a factory creates for each instance. Most methods pass their arguments
 * straight through. The ID-based overloads fill in the column name MemberClassID, and the ordered
 * list overloads build an ordering string on that column. The keyword delete and the two
 * single-value readers that take a model do more: they first run a filtered list query and then
 * act on the rows it returns. The instance keeps no state besides that data-access object.
 */
using System.Text;
using zennoNo.Model;
namespace zennoNo.BLL
{
	/// <summary>
	/// 业务处理层
	///</summary>
	public class MemberClass
	{		
 
		/// <summary>
		///外调方法
		/// </summary>
		private readonly zennoNo.IDAL.IMemberClass dal=zennoNo.Factory.FMemberClass.CreateMemberClass();

	    /// <summary>
		///构造函数
		/// </summary>
		public MemberClass()
		{
        }

 
		#region  执行方法

		/// <summary>
		/// 获取最大ID
		/// </summary>
		public int GetMaxId()
		{
		return dal.GetMaxId();
		}
		/// <summary>
		/// 是否存在
		/// </summary>
		public bool Exists(zennoNo.Model.MemberClass model)
		{
		return dal.Exists(model);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(zennoNo.Model.MemberClass model)
		{
		return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(zennoNo.Model.MemberClass model)
		{
		dal.Update(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(string uprow,string updata,int ID)
		{
		// The match column is fixed to MemberClassID, so ID selects a record by its ID. The
		// four-argument overloads let the caller match on another column.
		dal.Update(uprow,updata,"MemberClassID", ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(string uprow,int updata,int ID)
		{
		// Same as the string form, but the new value is an int, so the integer overload of the
		// data-access update is chosen.
		dal.Update(uprow,updata,"MemberClassID", ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(string uprow,string updata,string set,string value)
		{
		// The caller names both the column to write (uprow) and the column to match (set). The
		// next overloads differ only in whether updata and value are string or int.
		dal.Update(uprow,updata,set,value);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(string uprow,string updata,string set,int value)
		{
		dal.Update(uprow,updata,set,value);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(string uprow,int updata,string set,int value)
		{
		dal.Update(uprow,updata,set,value);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void  Update(string uprow,int updata,string set,string value)
		{
		dal.Update(uprow,updata,set,value);
		}
		/// <summary>
        /// 删除一条数据
		/// </summary>
		public int  Delete(int MemberClassID)
		{
	    // The int returned is whatever the data-access delete reports. The keyword delete below
	    // adds these results together.
	    return dal.Delete("MemberClassID", MemberClassID);
		}
		 
		/// <summary>
        /// 删除一条数据
		/// </summary>
		public int  Delete(string set,int value)
		{
	    return dal.Delete(set, value);
		}
		 
		/// <summary>
        /// 删除一条数据
		/// </summary>
		public int  Delete(string set,string value)
		{
	    return dal.Delete(set, value);
		}
		 
		/// <summary>
        /// 删除一条数据
		/// </summary>
		public int  Delete(zennoNo.Model.MemberClass model)
		{
        // Passes null for include, so the data-access delete gets only the model.
        return dal.Delete(model, null);
		}
		/// <summary>
        /// 删除一条数据
		/// </summary>
		public int Delete(zennoNo.Model.MemberClass model,string key,string include)
		{
             // A null or empty key skips the row-by-row path, and model and include go to a single
             // data-access delete.
             if (!string.IsNullOrEmpty(key))
             {
                 int count = 0; // 关键词由数据层的列表查询匹配，再按主键逐条删除
                 // The list call sends no top, order or paging. Each returned row's MemberClassID
                 // is converted to int and removed through Delete(int). Example: two matching rows
                 // that each report 1 return a count of 2.
                 foreach (System.Data.DataRow row in dal.GetList(model, null, key, include, null, null, null).Rows) count += Delete(System.Convert.ToInt32(row["MemberClassID"]));
                 return count;
             }
             return dal.Delete(model, include);
		}

		/// <summary>
		/// 得到一个实体
		/// </summary>
		public zennoNo.Model.MemberClass GetModel(int MemberClassID)
		{
		return dal.GetModel(MemberClassID);
		}


		/// <summary>
		/// 得到一个字符串
		/// </summary>
		public string GetString(string get,string set,string value)
		{
		return dal.GetString(get,set,value);
		}

		/// <summary>
		/// 得到一个字符串
		/// </summary>
		public string GetString(string get,string set,int value)
		{
		return dal.GetString(get,set,value);
		}

		/// <summary>
		/// 得到一个int类型的数字的值
		/// </summary>
		public int GetInt(string get,string set,string value)
		{
		return dal.GetInt(get,set,value);
		}

		/// <summary>
		/// 得到一个int类型的数字的值
		/// </summary>
		public int GetInt(string get,string set,int value)
		{
		return dal.GetInt(get,set,value);
		}

		/// <summary>
		/// 得到一个int类型的数字的值
		/// </summary>
		public int GetInt(string get,string ID)
		{
		// Reads column get from the row whose MemberClassID equals ID. The ID arrives as a string
		// and is forwarded as a string.
		return dal.GetInt(get,"MemberClassID", ID);
		}
		
		/// <summary>
		/// 得到一个int类型的数字的值
		/// </summary>
		public int GetInt(string get,int ID)
		{
		return dal.GetInt(get,"MemberClassID", ID);
		}
		
		/// <summary>
		/// 得到一个字符串
		/// </summary>
		public string GetString(string get,string ID)
		{
		return dal.GetString(get,"MemberClassID", ID);
		}
		
		/// <summary>
		/// 得到一个字符串
		/// </summary>
		public string GetString(string get,int ID)
		{
		return dal.GetString(get,"MemberClassID", ID);
		}

		/// <summary>
		/// 获取分页数据
		/// </summary>
		public System.Data.DataTable GetList(string top,string strwhere,string order,int PageIndex,int PageSize)
        {
		// Calls a different data-access overload that takes raw top, where and order strings
		// instead of a model. Their content is not checked here.
		return dal.GetList(top, strwhere, order,PageIndex,PageSize);
		}
 
		/// <summary>
		/// 获取经过筛选的记录
		/// </summary>
		public System.Data.DataTable GetList(zennoNo.Model.MemberClass model,int? top,string key,string include,string order)
		{
		// Same as the seven-argument GetList, with PageIndex and PageSize sent as null.
		return dal.GetList(model,top,key,include,order,null,null);
		}

		/// <summary>
		/// 得到一个int类型的数字的值
		/// </summary>
		public int GetInt(string get,zennoNo.Model.MemberClass model, string key, string include, string order)
		{
            // Runs the filtered list with no top and no paging, then reads only the first row.
            // Later rows are ignored, so pass an order when several records can match.
            System.Data.DataTable dt=dal.GetList(model,null,key,include,order,null,null);
            if (dt.Rows.Count == 0)
            {
                // An empty result gives 0, which a caller cannot tell apart from a stored 0.
                return 0;
            }
            else
            {
                // get must name a column of the returned table, or the DataRow indexer throws. The
                // cell is converted through Filter.ToInt.
                return zennoNo.Common.StringHelper.Filter.ToInt(dt.Rows[0][get]);
            }
        }

		/// <summary>
		///得到一个字符串
		/// </summary>
		public string GetString(string get,zennoNo.Model.MemberClass model, string key, string include, string order)
		{
            System.Data.DataTable dt=dal.GetList (model,null,key,include,order,null,null);
            if (dt.Rows.Count == 0)
            {
                // No matching row gives null here, while the int reader gives 0.
                return null;
            }
            else
            {
                // A database null cell becomes an empty string, because DBNull.ToString returns an
                // empty string.
                return dt.Rows[0][get].ToString();
            }
        }
		
		/// <summary>
		/// 得到所有实体
		/// </summary>
		public System.Data.DataTable GetList(zennoNo.Model.MemberClass model)
		{
		return dal.GetList(model,null,null,null,null,null,null);
		}
 
		/// <summary>
		/// 得到所有数据
		/// </summary>
		public System.Data.DataTable GetList(zennoNo.Model.MemberClass model,int top,bool order)
		{
			// true orders by MemberClassID ASC and false by MemberClassID DESC. top is always
			// sent; paging is not.
			if (order)
            {
                return dal.GetList(model, top, null, null, "MemberClassID ASC", null, null);
			}
			else
            {
                return dal.GetList(model,top, null,null,"MemberClassID DESC",null,null);
			}
		}
		/// <summary>
		/// No model, filter, limit, order or paging argument is passed to the data layer.
		/// </summary>
		public System.Data.DataTable GetList()
		{
		return dal.GetList(null,null,null,null,null,null,null);
		}
		
		/// <summary>
		/// 获取经过筛选的记录
		/// </summary>
		public System.Data.DataTable GetList(zennoNo.Model.MemberClass model,int? top,string key,string include,string order,int? PageIndex,int? PageSize)
		{
		return dal.GetList(model,top,key,include,order,PageIndex,PageSize);
		}
		
 
		/// <summary>
		/// 获取经过筛选的记录
		/// </summary>
		public System.Data.DataTable GetList(zennoNo.Model.MemberClass model,string key,string include,string order,int PageIndex,int PageSize)
		{
		return dal.GetList(model,null,key,include,order,PageIndex,PageSize);
		}
		
		/// <summary>
		/// 获取经过筛选的记录
		/// </summary>
		public System.Data.DataTable GetList(string key,int PageIndex,int PageSize)
		{
		// Keyword search with no model and a fixed MemberClassID DESC order.
		return dal.GetList(null,null,key,null,"MemberClassID DESC",PageIndex,PageSize);
		}


		/// <summary>
		/// 获取经过筛选的记录
		/// </summary>
		public System.Data.DataTable GetList(zennoNo.Model.MemberClass model,bool order,int PageIndex,int PageSize)
		{
			// Same ASC/DESC choice as the top-based overload, but with paging and no top.
			if (order)
			{
				return dal.GetList(model,null,null,null,"MemberClassID ASC",PageIndex,PageSize);
			}
			else
			{
				return dal.GetList(model,null,null,null,"MemberClassID DESC",PageIndex,PageSize);
			}
		}
 
		/// <summary>
		/// 获取符合条件的记录数
		/// </summary>
		public int GetCount(zennoNo.Model.MemberClass model,string Key,string Include)
		{
		// Takes the same model, key and include filters as GetList, so it can size a pager.
		// Example: 21 matches with PageSize 10 give 3 pages.
		return dal.GetCount(model,Key,Include);
		}
		
		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetCount()
		{
		// All three filters are null, so no filtering is requested.
		return dal.GetCount(null,null,null);
		}
   
		
		#endregion  执行方法
	}
}
