using System;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.ClientLinkmanForm
{
    /// <summary>
    /// 添加/修改联系人：ClientMain.ClientLinkmanID为0时新增，新增时用ClientLinkmanAdd_ClientID/_Tel预填；
    /// 从短信的号码新建（ClientLinkmanAdd_smsReveivedID/_smsSendID）时，保存后把该短信连到新联系人
    /// </summary>
    public partial class ClientLinkmanAdd : Form
    {
        private ClientMain cClientMain;
        private int clientLinkmanID, clientID, smsReveivedID, smsSendID;
        private string tel;

        public ClientLinkmanAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            // 预设值只用一次
            clientLinkmanID = ClientMain.ClientLinkmanID;
            clientID = ClientMain.ClientLinkmanAdd_ClientID;
            tel = ClientMain.ClientLinkmanAdd_Tel;
            smsReveivedID = ClientMain.ClientLinkmanAdd_smsReveivedID;
            smsSendID = ClientMain.ClientLinkmanAdd_smsSendID;
            // The shared presets are cleared right after reading, so the next contact window that
            // does not set them starts empty. It will not inherit this window's client, number or
            // message.
            ClientMain.ClientLinkmanAdd_ClientID = ClientMain.ClientLinkmanAdd_smsReveivedID = ClientMain.ClientLinkmanAdd_smsSendID = 0;
            ClientMain.ClientLinkmanAdd_Tel = null;
            InitializeComponent();
        }

        private void ClientLinkmanAdd_Load(object sender, EventArgs e)
        {
            // The drop-downs are filled before the record is loaded, because setting SelectedValue
            // needs their items in place.
            cClientMain.BindDropClient(dropClientID, "无");
            ControlBind.BindDropCS(new BLL.ClientLinkmanClass().GetList(null, null, null, null, "[ClientLinkmanClassID] ASC"), "Name", "ClientLinkmanClassID", dropClientLinkmanClassID, null, null, null);
            Model.ClientLinkman model = clientLinkmanID == 0 ? null : new BLL.ClientLinkman().GetModel(clientLinkmanID);
            if (model == null)
            {
                // Add mode. The preset client and mobile number are filled in; a client id of 0
                // selects the leading "无" item.
                clientLinkmanID = 0;
                dropClientID.SelectedValue = clientID.ToString();
                txtMobile.Text = tel;
                return;
            }
            Text = "修改联系人";
            txtName.Text = model.Name;
            dropSex.Text = model.Sex;
            dropClientID.SelectedValue = model.ClientID.ToString();
            dropClientLinkmanClassID.SelectedValue = model.ClientLinkmanClassID.ToString();
            txtMobile.Text = model.Mobile;
            txtPhone.Text = model.Phone;
            txtDepartman.Text = model.Departman;
            txtJob.Text = model.Job;
            txtEmail.Text = model.Email;
            txtBrithDay.Text = model.BrithDay;
            txtQQ.Text = model.QQ;
            txtMSN.Text = model.MSN;
            txtAddress.Text = model.Address;
            txtRemark.Text = model.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validator.IsEmpty(txtName.Text))
            {
                MessageBox.Show("联系人姓名不能为空！", "提示信息");
                txtName.Focus();
                return;
            }
            BLL.ClientLinkman bll = new BLL.ClientLinkman();
            // A new contact is owned by the logged-in member. An edit reloads the stored record so
            // fields not on the form are kept.
            Model.ClientLinkman model = clientLinkmanID == 0 ? new Model.ClientLinkman { AddDate = DateTime.Now, MemberID = AdminLogin.member.MemberID } : bll.GetModel(clientLinkmanID);
            model.Name = txtName.Text.Trim();
            model.Sex = dropSex.Text.Trim();
            model.ClientID = Filter.ToInt(dropClientID.SelectedValue);
            model.ClientLinkmanClassID = Filter.ToInt(dropClientLinkmanClassID.SelectedValue);
            model.Mobile = txtMobile.Text.Trim();
            model.Phone = txtPhone.Text.Trim();
            model.Departman = txtDepartman.Text.Trim();
            model.Job = txtJob.Text.Trim();
            model.Email = txtEmail.Text.Trim();
            model.BrithDay = txtBrithDay.Text.Trim();
            model.QQ = txtQQ.Text.Trim();
            model.MSN = txtMSN.Text.Trim();
            model.Address = txtAddress.Text.Trim();
            // The remark is stored untrimmed, unlike the other fields.
            model.Remark = txtRemark.Text;
            // SMS links are made only when adding; an edit never changes them.
            if (clientLinkmanID != 0)
            {
                bll.Update(model);
            }
            else
            {
                bll.Add(model);
                // The new contact's id is taken as the highest id in the table right after Add.
                int newID = bll.GetMaxId();
                // 从短信的号码新建的联系人连到该短信
                if (smsReveivedID != 0)
                {
                    new BLL.smsReveived().Update("ClientLinkmanID", newID, smsReveivedID);
                    cClientMain.BindsmsReveivedList();
                }
                if (smsSendID != 0)
                {
                    new BLL.smsSend().Update("ClientLinkmanID", newID, smsSendID);
                    cClientMain.BindsmsSendList();
                }
            }
            MessageBox.Show("保存成功", "提示信息");
            Close();
            // Rebound last, so the list shows the saved contact.
            cClientMain.BindClientLinkmanList();
        }
    }
}
