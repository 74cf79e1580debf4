using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        public void BindMemberList()
        {

        }

        public void BindDropMember(ComboBox drop)
        {

        }

        public string GetMemberName(int MemberID)
        {
            return null;
        }

        public int GetMemberID(string Name)
        {
            return 0;
        }

        private void PagerMember_PageChanged(object sender, EventArgs e)
        {
        }

        private void gvMember_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gvMember_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void tsMemberEdit_Click(object sender, EventArgs e)
        {
        }

        private void tsMemberViewClientLinkman_Click(object sender, EventArgs e)
        {
        }

        private void tsMemberViewOrder_Click(object sender, EventArgs e)
        {
        }

        private void tsMemberViewsmsReveied_Click(object sender, EventArgs e)
        {
        }

        private void tsMemberViewsmsSend_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnMemberAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnMemberDel_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnMemberGo_Click(object sender, EventArgs e)
        {
        }

        private void tsdropMemberClassID_DropDownClosed(object sender, EventArgs e)
        {
        }
    }
}
