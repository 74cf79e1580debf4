using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindClientLinkmanList()
        {

        }

        public void BindDropClientLinkman(ComboBox drop)
        {

        }

        public string GetClientLinkmanMobile(int ClientLinkmanID)
        {
            return null;
        }

        private void PagerClientLinkman_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvClientLinkman_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvClientLinkman_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void tsClientLinkmanAddOrder_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanClassAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanDelClientID_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanDelMemberID_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanDel_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanEdit_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanRevsms_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanSendSMS_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanViewClient_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmanViewOrder_Click(object sender, EventArgs e)
        {
        }

        private void tsClientLinkmansmsSend_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnClientLinkmanGo_Click(object sender, EventArgs e)
        {
        }

        private void tsdropClientLinkmanClassID_DropDownClosed(object sender, EventArgs e)
        {
        }
    }
}
