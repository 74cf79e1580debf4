using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindProductList()
        {

        }

        public string GetProductName(int ProductID)
        {
            return null;
        }

        private void PagerProduct_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvProduct_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvProduct_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void tsProductAddProductOrder_Click(object sender, EventArgs e)
        {
        }

        private void tsProductEdit_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnProductAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnProductDelOrderID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnProductDel_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnProductGo_Click(object sender, EventArgs e)
        {
        }

        private void tsdropClassID_DropDownClosed(object sender, EventArgs e)
        {
        }
    }
}
