/*
 * Drives the product and order tabs of the main window and the ProductAdd, ProductOrderAdd and
 * OrderAdd forms through their handlers, then checks the rows written through the BLL. Every name
 * and order number starts with the base class's tag, which is also set as the search key of both
 * lists, so each test sees only its own rows. ClientMain and ProductOrderAdd keep state in static
 * fields: the order being edited, the open OrderAdd form, list filters and the rows waiting for an
 * unsaved order. The constructor clears this state so it cannot leak from one test into the next.
 * Helpers add products and orders and return their ids from GetMaxId, read ids from grid column 1
 * and make a row current by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zennoNo.App;
using zennoNo.App.ProductForm;
using zennoNo.App.SMSForm;
using BLL = zennoNo.BLL;
using Model = zennoNo.Model;

namespace zennoNo.Tests
{
    /// <summary>
    /// Product and order tabs, ProductAdd, ProductOrderAdd and OrderAdd joined to them (issue 6).
    /// </summary>
    public class ProductOrderTests : WindowTest
    {

        public ProductOrderTests() : base("T6")
        {
            // Static state survives between tests in one process. Zeroing it starts each test with
            // no order chosen, no open order form and no waiting rows.
            ClientMain.OrderID = 0;
            ClientMain.OrderAddForm = null;
            ProductOrderAdd.arrTmpOrderList = null;
            // both lists search by this test's tag, so rows of other tests do not count
            Get<ToolStripTextBox>(main, "tstxtProductKey").Text = tag;
            Get<ToolStripTextBox>(main, "tstxtOrderKey").Text = tag;
            // Rebinds the order area so that the new search keys take effect before the test body
            // runs.
            main.BindOrderArea();
        }

        private int Product(string name, decimal price, int classID = 1)
        {
            // MarketPrice is the unit price that saving a product row multiplies by its quantity
            // into the order's total.
            new BLL.Product().Add(new Model.Product { Name = tag + name, ClassID = classID, MarketPrice = price });
            return new BLL.Product().GetMaxId();
        }

        private int Order(string no, int member = 1, int linkman = 0)
        {
            // TotalPrice starts at 0, and saving product rows recomputes it.
            new BLL.Order().Add(new Model.Order { OrderNo = tag + no, MemberID = member, ClientID = 0, ClientLinkmanID = linkman, TotalPrice = 0 });
            return new BLL.Order().GetMaxId();
        }

        private static List<int> Ids(DataGridView gv)
        {
            // Column 1 holds the row id, while column 0 is the tick box that the delete test sets.
            return gv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[1].Value)).ToList();
        }

        private static void Choose(DataGridView gv, int id)
        {
            // Setting CurrentCell makes the row current for the edit commands. First throws if the
            // id is not in the grid.
            gv.CurrentCell = gv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[1].Value) == id).Cells[1];
        }

        private static DataTable Rows(int orderID)
        {
            return new BLL.OrderProduct().GetList(new Model.OrderProduct { OrderID = orderID });
        }

        /// <summary>ProductOrderAdd: pick the product and quantity and save.</summary>
        private static void SaveProductRow(int productID, int num)
        {
            // Takes the ProductOrderAdd window that the previous click opened, then chooses the
            // product, sets the quantity and saves.
            ProductOrderAdd form = Opened<ProductOrderAdd>();
            Get<ComboBox>(form, "dropProductID").SelectedValue = productID.ToString();
            Get<TextBox>(form, "txtProductNum").Text = num.ToString();
            Click(form, "btnSave_Click");
        }

        [Fact]
        public void ProductAddAddsAndEditsAndRefusesAnEmptyName()
        {
            Click(main, "tsbtnProductAdd_Click");
            ProductAdd add = Opened<ProductAdd>();
            Get<TextBox>(add, "txtName").Text = tag + "打印机";
            Get<TextBox>(add, "txtMarketPrice").Text = "120.5";
            // Click returns the texts of the message boxes that were shown; the first must confirm
            // the save.
            Assert.Contains("保存成功", Click(add, "btnSave_Click")[0]);
            Model.Product saved = new BLL.Product().GetModel(new BLL.Product().GetMaxId());
            Assert.Equal(tag + "打印机", saved.Name);
            Assert.Equal(120.5m, saved.MarketPrice);
            // The product grid, filtered by the tag, shows just the new row.
            Assert.Equal(new List<int> { saved.ProductID.Value }, Ids(Get<DataGridView>(main, "gvProduct")));

            Choose(Get<DataGridView>(main, "gvProduct"), saved.ProductID.Value);
            Click(main, "tsProductEdit_Click");
            ProductAdd edit = Opened<ProductAdd>();
            // The price may be shown with trailing zeros, such as 120.5000, so they and a trailing
            // point are trimmed before the comparison.
            Assert.Equal("120.5", Get<TextBox>(edit, "txtMarketPrice").Text.TrimEnd('0').TrimEnd('.'));
            Get<TextBox>(edit, "txtName").Text = " ";
            // A blank name is refused before anything is saved.
            Assert.Contains("请输入产品名称", Click(edit, "btnSave_Click")[0]);
            Get<TextBox>(edit, "txtName").Text = tag + "激光打印机";
            Click(edit, "btnSave_Click");
            Assert.Equal(tag + "激光打印机", new BLL.Product().GetModel(saved.ProductID.Value).Name);
            // Editing updates the same row: the max id is unchanged, so no new product was added.
            Assert.Equal(saved.ProductID, new BLL.Product().GetMaxId());
        }

        [Fact]
        public void ListsPageThroughTheRows()
        {
            // Adds 21 products with ascending ids.
            List<int> ids = Enumerable.Range(0, 21).Select(i => Product("p" + i, 1)).ToList();
            main.BindProductList();
            Controls.CutPager pager = Get<Controls.CutPager>(main, "PagerProduct");
            Assert.Equal(21, pager.RecordCount);
            // The first page lists the newest rows first and holds 20 of them: every id except
            // ids[0], reversed.
            Assert.Equal(ids.Skip(1).Reverse().ToList(), Ids(Get<DataGridView>(main, "gvProduct")));
            // The second page holds only the oldest row.
            pager.GoTo(2);
            Assert.Equal(new List<int> { ids[0] }, Ids(Get<DataGridView>(main, "gvProduct")));
        }

        [Fact]
        public void ProductClassAndKeyFilterTheLists()
        {
            new BLL.ProductClass().Add(new Model.ProductClass { Name = tag, ParentID = 0, Depth = 1 });
            int classID = new BLL.ProductClass().GetMaxId();
            int a = Product("a", 1), b = Product("b", 1, classID);
            main.BindOrderArea();
            ComboBox drop = Get<ToolStripComboBox>(main, "tsdropClassID").ComboBox;
            // 全部 is the drop's first item and selects every class; index 0 restores it below.
            Assert.Equal("全部", drop.Text);
            drop.SelectedValue = classID.ToString();
            // Closing the drop is what rebinds the product list with the chosen class.
            Click(main, "tsdropClassID_DropDownClosed");
            Assert.Equal(new List<int> { b }, Ids(Get<DataGridView>(main, "gvProduct")));
            drop.SelectedIndex = 0;
            Get<ToolStripTextBox>(main, "tstxtProductKey").Text = tag + "a";
            // The key search, tag plus "a", matches product a only.
            Click(main, "tsbtnProductGo_Click");
            Assert.Equal(new List<int> { a }, Ids(Get<DataGridView>(main, "gvProduct")));

            int o1 = Order("x1"), o2 = Order("y2");
            Get<ToolStripTextBox>(main, "tstxtOrderKey").Text = tag + "y";
            Click(main, "tsbtnOrderGo_Click");
            // The order key, tag plus "y", matches only the order numbered y2.
            Assert.Equal(new List<int> { o2 }, Ids(Get<DataGridView>(main, "gvOrder")));
        }

        [Fact]
        public void TickedOrdersAreDeletedWithTheirProductRowsAfterConfirmation()
        {
            int p = Product("p", 2), o1 = Order("1"), o2 = Order("2");
            new BLL.OrderProduct().Add(new Model.OrderProduct { OrderID = o1, ProductID = p, ProductNum = 1 });
            main.BindOrderList();
            DataGridView gv = Get<DataGridView>(main, "gvOrder");
            // With nothing ticked, the command only asks for a tick.
            Assert.Contains("请先勾选要删除的订单", Click(main, "tsbtnOrderDel_Click")[0]);
            gv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[1].Value) == o1).Cells[0].Value = true;
            // Answering Cancel to the confirmation keeps both orders.
            Click(main, "tsbtnOrderDel_Click", DialogResult.Cancel);
            Assert.Equal(2, Ids(gv).Count);
            // The confirmation names the number of ticked orders. Confirming it deletes o1 from
            // the grid.
            Assert.Contains("确定要删除勾选的1个订单吗", Click(main, "tsbtnOrderDel_Click")[0]);
            Assert.Equal(new List<int> { o2 }, Ids(gv));
            // The deleted order's product rows go with it.
            Assert.Equal(0, Rows(o1).Rows.Count);
        }

        [Fact]
        public void FilterButtonsShowTheFilterAndClearIt()
        {
            new BLL.ClientLinkman().Add(new Model.ClientLinkman { Name = tag + "张三", ClientID = 0, MemberID = 1 });
            int linkman = new BLL.ClientLinkman().GetMaxId();
            int mine = Order("1", 1, linkman), other = Order("2");
            // Static filters on contact and staff are set before binding. BindOrderList applies
            // both and shows a button for each.
            ClientMain.OrderList_ClientLinkmanID = linkman;
            ClientMain.OrderList_MemberID = 1;
            main.BindOrderList();
            ToolStripButton byLinkman = Get<ToolStripButton>(main, "tsbtnOrderDelClientLinkmanID"), byMember = Get<ToolStripButton>(main, "tsbtnOrderDelMemberID");
            Assert.Equal(new List<int> { mine }, Ids(Get<DataGridView>(main, "gvOrder")));
            Assert.Equal("当前联系人:" + tag + "张三", byLinkman.Text);
            // Member 1 is shown by its name, admin.
            Assert.Equal("当前员工:admin", byMember.Text);
            Click(main, "tsbtnOrderDelClientLinkmanID_Click");
            Click(main, "tsbtnOrderDelMemberID_Click");
            // Each clear button hides itself and drops its filter. After both are cleared, both
            // orders show, newest first.
            Assert.False(byLinkman.Available || byMember.Available);
            Assert.Equal(new List<int> { other, mine }, Ids(Get<DataGridView>(main, "gvOrder")));

            // editing an order makes it the product list's order; its button clears it
            Choose(Get<DataGridView>(main, "gvOrder"), other);
            Click(main, "tsOrderEdit_Click");
            ToolStripButton byOrder = Get<ToolStripButton>(main, "tsbtnProductDelOrderID");
            Assert.Equal("当前订单:" + tag + "2", byOrder.Text);
            // Editing an order sets ProductList_OrderID. That shows the order's filter button and
            // the menu item that adds a product to the order.
            Assert.True(byOrder.Available && Get<ToolStripMenuItem>(main, "tsProductAddProductOrder").Available);
            Click(main, "tsbtnProductDelOrderID_Click");
            // Clearing the order filter zeroes the static id and hides both controls again.
            Assert.Equal(0, ClientMain.ProductList_OrderID);
            Assert.False(byOrder.Available || Get<ToolStripMenuItem>(main, "tsProductAddProductOrder").Available);
        }

        [Fact]
        public void ProductListAddsTheChosenProductToTheChosenOrder()
        {
            int p = Product("p", 12.5m), o = Order("1");
            // Setting the static order before binding makes the product list add to that order.
            ClientMain.ProductList_OrderID = o;
            main.BindProductList();
            Choose(Get<DataGridView>(main, "gvProduct"), p);
            Click(main, "tsProductAddProductOrder_Click");
            ProductOrderAdd form = Opened<ProductOrderAdd>();
            // The form opens with the current product already chosen.
            Assert.Equal(p.ToString(), Get<ComboBox>(form, "dropProductID").SelectedValue);
            Get<TextBox>(form, "txtProductNum").Text = "4";
            Click(form, "btnSave_Click");
            DataRow row = Rows(o).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { p, 4 }, new[] { Convert.ToInt32(row["ProductID"]), Convert.ToInt32(row["ProductNum"]) });
            // The order's total is recomputed: 4 × 12.5 = 50.
            Assert.Equal(50m, new BLL.Order().GetModel(o).TotalPrice);
            // A saved order's rows go straight to the database, so nothing waits in the temporary
            // list.
            Assert.Null(ProductOrderAdd.arrTmpOrderList);
        }

        [Fact]
        public void NewOrderIsSavedWithItsRowsAndTemplateSmsAndReopened()
        {
            int p1 = Product("p1", 10), p2 = Product("p2", 2.5m);
            // A template with condition [新增订单] is queued when an order is added. Its [订单号] and
            // [本机号码] become the order number and the Port1Tel setting, as the check of the message
            // content below shows.
            new BLL.SMSTemplate().Add(new Model.SMSTemplate { Name = tag, Content = tag + "订单[订单号]已收到，咨询[本机号码]", Condition = "[新增订单]", IsPass = 1 });
            Click(main, "tsbtnOderAdd_Click");
            OrderAdd add = ClientMain.OrderAddForm;
            // ClientMain.OrderAddForm holds the single order form, the same one the click opened.
            Assert.Same(Opened<OrderAdd>(), add);
            // A second add while one order is being edited is refused.
            Assert.Contains("已有一个订单正在编辑", Click(main, "tsbtnOderAdd_Click")[0]);
            Get<TextBox>(add, "txtOrderNo").Text = tag + "N1";
            Get<ComboBox>(add, "dropStep").SelectedItem = "打包出库";
            Click(add, "tsOrderProeuctAdd_Click");
            // The order form hides while the product row form is open and shows again after that
            // form saves.
            Assert.False(add.Visible);
            SaveProductRow(p1, 3);
            Assert.True(add.Visible);
            // 3 × 10 gives 30, which is shown with decimals, so only the integer part is compared.
            Assert.Equal("30", Get<TextBox>(add, "txtTotalPrice").Text.Split('.')[0]);
            // a number saved in 服务配置 is used by the next message without a restart
            string[] old = { ClientMain.SMSSetting("Port1Tel"), ClientMain.SMSSetting("SMSGateFolder"), ClientMain.SMSSetting("SMSGatePort") };
            SMSConfig.SaveSettings("13900000000", old[1], old[2]);
            try { Assert.Contains("保存成功", Click(add, "btnSave_Click")[0]); }
            finally { SMSConfig.SaveSettings(old[0], old[1], old[2]); }

            Model.Order order = new BLL.Order().GetModel(new BLL.Order().GetMaxId());
            Assert.Equal(tag + "N1/打包出库", order.OrderNo + "/" + order.Step);
            // Saving writes the one waiting row under the new order and clears the waiting list.
            Assert.Equal(1, Rows(order.OrderID.Value).Rows.Count);
            Assert.Null(ProductOrderAdd.arrTmpOrderList);
            DataTable sms = new BLL.smsSend().GetList(new Model.smsSend { OrderID = order.OrderID });
            Assert.Equal(tag + "订单" + tag + "N1已收到，咨询13900000000", sms.Rows[0]["Content"]);
            Assert.Equal(new List<int> { order.OrderID.Value }, Ids(Get<DataGridView>(main, "gvOrder")));

            // reopened: its row and total; a second row of a saved order is written at once
            Choose(Get<DataGridView>(main, "gvOrder"), order.OrderID.Value);
            Click(main, "tsOrderEdit_Click");
            OrderAdd edit = ClientMain.OrderAddForm;
            Assert.Equal("打包出库", Get<ComboBox>(edit, "dropStep").SelectedItem);
            Assert.Equal(1, Get<DataGridView>(edit, "gvProductOrder").Rows.Count);
            Click(edit, "tsOrderProeuctAdd_Click");
            SaveProductRow(p2, 2);
            Assert.Equal(2, Rows(order.OrderID.Value).Rows.Count);
            Assert.Equal(2, Get<DataGridView>(edit, "gvProductOrder").Rows.Count);
            // 35 = 3 × 10 + 2 × 2.5, both on screen and in the saved order.
            Assert.Equal(35m, decimal.Parse(Get<TextBox>(edit, "txtTotalPrice").Text));
            Assert.Equal(35m, new BLL.Order().GetModel(order.OrderID.Value).TotalPrice);
        }

        [Fact]
        public void StatusChangesAddToTheHistoryAndQueueTheirTemplates()
        {
            new BLL.SMSTemplate().Add(new Model.SMSTemplate { Name = tag, Content = tag + "发货", Condition = "[订单状态修改-发货中]", IsPass = 1 });
            new BLL.SMSTemplate().Add(new Model.SMSTemplate { Name = tag, Content = tag + "签收", Condition = "[订单状态修改-已签收]", IsPass = 1 });
            // ManageHistory starts empty, and each status change adds one line to it.
            new BLL.Order().Add(new Model.Order { OrderNo = tag + "S", MemberID = 1, ClientID = 0, ClientLinkmanID = 0, TotalPrice = 0, Step = "备货中", ManageHistory = "" });
            int o = new BLL.Order().GetMaxId();
            foreach (string step in new[] { "打包出库", "签收入库" })
            {
                // Opens order o for editing with no contact given, picks the next step and saves
                // it.
                main.ShowOrderAdd(o, 0);
                Get<ComboBox>(ClientMain.OrderAddForm, "dropStep").SelectedItem = step;
                Click(ClientMain.OrderAddForm, "btnSave_Click");
            }
            string[] history = new BLL.Order().GetModel(o).ManageHistory.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The text before the first 从 varies, so it is cut off and only the from-to part of
            // each line is compared.
            Assert.Equal(new[] { "从备货中更新到打包出库", "从打包出库更新到签收入库" }, history.Select(h => h.Substring(h.IndexOf("从"))));
            DataTable sms = new BLL.smsSend().GetList(new Model.smsSend { OrderID = o });
            // Each status change queues one template, so both messages appear. Ordinal sorting
            // makes the check independent of row order.
            Assert.Equal(new[] { tag + "发货", tag + "签收" }, sms.Rows.Cast<DataRow>().Select(r => r["Content"].ToString()).OrderBy(c => c, StringComparer.Ordinal));
        }

        [Fact]
        public void RowsOfAnUnsavedOrderWaitOnePerProductUntilTheOrderIsSaved()
        {
            int p1 = Product("p1", 1), p2 = Product("p2", 1);
            Click(main, "tsbtnOderAdd_Click");
            OrderAdd add = ClientMain.OrderAddForm;
            DataGridView gv = Get<DataGridView>(add, "gvProductOrder");
            Click(add, "tsOrderProeuctAdd_Click");
            SaveProductRow(p1, 1);
            Click(add, "tsOrderProeuctAdd_Click");
            SaveProductRow(p2, 5);
            // choosing a waiting product again sets its quantity (修改数量 of a waiting row)
            gv.CurrentCell = gv.Rows[0].Cells[1];
            Click(add, "tsProductOrderEdit_Click");
            SaveProductRow(p1, 7);
            List<Model.OrderProduct> waiting = ProductOrderAdd.arrTmpOrderList.Cast<Model.OrderProduct>().ToList();
            // Waiting rows carry 0 for both the row id and the order id. The second save for p1
            // replaced its quantity instead of adding a row.
            Assert.Equal(new[] { "0/0/" + p1 + "/7", "0/0/" + p2 + "/5" }, waiting.Select(r => r.OrderProductID + "/" + r.OrderID + "/" + r.ProductID + "/" + r.ProductNum));
            // Nothing reaches the database before the order itself is saved.
            Assert.Empty(new BLL.OrderProduct().GetList(new Model.OrderProduct { ProductID = p1 }).Rows);
            // a waiting row is removed from the list, not from the database
            gv.CurrentCell = gv.Rows[1].Cells[1];
            Click(add, "tsProductOrderDel_Click");
            // Only the p1 row is left waiting.
            Assert.Single(ProductOrderAdd.arrTmpOrderList);

            Get<TextBox>(add, "txtOrderNo").Text = tag + "N2";
            // Saving the order writes the remaining waiting row under the new order id.
            Click(add, "btnSave_Click");
            int order = new BLL.Order().GetMaxId();
            DataRow row = Rows(order).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { p1, 7 }, new[] { Convert.ToInt32(row["ProductID"]), Convert.ToInt32(row["ProductNum"]) });

            // a new order starts without the rows another one left waiting
            ProductOrderAdd.arrTmpOrderList = new System.Collections.ArrayList { new Model.OrderProduct { OrderProductID = 0, OrderID = 0, ProductID = p2, ProductNum = 1 } };
            Click(main, "tsbtnOderAdd_Click");
            // The form opens with an empty product grid even though the static list was filled.
            Assert.Equal(0, Get<DataGridView>(ClientMain.OrderAddForm, "gvProductOrder").Rows.Count);
        }

        [Fact]
        public void ADuplicateOrderNumberIsRefused()
        {
            Order("D1");
            Click(main, "tsbtnOderAdd_Click");
            OrderAdd add = ClientMain.OrderAddForm;
            Get<TextBox>(add, "txtOrderNo").Text = tag + "D1";
            // The duplicate number is refused, no second order is written, and the form stays
            // open.
            Assert.Contains("存在相同订单号", Click(add, "btnSave_Click")[0]);
            Assert.Equal(1, new BLL.Order().GetCount(new Model.Order { OrderNo = tag + "D1" }, null, null));
            Assert.True(add.Visible);
        }

        [Fact]
        public void StaffWhoAreNotAdministratorsSeeOnlyTheirOwnOrders()
        {
            // Adds a staff member who is not an administrator, with one order of their own next to
            // one owned by member 1.
            new BLL.Member().Add(new Model.Member { Name = tag, ClassID = 22, Password = "x", IsPass = 1 });
            int member = new BLL.Member().GetMaxId();
            int mine = Order("m", member);
            Order("a");
            // Replacing the logged-in member changes what the order list and the order drop show.
            AdminLogin.member = new BLL.Member().GetModel(member);
            main.BindOrderList();
            Assert.Equal(new List<int> { mine }, Ids(Get<DataGridView>(main, "gvOrder")));
            ComboBox drop = new ComboBox();
            main.Controls.Add(drop);
            main.BindDropOrder(drop);
            // BindDropOrder fills the combo with ListItem entries of order numbers, here only the
            // member's own order.
            Assert.Equal(new[] { tag + "m" }, drop.Items.Cast<Common.PageHelper.ControlBind.ListItem>().Select(i => i.Text));

            // with no client of their own, picking their contact in a new order leaves the client box empty
            new BLL.ClientLinkman().Add(new Model.ClientLinkman { Name = tag, ClientID = 0, MemberID = member });
            main.ShowOrderAdd(0, 0);
            Get<ComboBox>(ClientMain.OrderAddForm, "dropClientLinkmanID").SelectedValue = new BLL.ClientLinkman().GetMaxId().ToString();
            // Closing the contact drop fills the client drop from the chosen contact.
            Click(ClientMain.OrderAddForm, "dropClientLinkmanID_DropDownClosed");
            Assert.Equal(-1, Get<ComboBox>(ClientMain.OrderAddForm, "dropClientID").SelectedIndex);
        }

        [Fact]
        public void OrderOpenedFromAContactChoosesThatContactAndItsClient()
        {
            new BLL.Client().Add(new Model.Client { Name = tag, ClassID = 1, MemberID = 1 });
            int client = new BLL.Client().GetMaxId();
            new BLL.ClientLinkman().Add(new Model.ClientLinkman { Name = tag + "其他", ClientID = 0, MemberID = 1 });
            new BLL.ClientLinkman().Add(new Model.ClientLinkman { Name = tag, ClientID = client, MemberID = 1 });
            int linkman = new BLL.ClientLinkman().GetMaxId();
            // Opens a new order (id 0) with the contact preset.
            main.ShowOrderAdd(0, linkman);
            OrderAdd add = ClientMain.OrderAddForm;
            Assert.Equal(linkman.ToString(), Get<ComboBox>(add, "dropClientLinkmanID").SelectedValue);
            // The contact's client is chosen together with the contact.
            Assert.Equal(client.ToString(), Get<ComboBox>(add, "dropClientID").SelectedValue);
            // The static preset contact must be 0 once the form has opened with it.
            Assert.Equal(0, ClientMain.OrderAdd_ClientLinkmanID);
        }
    }
}
