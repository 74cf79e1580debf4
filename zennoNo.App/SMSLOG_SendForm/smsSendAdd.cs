/*
 * Creates or edits one pending outgoing SMS. On load, a nonzero ClientMain.smsSendID selects an
 * existing record to show, and the form stays editable only while that record has the pending
 * status. Otherwise the number, contact and order come from the static smsSendAdd_* fields set by
 * the form that opened this one. Saving either rechecks the stored status and updates the record,
 * or adds a new pending record. It then resets smsSendID and rebinds the main window's send list.
 */
using System;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.SMSLOG_SendForm
{
    /// <summary>
    /// 发一条短信（放进待发送队列）；ClientMain.smsSendID不为0时查看该条，未发送（待发送）时可修改
    /// </summary>
    public partial class smsSendAdd : Form
    {
        private ClientMain cClientMain;
        /// <summary>
        /// clientLinkmanID and orderID hold 0 when there is no contact or order; only new records
        /// store them.
        /// </summary>
        private int smsSendID, clientLinkmanID, orderID;

        public smsSendAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        private void smsSendAdd_Load(object sender, EventArgs e)
        {
            smsSendID = ClientMain.smsSendID;
            // Defaults to port "1" and the current time; an existing record may replace both
            // below.
            dropPort.SelectedIndex = 0;
            txtSendDate.Value = DateTime.Now;
            if (smsSendID != 0)
            {
                zennoNo.Model.smsSend model = new zennoNo.BLL.smsSend().GetModel(smsSendID);
                txtTel.Text = model.Tel;
                txtContent.Text = model.Content;
                if (model.SendDate.HasValue) txtSendDate.Value = model.SendDate.Value;
                // A port outside the list keeps the default: Port 3 selects "3", while Port 9
                // leaves "1".
                if (dropPort.Items.Contains(model.Port.ToString())) dropPort.SelectedItem = model.Port.ToString();
                clientLinkmanID = model.ClientLinkmanID ?? 0;
                orderID = model.OrderID ?? 0;
                lblStatus.Text = model.Status + "  提交：" + model.AddDate;
                if (model.Status != "待发送")
                {
                    //已进入发送队列或已发送的不能再修改
                    txtTel.ReadOnly = txtContent.ReadOnly = true;
                    txtSendDate.Enabled = dropPort.Enabled = btnSave.Enabled = false;
                }
            }
            else
            {
                clientLinkmanID = ClientMain.smsSendAdd_ClientLinkmanID;
                orderID = ClientMain.smsSendAdd_OrderID;
                txtTel.Text = ClientMain.smsSendAdd_Tel;
                // When no number was passed but a contact is known, the contact's Mobile value
                // fills the number.
                if (Validator.IsEmpty(txtTel.Text) && clientLinkmanID != 0)
                {
                    txtTel.Text = new zennoNo.BLL.ClientLinkman().GetString("Mobile", clientLinkmanID);
                }
                lblStatus.Text = "新短信";
            }
            lblClientLinkman.Text = new zennoNo.BLL.ClientLinkman().GetString("Name", clientLinkmanID);
            lblOrder.Text = new zennoNo.BLL.Order().GetString("OrderNo", orderID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validator.IsEmpty(txtTel.Text.Trim()))
            {
                MessageBox.Show("请输入手机号码", "提示信息");
                return;
            }
            if (Validator.IsEmpty(txtContent.Text.Trim()))
            {
                MessageBox.Show("请输入短信内容", "提示信息");
                return;
            }
            zennoNo.BLL.smsSend bll = new zennoNo.BLL.smsSend();
            zennoNo.Model.smsSend model = new zennoNo.Model.smsSend();
            model.Tel = txtTel.Text.Trim();
            model.Content = txtContent.Text.Trim();
            model.SendDate = txtSendDate.Value;
            // The list is a DropDownList of "1" to "8" with an item selected on load, so the text
            // parses.
            model.Port = Convert.ToInt32(dropPort.Text);
            if (smsSendID != 0)
            {
                //打开后可能已被发送服务放进队列
                if (bll.GetString("Status", smsSendID) != "待发送")
                {
                    MessageBox.Show("该短信已进入发送队列，不能再修改", "提示信息");
                    return;
                }
                // An update sets only number, content, send time and port; status, member, contact
                // and order are not put in this model.
                model.smsSendID = smsSendID;
                bll.Update(model);
            }
            else
            {
                model.AddDate = DateTime.Now;
                model.Status = "待发送";
                model.MemberID = AdminLogin.member.MemberID;
                model.ClientLinkmanID = clientLinkmanID;
                model.OrderID = orderID;
                model.IsDel = 0;
                bll.Add(model);
            }
            // Resetting the ID makes the next opening of this form start a new message.
            ClientMain.smsSendID = 0;
            MessageBox.Show("保存成功", "提示信息");
            Close();
            cClientMain.BindsmsSendList();
        }
    }
}
