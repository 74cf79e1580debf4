/*
 * Runs the order tab, whose list is filtered by the linkman and employee IDs held in the
 * OrderList_* fields and by a keyword; other tabs set those fields before calling BindOrderList.
 * Each bind refreshes the filter buttons, and clearing one resets its field to 0, rewinds the
 * pager and rebinds. Editing an order also makes it the product tab's current order, and only one
 * OrderAdd window may exist at a time, tracked in OrderAddForm. Deleting orders removes their
 * order-product rows first and clears the product tab's current order when it was among them.
 */
using System;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 订单查询条件：联系人、员工筛选；非管理员只看自己的订单
        /// </summary>
        private static Model.Order OrderListModel()
        {
            Model.Order model = new Model.Order();
            // 0 means no filter; the model field is left unset.
            if (OrderList_ClientLinkmanID != 0)
            {
                model.ClientLinkmanID = OrderList_ClientLinkmanID;
            }
            if (OrderList_MemberID != 0)
            {
                model.MemberID = OrderList_MemberID;
            }
            // Checked last so it overrides any employee filter set from another tab: a non-admin's
            // query always uses their own MemberID.
            if (!IsAdmin)
            {
                model.MemberID = AdminLogin.member.MemberID;
            }
            return model;
        }

        /// <summary>
        /// 按筛选、关键字分页绑定订单列表，筛选按钮显示当前的联系人、员工
        /// </summary>
        public void BindOrderList()
        {
            Model.Order model = OrderListModel();
            string key = tstxtOrderKey.Text.Trim();
            BLL.Order bll = new BLL.Order();
            PagerOrder.RecordCount = bll.GetCount(model, key, null);
            // The clamp keeps PageIndex within PageCount after the count shrinks, for example
            // after deletions.
            if (PagerOrder.PageIndex > PagerOrder.PageCount)
            {
                PagerOrder.PageIndex = PagerOrder.PageCount;
            }
            Grid.Bind(gvOrder, bvOrder, bll.GetList(model, null, key, null, null, PagerOrder.PageIndex - 1, PagerOrder.PageSize, true));

            // Both filter buttons are refreshed on every bind so they match the OrderList_* values
            // the query just used.
            Grid.ShowFilter(tsbtnOrderDelClientLinkmanID, "当前联系人:", OrderList_ClientLinkmanID, new BLL.ClientLinkman().GetString("Name", OrderList_ClientLinkmanID));
            Grid.ShowFilter(tsbtnOrderDelMemberID, "当前员工:", OrderList_MemberID, new BLL.Member().GetString("Name", OrderList_MemberID));
        }

        /// <summary>
        /// 订单下拉框（订单号/订单ID），非管理员只有自己的订单
        /// </summary>
        public void BindDropOrder(ComboBox drop)
        {
            Model.Order model = new Model.Order();
            if (!IsAdmin)
            {
                model.MemberID = AdminLogin.member.MemberID;
            }
            ControlBind.BindDropCS(new BLL.Order().GetList(model), "OrderNo", "OrderID", drop, null, null, null);
        }

        /// <summary>
        /// 打开订单窗口（只开一个，ClientMain.OrderAddForm）：orderID为0是新订单，clientLinkmanID为新订单预选的联系人
        /// </summary>
        public void ShowOrderAdd(int orderID, int clientLinkmanID)
        {
            // A disposed form counts as closed, so after it is closed the next call creates a
            // fresh window.
            if (OrderAddForm != null && !OrderAddForm.IsDisposed)
            {
                MessageBox.Show("已有一个订单正在编辑，请先保存或关闭它", "提示信息");
                // A hidden but undisposed window is left as it is; only a visible one is brought
                // to the front.
                if (OrderAddForm.Visible)
                {
                    OrderAddForm.Activate();
                }
                return;
            }
            // OrderAdd reads these shared fields, so they are set before it is constructed, and
            // ProductOrderAdd.arrTmpOrderList is cleared so the new window does not start with a
            // list left from an earlier one.
            OrderID = orderID;
            OrderAdd_ClientLinkmanID = clientLinkmanID;
            ProductOrderAdd.arrTmpOrderList = null;
            OrderAddForm = new OrderAdd(this);
            OrderAddForm.Show();
        }

        private void PagerOrder_PageChanged(object sender, EventArgs e)
        {
            BindOrderList();
        }

        private void gvOrder_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvOrder, e, cmsOrder);
        }

        private void gvOrder_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvOrder, e);
        }

        /// <summary>
        /// 修改订单；该订单同时成为产品列表的当前订单（可“添加到订单”）
        /// </summary>
        private void tsOrderEdit_Click(object sender, EventArgs e)
        {
            int intOrderID = Grid.CurrentID(gvOrder, "lotxtOrderID");
            if (intOrderID == 0)
            {
                return;
            }
            // Setting ProductList_OrderID before BindProductList makes the product tab show this
            // order as current and reveal its add-to-order menu item.
            ProductList_OrderID = intOrderID;
            BindProductList();
            ShowOrderAdd(intOrderID, 0);
        }

        private void tsbtnOderAdd_Click(object sender, EventArgs e)
        {
            ShowOrderAdd(0, 0);
        }

        private void tsbtnOrderDelClientLinkmanID_Click(object sender, EventArgs e)
        {
            OrderList_ClientLinkmanID = 0;
            PagerOrder.PageIndex = 1;
            BindOrderList();
        }

        private void tsbtnOrderDel_Click(object sender, EventArgs e)
        {
            if (Grid.DeleteChecked(gvOrder, "lotxtOrderID", "订单", id =>
            {
                // The order's product rows are deleted by OrderID before the order row itself.
                new BLL.OrderProduct().Delete("OrderID", id);
                new BLL.Order().Delete(id);
                // If the deleted order was the product tab's current order, it is cleared so
                // products can no longer be added to it.
                if (ProductList_OrderID == id)
                {
                    ProductList_OrderID = 0;
                }
            }))
            {
                BindOrderList();
                // The product list is rebound as well so its current-order button and menu item
                // follow the cleared ID.
                BindProductList();
            }
        }

        private void tsbtnOrderGo_Click(object sender, EventArgs e)
        {
            PagerOrder.PageIndex = 1;
            BindOrderList();
        }

        private void tsbtnOrderDelMemberID_Click(object sender, EventArgs e)
        {
            // Clearing the employee filter rewinds to page 1 because the result set grows; for a
            // non-admin OrderListModel still restricts the list to their own orders.
            OrderList_MemberID = 0;
            PagerOrder.PageIndex = 1;
            BindOrderList();
        }
    }
}
