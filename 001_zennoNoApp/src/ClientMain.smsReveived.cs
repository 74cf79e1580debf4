using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindsmsReveivedList()
        {

        }

        private void PagersmsReveived_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvsmsReveived_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvsmsReveived_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void gvsmsReveived_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void tsbtnsmsReveivedAdvSearch_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedClose_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedDelClientLinkmanClassID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedDelClientLinkmanID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedDelMemberID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedDelOrderID_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedDelReal_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnsmsReveivedDel_Click(object sender, EventArgs e)
        {
        }

        private void tsdropsmsReveivedStatus_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void tssmsReveievedRead_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveievedUnlock_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveievedViewDel_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveivedEdit_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveivedGo_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveivedRsms_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveivedViewClientLinkman_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveivedViewOrderList_Click(object sender, EventArgs e)
        {
        }

        private void tssmsReveivedViewOrder_Click(object sender, EventArgs e)
        {
        }
    }
}
