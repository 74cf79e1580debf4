/*
 * Lists, filters, pages and opens sent SMS records in the main window, and starts new messages
 * from the toolbar or from an order. BindsmsSendList is the hub: it builds a query model from the
 * smsSendList_* filter fields, the status dropdown and the keyword box, sets the pager's record
 * count and binds the current page into gvsmsSend. Filter-clearing buttons, search actions and the
 * pager's PageChanged all reset the relevant state and then call it again. OpensmsSend copies its
 * arguments into the shared smsSendAdd_* fields and smsSendID before it creates the editing form.
 */
using System;
using System.Windows.Forms;
using zennoNo.App.SMSForm;
using zennoNo.App.SMSLOG_SendForm;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 绑定发送短信列表（状态、关键词、smsSendList_*条件、分页）
        /// </summary>
        public void BindsmsSendList()
        {
            Model.smsSend model = new Model.smsSend();
            //不是系统管理员只看自己的
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            else if (smsSendList_MemberID > 0) model.MemberID = smsSendList_MemberID;
            if (smsSendList_ClientLinkmanID > 0) model.ClientLinkmanID = smsSendList_ClientLinkmanID;
            if (smsSendList_OrderID > 0) model.OrderID = smsSendList_OrderID;
            if (smsSendList_Port > 0) model.Port = smsSendList_Port;
            // Index 0 of the status dropdown means no status filter; any other choice filters by
            // the selected text.
            if (tsdropsmsSendStatus.SelectedIndex > 0) model.Status = tsdropsmsSendStatus.Text;
            string key = tstxtsmsSendKey.Text.Trim();
            BLL.smsSend bll = new BLL.smsSend();
            // The include value built from the AddDate and SendDate ranges must be passed to both
            // GetCount and GetList so that the count and the rows match.
            string include = smsDateInclude(() => bll.GetList(model, null, key, null, null), "smsSendID",
                "AddDate", smsSendList_AddDateOP, smsSendList_AddDateED,
                "SendDate", smsSendList_SendDateOP, smsSendList_SendDateED);
            PagersmsSend.RecordCount = bll.GetCount(model, key, include);
            // The count is set first so PageCount reflects the new filter; for example, on page 5
            // with a filter that leaves 45 rows at 20 per page, the index drops back to 3.
            if (PagersmsSend.PageIndex > PagersmsSend.PageCount) PagersmsSend.PageIndex = PagersmsSend.PageCount;
            Grid.Bind(gvsmsSend, bvsmsSend, bll.GetList(model, null, key, include, null, PagersmsSend.PageIndex - 1, PagersmsSend.PageSize, true));

            Grid.ShowFilter(tsbtnsmsSendDelClientLinkmanID, "联系人:", smsSendList_ClientLinkmanID, new BLL.ClientLinkman().GetString("Name", smsSendList_ClientLinkmanID));
            // Passes 0 for non-admins so the member filter button does not show the forced own-ID
            // restriction.
            Grid.ShowFilter(tsbtnsmsSendDelMemberID, "员工:", IsAdmin ? smsSendList_MemberID : 0, new BLL.Member().GetString("Name", smsSendList_MemberID));
            Grid.ShowFilter(tsbtnsmsSendDelOrderID, "订单:", smsSendList_OrderID, new BLL.Order().GetString("OrderNo", smsSendList_OrderID));
        }

        /// <summary>
        /// 打开短信发送窗口：smsSendID不为0时查看/修改该条
        /// </summary>
        private void OpensmsSend(int id, string tel, int clientLinkmanID, int orderID)
        {
            // These shared fields are assigned before the form is created; id 0 with a tel,
            // linkman or order presets a new message, and a non-zero id selects an existing
            // record.
            smsSendID = id;
            smsSendAdd_Tel = tel;
            smsSendAdd_ClientLinkmanID = clientLinkmanID;
            smsSendAdd_OrderID = orderID;
            new smsSendAdd(this).Show();
        }

        private int smsSendCurrentID()
        {
            return Grid.CurrentID(gvsmsSend, "lsstxtsmsSendID");
        }

        private void PagersmsSend_PageChanged(object sender, EventArgs e)
        {
            BindsmsSendList();
        }

        private void gvsmsSend_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvsmsSend, e, cmssmsSend);
        }

        private void gvsmsSend_DoubleClick(object sender, EventArgs e)
        {
            System.Drawing.Point p = gvsmsSend.PointToClient(Control.MousePosition);
            // A row index of -1 (header or empty area) is ignored, as is a row without an ID.
            if (gvsmsSend.HitTest(p.X, p.Y).RowIndex >= 0 && smsSendCurrentID() > 0) OpensmsSend(smsSendCurrentID(), null, 0, 0);
        }

        private void gvsmsSend_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvsmsSend, e);
        }

        /// <summary>
        /// 短信模板管理
        /// </summary>
        private void msTemplate_Click(object sender, EventArgs e)
        {
            new SMSTemplateManage(this).Show();
        }

        /// <summary>
        /// 给订单的联系人发短信
        /// </summary>
        private void tsOrderAddsmsSend_Click(object sender, EventArgs e)
        {
            int orderID = Grid.CurrentID(gvOrder, "lotxtOrderID");
            Model.Order order = new BLL.Order().GetModel(orderID);
            if (order == null) return;
            // An order with no linkman gives 0, so the phone lookup runs with ID 0 and the form
            // opens without a linked contact.
            int clientLinkmanID = order.ClientLinkmanID ?? 0;
            OpensmsSend(0, new BLL.ClientLinkman().GetString("Mobile", clientLinkmanID), clientLinkmanID, orderID);
        }

        private void tsbtnsmsSendAdd_Click(object sender, EventArgs e)
        {
            OpensmsSend(0, null, 0, 0);
        }

        private void tsbtnsmsSendDelClientLinkmanID_Click(object sender, EventArgs e)
        {
            smsSendList_ClientLinkmanID = 0;
            BindsmsSendList();
        }

        private void tsbtnsmsSendDelMemberID_Click(object sender, EventArgs e)
        {
            smsSendList_MemberID = 0;
            BindsmsSendList();
        }

        private void tsbtnsmsSendDelOrderID_Click(object sender, EventArgs e)
        {
            smsSendList_OrderID = 0;
            BindsmsSendList();
        }

        /// <summary>
        /// 删除打勾的发送短信
        /// </summary>
        private void tsbtnsmsSendDel_Click(object sender, EventArgs e)
        {
            // Rebinds only when DeleteChecked reports that something was deleted.
            if (Grid.DeleteChecked(gvsmsSend, "lsstxtsmsSendID", "短信", id => new BLL.smsSend().Delete(id))) BindsmsSendList();
        }

        private void tsbtnsmsSendGo_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so that a new keyword is not shown on a page past the end.
            PagersmsSend.PageIndex = 1;
            BindsmsSendList();
        }

        private void tsdropsmsSendStatus_DropDownClosed(object sender, EventArgs e)
        {
            PagersmsSend.PageIndex = 1;
            BindsmsSendList();
        }

        private void tssmsSendAdvSearch_Click(object sender, EventArgs e)
        {
            // The page is reset before the search form opens, because that form applies its
            // criteria separately.
            PagersmsSend.PageIndex = 1;
            new smsSendAdvSearch(this).Show();
        }

        private void tssmsSendEdit_Click(object sender, EventArgs e)
        {
            if (smsSendCurrentID() > 0) OpensmsSend(smsSendCurrentID(), null, 0, 0);
        }

        private void tssmsSendViewClientLinkman_Click(object sender, EventArgs e)
        {
            int id = smsSendCurrentID();
            // An ID of 0 means no row is selected, so nothing opens.
            if (id == 0) return;
            smsViewClientLinkman(Grid.CurrentID(gvsmsSend, "lsstxtClientLinkmanID"),
                Convert.ToString(smsCurrent(gvsmsSend, "lsstxtTel")), 0, id);
        }

        private void tssmsSendViewOrderList_Click(object sender, EventArgs e)
        {
            if (smsSendCurrentID() == 0) return;
            smsViewOrderList(Grid.CurrentID(gvsmsSend, "lsstxtClientLinkmanID"), Convert.ToString(smsCurrent(gvsmsSend, "lsstxtTel")));
        }

        private void tssmsSendViewOrder_Click(object sender, EventArgs e)
        {
            if (smsSendCurrentID() == 0) return;
            smsViewOrder(Grid.CurrentID(gvsmsSend, "lsstxtOrderID"));
        }
    }
}
