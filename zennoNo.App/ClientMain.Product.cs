/*
 * Runs the product tab and its link to orders. BindOrderArea fills the product class drop-down
 * with an "all" entry of value 0, then binds both the product and order lists. The product list is
 * paged by class and keyword, and when ProductList_OrderID holds an order it shows that order's
 * number and the add-to-order menu item. Adding to an order hands the order and product IDs to
 * ProductOrderAdd through shared fields, and editing a product hands ProductID to ProductAdd the
 * same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.App.ProductForm;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 产品分类下拉框（全部=不筛选）、产品列表和订单列表
        /// </summary>
        public void BindOrderArea()
        {
            // The value "0" behind the "all" entry parses to 0 in BindProductList, which then
            // applies no class filter.
            ControlBind.BindDropCS(new BLL.ProductClass().GetList(), "Name", "ProductClassID", tsdropClassID.ComboBox, "全部", "0", null);
            // Binding comes after filling the drop-down because BindProductList reads its
            // SelectedValue.
            BindProductList();
            BindOrderList();
        }

        /// <summary>
        /// 按分类、关键字分页绑定产品列表；选定了订单（ProductList_OrderID）时显示“当前订单”和“添加到订单”
        /// </summary>
        public void BindProductList()
        {
            Model.Product model = new Model.Product();
            int intClassID = Filter.ToInt(tsdropClassID.ComboBox.SelectedValue);
            if (intClassID != 0)
            {
                model.ClassID = intClassID;
            }
            string key = tstxtProductKey.Text.Trim();
            BLL.Product bll = new BLL.Product();
            PagerProduct.RecordCount = bll.GetCount(model, key, null);
            // The count is set before the clamp, so a page index past the new last page is pulled
            // back to it.
            if (PagerProduct.PageIndex > PagerProduct.PageCount)
            {
                PagerProduct.PageIndex = PagerProduct.PageCount;
            }
            Grid.Bind(gvProduct, bvProduct, bll.GetList(model, null, key, null, null, PagerProduct.PageIndex - 1, PagerProduct.PageSize, true));

            // The current order only changes what the toolbar shows; it is not part of the product
            // query.
            Grid.ShowFilter(tsbtnProductDelOrderID, "当前订单:", ProductList_OrderID, new BLL.Order().GetString("OrderNo", ProductList_OrderID));
            // The add-to-order item is visible only while a current order is set, matching the
            // guard in tsProductAddProductOrder_Click.
            tsProductAddProductOrder.Visible = ProductList_OrderID != 0;
        }

        public string GetProductName(int ProductID)
        {
            // A missing product yields an empty string rather than null.
            return new BLL.Product().GetString("Name", ProductID) ?? "";
        }

        private void PagerProduct_PageChanged(object sender, EventArgs e)
        {
            BindProductList();
        }

        private void gvProduct_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvProduct, e, cmsProduct);
        }

        private void gvProduct_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvProduct, e);
        }

        private void tsProductAddProductOrder_Click(object sender, EventArgs e)
        {
            // The product ID is stored in the shared field before the guard, so it is overwritten
            // even when nothing opens.
            ProductOrderAdd_ProductID = Grid.CurrentID(gvProduct, "lptxtProductID");
            if (ProductList_OrderID == 0 || ProductOrderAdd_ProductID == 0)
            {
                return;
            }
            // ProductOrderAdd reads these static OrderAdd fields; OrderProductID is reset to 0 so
            // no earlier order line is carried into the new window.
            OrderAdd.ProductOrderAdd_OrderID = ProductList_OrderID;
            OrderAdd.ProductOrderAdd_OrderProductID = 0;
            new ProductOrderAdd(this).Show();
        }

        private void tsProductEdit_Click(object sender, EventArgs e)
        {
            // ProductAdd reads ProductID when constructed; 0 from no current row means nothing
            // opens.
            ProductID = Grid.CurrentID(gvProduct, "lptxtProductID");
            if (ProductID != 0)
            {
                new ProductAdd(this).Show();
            }
        }

        private void tsbtnProductAdd_Click(object sender, EventArgs e)
        {
            // Resetting to 0 clears any ID left by an earlier edit before the form reads it.
            ProductID = 0;
            new ProductAdd(this).Show();
        }

        private void tsbtnProductDelOrderID_Click(object sender, EventArgs e)
        {
            // The current order does not filter the query, so the page index is kept; only the
            // filter button and the add-to-order item change on rebind.
            ProductList_OrderID = 0;
            BindProductList();
        }

        private void tsbtnProductDel_Click(object sender, EventArgs e)
        {
            if (Grid.DeleteChecked(gvProduct, "lptxtProductID", "产品", id => new BLL.Product().Delete(id)))
            {
                BindProductList();
            }
        }

        private void tsbtnProductGo_Click(object sender, EventArgs e)
        {
            PagerProduct.PageIndex = 1;
            BindProductList();
        }

        private void tsdropClassID_DropDownClosed(object sender, EventArgs e)
        {
            PagerProduct.PageIndex = 1;
            BindProductList();
        }
    }
}
