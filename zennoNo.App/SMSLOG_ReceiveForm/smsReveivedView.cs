/*
 * Shows one received SMS chosen in the main window and, as it opens, marks it read and locked for
 * the logged-in member at this machine's IP. The record ID comes in, and the reply values go out,
 * through static fields on ClientMain. The read state is written first, then the record is
 * reloaded for display and the main window rebinds its received list.
 */
using System;
using System.Windows.Forms;
using zennoNo.App.SMSLOG_SendForm;

namespace zennoNo.App.SMSLOG_ReceiveForm
{
    /// <summary>
    /// 查看一条收取的短信；打开即标记为已读并锁定给当前员工和本机IP
    /// </summary>
    public partial class smsReveivedView : Form
    {
        private ClientMain cClientMain;
        private zennoNo.Model.smsReveived model;

        public smsReveivedView(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        private void smsReveivedView_Load(object sender, EventArgs e)
        {
            zennoNo.BLL.smsReveived bll = new zennoNo.BLL.smsReveived();
            int id = ClientMain.smsReveivedID;
            zennoNo.Model.smsReveived read = new zennoNo.Model.smsReveived();
            read.smsReveivedID = id;
            read.ReadDate = DateTime.Now;
            read.ReadMemberID = AdminLogin.member.MemberID;
            read.ReadIP = ClientMain.GetIP();
            read.IsLock = 1;
            read.Status = "已读";
            // The read fields are saved before GetModel, so the labels below show the stored read
            // date, IP and status.
            bll.Update(read);
            model = bll.GetModel(id);
            lblTel.Text = model.Tel;
            // A null contact or order ID is looked up as 0.
            lblClientLinkman.Text = new zennoNo.BLL.ClientLinkman().GetString("Name", model.ClientLinkmanID ?? 0);
            lblOrder.Text = new zennoNo.BLL.Order().GetString("OrderNo", model.OrderID ?? 0);
            lblRevDate.Text = model.RevDate.ToString();
            lblRead.Text = model.ReadDate + "  " + AdminLogin.member.Name + "  " + model.ReadIP;
            lblStatus.Text = model.Status + "（已锁定）  设备" + model.Port;
            txtContent.Text = model.Content;
            ActiveControl = btnClose;
            // Rebinding after the update lets the main list show this message as read and locked.
            cClientMain.BindsmsReveivedList();
        }

        /// <summary>
        /// 回复：以该号码发短信
        /// </summary>
        private void btnReply_Click(object sender, EventArgs e)
        {
            // An ID of 0 makes smsSendAdd open as a new message, taking its number, contact and
            // order from the smsSendAdd_* fields set here.
            ClientMain.smsSendID = 0;
            ClientMain.smsSendAdd_Tel = model.Tel;
            ClientMain.smsSendAdd_ClientLinkmanID = model.ClientLinkmanID ?? 0;
            ClientMain.smsSendAdd_OrderID = model.OrderID ?? 0;
            new smsSendAdd(cClientMain).Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
