using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindsmsSendList()
        {

        }

        private void PagersmsSend_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvsmsSend_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvsmsSend_DoubleClick(object sender, EventArgs e)
        {
        }

        private void gvsmsSend_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void msTemplate_Click(object sender, EventArgs e)
        {
        }

        private void tsOrderAddsmsSend_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsSendAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsSendDelClientLinkmanID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsSendDelMemberID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsSendDelOrderID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsSendDel_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsSendGo_Click(object sender, EventArgs e)
        {
        }

        private void tsdropsmsSendStatus_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void tssmsSendAdvSearch_Click(object sender, EventArgs e)
        {
        }

        private void tssmsSendEdit_Click(object sender, EventArgs e)
        {
        }

        private void tssmsSendViewClientLinkman_Click(object sender, EventArgs e)
        {
        }

        private void tssmsSendViewOrderList_Click(object sender, EventArgs e)
        {
        }

        private void tssmsSendViewOrder_Click(object sender, EventArgs e)
        {
        }
    }
}
