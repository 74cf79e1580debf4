using System;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    /// <summary>
    /// 添加/修改客户：ClientMain.ClientID为0时新增
    /// </summary>
    public partial class ClientAdd : Form
    {
        private ClientMain cClientMain;
        private int clientID;

        public ClientAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            // Read once here, so a later change to ClientMain.ClientID does not affect a window
            // that is already open.
            clientID = ClientMain.ClientID;
            InitializeComponent();
        }

        private void ClientAdd_Load(object sender, EventArgs e)
        {
            ControlBind.BindDropCS(new BLL.ClientClass().GetList(null, null, null, null, "[ClientClassID] ASC"), "Name", "ClientClassID", dropClassID, null, null, null);
            Model.Client model = clientID == 0 ? null : new BLL.Client().GetModel(clientID);
            // A zero id, or an id whose record no longer exists, means add mode. clientID is reset
            // to 0 so Save adds a new client.
            if (model == null)
            {
                clientID = 0;
                return;
            }
            Text = "修改客户";
            txtName.Text = model.Name;
            txtSimName.Text = model.SimName;
            dropClassID.SelectedValue = model.ClassID.ToString();
            txtGrade.Text = model.Grade;
            txtCompanyName.Text = model.CompanyName;
            txtCompanyKind.Text = model.CompanyKind;
            txtIndustry.Text = model.Industry;
            txtType.Text = model.Type;
            txtPhone.Text = model.Phone;
            txtFox.Text = model.Fox;
            txtEmail.Text = model.Email;
            txtWebsite.Text = model.Website;
            txtQQ.Text = model.QQ;
            txtMSN.Text = model.MSN;
            txtPostcode.Text = model.Postcode;
            txtAddress.Text = model.Address;
            txtRemark.Text = model.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validator.IsEmpty(txtName.Text))
            {
                MessageBox.Show("客户名称不能为空！", "提示信息");
                txtName.Focus();
                return;
            }
            BLL.Client bll = new BLL.Client();
            // A new client gets the current time, area 0 and the logged-in member as owner. An
            // edit reloads the stored record, so fields not on this form keep their values.
            Model.Client model = clientID == 0 ? new Model.Client { AddDate = DateTime.Now, AreaID = 0, MemberID = AdminLogin.member.MemberID } : bll.GetModel(clientID);
            model.Name = txtName.Text.Trim();
            // 列表显示简称，没填时用客户名称
            model.SimName = Validator.IsEmpty(txtSimName.Text) ? model.Name : txtSimName.Text.Trim();
            model.ClassID = Filter.ToInt(dropClassID.SelectedValue);
            model.Grade = txtGrade.Text.Trim();
            model.CompanyName = txtCompanyName.Text.Trim();
            model.CompanyKind = txtCompanyKind.Text.Trim();
            model.Industry = txtIndustry.Text.Trim();
            model.Type = txtType.Text.Trim();
            model.Phone = txtPhone.Text.Trim();
            model.Fox = txtFox.Text.Trim();
            model.Email = txtEmail.Text.Trim();
            model.Website = txtWebsite.Text.Trim();
            model.QQ = txtQQ.Text.Trim();
            model.MSN = txtMSN.Text.Trim();
            model.Postcode = txtPostcode.Text.Trim();
            model.Address = txtAddress.Text.Trim();
            // The remark is stored untrimmed, unlike every other field.
            model.Remark = txtRemark.Text;
            if (clientID == 0)
            {
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }
            MessageBox.Show("保存成功", "提示信息");
            Close();
            // The main list is rebound so the new or changed client appears there.
            cClientMain.BindClientList();
        }
    }
}
