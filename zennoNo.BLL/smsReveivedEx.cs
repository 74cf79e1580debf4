/*
 * Extends the partial smsReveived class through its shared dal field with an update that takes
 * separate update and set models, and with a list query that can attach display names. When isLink
 * is false, the table from the data layer is returned as is. When isLink is true, the table is
 * rebuilt into a copy with three added text columns, filled for each row by lookups on Member,
 * ClientLinkman and Order.
 */
using System;
using System.Data;
using zennoNo.Model;
using System.Text;
namespace zennoNo.BLL
{	
	public partial class smsReveived
	{
        #region  执行方法
        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update(zennoNo.Model.smsReveived updatemodel, zennoNo.Model.smsReveived setmodel, string include)
        {
            dal.Update(updatemodel, setmodel,include);
        }
		
		/// <summary>
		/// 获取经过筛选的记录，可附带关联名称
		/// </summary>
		public DataTable GetList(zennoNo.Model.smsReveived model,int? top,string key,string include,string order,int? PageIndex,int? PageSize,bool isLink)
		{
            DataTable dt = dal.GetList(model,top , key, include, order, PageIndex, PageSize);
            if (isLink)
            {
                // The columns are added before Clone, so the copy has them and each source
                // ItemArray already has a matching slot.
                dt.Columns.Add("Member_Name", Type.GetType("System.String"));
                dt.Columns.Add("ClientLinkman_Name", Type.GetType("System.String"));
                dt.Columns.Add("Order_OrderNo", Type.GetType("System.String"));
                DataTable dt1 = dt.Clone();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt1.NewRow();
                    row.ItemArray = dt.Rows[i].ItemArray;
                    // Each row needs integer MemberID, ClientLinkManID and OrderID values. Every
                    // row makes three lookups, so 20 rows make 60 lookups.
                    row["Member_Name"] = new Member().GetString("Name", Convert.ToInt32(dt.Rows[i]["MemberID"].ToString()));
                    row["ClientLinkman_Name"] = new ClientLinkman().GetString("Name", Convert.ToInt32(dt.Rows[i]["ClientLinkManID"].ToString()));
                    row["Order_OrderNo"] = new Order().GetString("OrderNo", Convert.ToInt32(dt.Rows[i]["OrderID"].ToString()));
                    dt1.Rows.Add(row);
                }
                return dt1;
            }
            else
            {
                return dt;
            }
        }
		#endregion
	}
}
