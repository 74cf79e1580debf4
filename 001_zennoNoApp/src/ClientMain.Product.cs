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
            ControlBind.BindDropCS(new BLL.ProductClass().GetList(), "Name", "ProductClassID", tsdropClassID.ComboBox, "全部", "0", null);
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
            if (PagerProduct.PageIndex > PagerProduct.PageCount)
            {
                PagerProduct.PageIndex = PagerProduct.PageCount;
            }
            PoGrid.Bind(gvProduct, bvProduct, bll.GetList(model, null, key, null, null, (PagerProduct.PageIndex - 1) * PagerProduct.PageSize, PagerProduct.PageSize, true));

            tsbtnProductDelOrderID.Visible = tsProductAddProductOrder.Visible = ProductList_OrderID != 0;
            tsbtnProductDelOrderID.Text = "当前订单:" + (ProductList_OrderID != 0 ? new BLL.Order().GetString("OrderNo", ProductList_OrderID) : "");
        }

        public string GetProductName(int ProductID)
        {
            return new BLL.Product().GetString("Name", ProductID) ?? "";
        }

        private void PagerProduct_PageChanged(object sender, EventArgs e)
        {
            BindProductList();
        }

        private void gvProduct_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            PoGrid.ShowMenu(gvProduct, e, cmsProduct);
        }

        private void gvProduct_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            PoGrid.PaintRowNumber(gvProduct, e);
        }

        private void tsProductAddProductOrder_Click(object sender, EventArgs e)
        {
            ProductOrderAdd_ProductID = PoGrid.CurrentID(gvProduct, 1);
            if (ProductList_OrderID == 0 || ProductOrderAdd_ProductID == 0)
            {
                return;
            }
            OrderAdd.ProductOrderAdd_OrderID = ProductList_OrderID;
            OrderAdd.ProductOrderAdd_OrderProductID = 0;
            new ProductOrderAdd(this).Show();
        }

        private void tsProductEdit_Click(object sender, EventArgs e)
        {
            ProductID = PoGrid.CurrentID(gvProduct, 1);
            if (ProductID != 0)
            {
                new ProductAdd(this).Show();
            }
        }

        private void tsbtnProductAdd_Click(object sender, EventArgs e)
        {
            ProductID = 0;
            new ProductAdd(this).Show();
        }

        private void tsbtnProductDelOrderID_Click(object sender, EventArgs e)
        {
            ProductList_OrderID = 0;
            BindProductList();
        }

        private void tsbtnProductDel_Click(object sender, EventArgs e)
        {
            if (PoGrid.DeleteChecked(gvProduct, 1, "产品", id => new BLL.Product().Delete(id)))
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

        /// <summary>
        /// 产品、订单列表共用的表格操作
        /// </summary>
        private static class PoGrid
        {
            /// <summary>
            /// 表格和它的导航条绑定同一数据
            /// </summary>
            public static void Bind(DataGridView gv, BindingNavigator bv, object data)
            {
                BindingSource bsource = new BindingSource();
                bsource.DataSource = data;
                bv.BindingSource = bsource;
                gv.AutoGenerateColumns = false;
                gv.DataSource = bsource;
            }

            /// <summary>
            /// 表格中当前行第col列的ID，没有当前行时为0
            /// </summary>
            public static int CurrentID(DataGridView gv, int col)
            {
                return gv.CurrentRow == null ? 0 : Filter.ToInt(gv.CurrentRow.Cells[col].Value);
            }

            /// <summary>
            /// 打勾（第0列）各行第col列的ID
            /// </summary>
            private static List<int> CheckedIDs(DataGridView gv, int col)
            {
                gv.EndEdit();
                List<int> ids = new List<int>();
                foreach (DataGridViewRow row in gv.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        ids.Add(Filter.ToInt(row.Cells[col].Value));
                    }
                }
                return ids;
            }

            /// <summary>
            /// 删除打勾的行：没有打勾的提示，确认后逐个删除；返回是否删除了
            /// </summary>
            public static bool DeleteChecked(DataGridView gv, int col, string name, Action<int> delete)
            {
                List<int> ids = CheckedIDs(gv, col);
                if (ids.Count == 0)
                {
                    MessageBox.Show("请先勾选要删除的" + name, "提示信息");
                    return false;
                }
                if (MessageBox.Show("确定要删除勾选的" + ids.Count + "个" + name + "吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return false;
                }
                ids.ForEach(delete);
                return true;
            }

            /// <summary>
            /// 右键选中该行并弹出菜单
            /// </summary>
            public static void ShowMenu(DataGridView gv, DataGridViewCellMouseEventArgs e, ContextMenuStrip cms)
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    gv.ClearSelection();
                    gv.Rows[e.RowIndex].Selected = true;
                    gv.CurrentCell = gv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cms.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }

            /// <summary>
            /// 在行头画行号
            /// </summary>
            public static void PaintRowNumber(DataGridView gv, DataGridViewRowPostPaintEventArgs e)
            {
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, gv.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), gv.RowHeadersDefaultCellStyle.Font,
                    rectangle, gv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
    }
}
