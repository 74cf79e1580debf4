using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindClientList()
        {

        }

        public void BindDropClient(ComboBox drop)
        {

        }

        private void PagerClient_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvClient_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvClient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void tsClientAddClientLinkman_Click(object sender, EventArgs e)
        {
        }

        private void tsClientAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsClientDel_Click(object sender, EventArgs e)
        {
        }

        private void tsClientEdit_Click(object sender, EventArgs e)
        {
        }

        private void tsClientViewLinkman_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnClient_Click(object sender, EventArgs e)
        {
        }

        private void tsdropClientClassID_DropDownClosed(object sender, EventArgs e)
        {
        }
    }
}
