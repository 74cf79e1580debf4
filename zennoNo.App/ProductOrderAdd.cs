/*
 * Adds or edits one product line of an order, taking its mode from static fields that OrderAdd and
 * ClientMain set before the form is constructed. Load fills the product list and, when editing,
 * loads the stored line's product and quantity. Save checks the input and then takes one of three
 * paths: update the existing row, insert a row into a saved order, or stage the row in the static
 * arrTmpOrderList for an order not yet saved. The first two paths also recompute the order's total
 * price, and closing the form refreshes and reshows the order window.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    /// <summary>
    /// 订单产品：OrderAdd.ProductOrderAdd_OrderProductID不为0时修改该行；否则给订单ProductOrderAdd_OrderID添加一行，
    /// 订单未保存（0）时该行暂存在arrTmpOrderList，同一产品只暂存一行（再选它就改数量）。
    /// ClientMain.ProductOrderAdd_ProductID预选产品（从产品列表“添加到订单”）。关闭后重新显示订单窗口。
    /// </summary>
    public partial class ProductOrderAdd : Form
    {
        /// <summary>
        /// 未保存订单的产品行（OrderProductID为0的OrderProduct），保存订单时写入
        /// </summary>
        public static ArrayList arrTmpOrderList;
        /// <summary>
        /// Kept only so UpdateOrderTotal can rebind the main window's order list after a total
        /// changes.
        /// </summary>
        private ClientMain cClientMain;
        private int intOrderID;
        private int intOrderProductID;
        private int intProductID;
        private ComboBox dropProductID;
        private TextBox txtProductNum;
        private Button btnSave;

        public ProductOrderAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            intOrderID = OrderAdd.ProductOrderAdd_OrderID;
            intOrderProductID = OrderAdd.ProductOrderAdd_OrderProductID;
            intProductID = ClientMain.ProductOrderAdd_ProductID;
            // The hand-off value is reset once read, so a later opening of this form does not
            // inherit the pre-selected product.
            ClientMain.ProductOrderAdd_ProductID = 0;
            // Runs after the IDs are copied because the window title depends on intOrderProductID.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 130);
            dropProductID = new ComboBox { Name = "dropProductID", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(92, 20), Size = new Size(150, 20) };
            txtProductNum = new TextBox { Name = "txtProductNum", Text = "1", Location = new Point(92, 55), Size = new Size(150, 21) };
            btnSave = new Button { Name = "btnSave", Text = "保存", Location = new Point(92, 90), Size = new Size(75, 23) };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.Add(new Label { Text = "产品：", TextAlign = ContentAlignment.MiddleRight, Location = new Point(5, 20), Size = new Size(85, 21) });
            Controls.Add(new Label { Text = "数量：", TextAlign = ContentAlignment.MiddleRight, Location = new Point(5, 55), Size = new Size(85, 21) });
            Controls.Add(dropProductID);
            Controls.Add(txtProductNum);
            Controls.Add(btnSave);
            Name = "ProductOrderAdd";
            Text = intOrderProductID == 0 ? "添加订单产品" : "修改订单产品";
            ResumeLayout(false);
            PerformLayout();
            Load += new EventHandler(ProductOrderAdd_Load);
            FormClosed += new FormClosedEventHandler(ProductOrderAdd_FormClosed);
        }

        private void ProductOrderAdd_Load(object sender, EventArgs e)
        {
            // The product list is bound before any SelectedValue is set below, so the list has
            // items to match against.
            ControlBind.BindDropCS(new BLL.Product().GetList(), "Name", "ProductID", dropProductID, null, null, null);
            if (intOrderProductID != 0)
            {
                Model.OrderProduct model = new BLL.OrderProduct().GetModel(intOrderProductID);
                if (model != null)
                {
                    // In edit mode the stored line's product replaces any pre-selected product.
                    intProductID = model.ProductID.Value;
                    txtProductNum.Text = model.ProductNum.ToString();
                }
            }
            if (intProductID != 0)
            {
                dropProductID.SelectedValue = intProductID.ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int intProduct = Filter.ToInt(dropProductID.SelectedValue);
            int intNum;
            // A selected value that converts to 0 is treated as no product chosen.
            if (intProduct == 0)
            {
                MessageBox.Show("请选择产品", "提示信息");
                return;
            }
            // Quantity must parse as a positive integer after trimming, e.g. " 3 " gives 3, while
            // "0", "-2" or "abc" are rejected.
            if (!int.TryParse(txtProductNum.Text.Trim(), out intNum) || intNum <= 0)
            {
                MessageBox.Show("请输入正确的数量", "提示信息");
                return;
            }
            BLL.OrderProduct bll = new BLL.OrderProduct();
            // Precedence: an existing line ID wins, then a saved order ID, and only with both at 0
            // is the row staged in memory.
            if (intOrderProductID != 0)
            {
                Model.OrderProduct model = bll.GetModel(intOrderProductID);
                model.ProductID = intProduct;
                model.ProductNum = intNum;
                bll.Update(model);
                // The total is recomputed for the order stored on the row, not for intOrderID.
                UpdateOrderTotal(model.OrderID.Value);
            }
            else if (intOrderID != 0)
            {
                bll.Add(new Model.OrderProduct { ProductID = intProduct, OrderID = intOrderID, ProductNum = intNum });
                UpdateOrderTotal(intOrderID);
            }
            else
            {
                if (arrTmpOrderList == null)
                {
                    arrTmpOrderList = new ArrayList();
                }
                Model.OrderProduct tmp = null;
                // Staged rows are keyed by product, so choosing product 5 with quantity 2 and then
                // again with 3 leaves one row with quantity 3, not 5.
                foreach (Model.OrderProduct row in arrTmpOrderList)
                {
                    if (row.ProductID == intProduct)
                    {
                        tmp = row;
                    }
                }
                if (tmp == null)
                {
                    // OrderProductID and OrderID of 0 mark the row as not yet written; the
                    // quantity is set below for new and found rows alike.
                    tmp = new Model.OrderProduct { OrderProductID = 0, OrderID = 0, ProductID = intProduct };
                    arrTmpOrderList.Add(tmp);
                }
                tmp.ProductNum = intNum;
            }
            // Closing raises FormClosed, which refreshes the order window.
            Close();
        }

        /// <summary>
        /// 已保存订单的产品行直接写入后，订单总价随之更新（与OrderAdd的合计相同：市场价×数量）
        /// </summary>
        private void UpdateOrderTotal(int orderID)
        {
            // Sums MarketPrice times ProductNum over every stored row of the order, e.g. 12.5 × 2
            // plus 3 × 4 gives 37, then writes TotalPrice and rebinds the main order list.
            decimal decTotal = 0;
            foreach (System.Data.DataRow dr in new BLL.OrderProduct().GetList(new Model.OrderProduct { OrderID = orderID }).Rows)
            {
                decTotal += Convert.ToDecimal(new BLL.Product().GetString("MarketPrice", Filter.ToInt(dr["ProductID"])))
                    * Filter.ToInt(dr["ProductNum"]);
            }
            new BLL.Order().Update("TotalPrice", decTotal.ToString(), orderID);
            cClientMain.BindOrderList();
        }

        private void ProductOrderAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The order window may already be closed, so it is refreshed and shown only if it
            // still exists and is not disposed.
            if (ClientMain.OrderAddForm != null && !ClientMain.OrderAddForm.IsDisposed)
            {
                ClientMain.OrderAddForm.BindProductOrderList();
                ClientMain.OrderAddForm.Show();
            }
        }
    }
}
