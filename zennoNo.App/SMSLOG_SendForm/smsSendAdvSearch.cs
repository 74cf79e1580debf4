/*
 * Collects filter conditions for the send list. Each checked box stores its control's value in a
 * static ClientMain.smsSendList_* field. Each unchecked box stores null for a date, or 0 for any
 * other field. The main window then rebinds its send list with these values, and only
 * administrators can use the member filter.
 */
using System;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.SMSLOG_SendForm
{
    /// <summary>
    /// 发送短信统计：勾选的条件放进ClientMain.smsSendList_*，不勾选的清除
    /// </summary>
    public partial class smsSendAdvSearch : Form
    {
        private ClientMain cClientMain;

        public smsSendAdvSearch(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        private void smsSendAdvSearch_Load(object sender, EventArgs e)
        {
            cClientMain.BindDropMember(dropMemberID);
            cClientMain.BindDropClientLinkman(dropClientLinkmanID);
            cClientMain.BindDropOrder(dropOrderID);
            dropPort.SelectedIndex = 0;
            //如果不是系统管理员则只能看自已的
            cbxMemberID.Enabled = ClientMain.IsAdmin;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ClientMain.smsSendList_AddDateOP = cbxAddDate.Checked ? txtAddDateOP.Value : (DateTime?)null;
            ClientMain.smsSendList_AddDateED = cbxAddDate.Checked ? txtAddDateED.Value : (DateTime?)null;
            ClientMain.smsSendList_SendDateOP = cbxSendDate.Checked ? txtSendDateOP.Value : (DateTime?)null;
            ClientMain.smsSendList_SendDateED = cbxSendDate.Checked ? txtSendDateED.Value : (DateTime?)null;
            // Checked with "5" selected stores 5; unchecked stores 0.
            ClientMain.smsSendList_Port = cbxPort.Checked ? Convert.ToInt32(dropPort.Text) : 0;
            // IsAdmin is tested again here, so a non-administrator always stores 0 for the member.
            ClientMain.smsSendList_MemberID = cbxMemberID.Checked && ClientMain.IsAdmin ? Filter.ToInt(dropMemberID.SelectedValue) : 0;
            ClientMain.smsSendList_ClientLinkmanID = cbxClientLinkmanID.Checked ? Filter.ToInt(dropClientLinkmanID.SelectedValue) : 0;
            ClientMain.smsSendList_OrderID = cbxOrderID.Checked ? Filter.ToInt(dropOrderID.SelectedValue) : 0;
            // The list is rebound before Close so the new filters take effect at once.
            cClientMain.BindsmsSendList();
            Close();
        }
    }
}
