using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindOrderList()
        {

        }

        public void BindDropOrder(ComboBox drop)
        {

        }

        private void PagerOrder_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvOrder_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvOrder_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void tsOrderEdit_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnOderAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnOrderDelClientLinkmanID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnOrderDel_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnOrderGo_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnOrderDelMemberID_Click(object sender, EventArgs e)
        {
        }
    }
}
