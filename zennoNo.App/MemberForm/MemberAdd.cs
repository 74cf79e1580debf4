/*
 * Adds or edits an employee in a dialog. The target ID is read from ClientMain.MemberID when the
 * form is built. On load the form fills the class dropdown and, for an existing record, the
 * fields. On save it checks the input, writes the record and then rebinds the employee list on the
 * owning window.
 */
using System;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.MemberForm
{
    /// <summary>
    /// 添加/修改员工：ClientMain.MemberID为0时新增；只有系统管理员可以改分类和状态
    /// </summary>
    public partial class MemberAdd : Form
    {
        private ClientMain cClientMain;
        private int memberID;

        public MemberAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            // The static ID is captured once, so later changes to ClientMain.MemberID do not
            // affect an open form.
            memberID = ClientMain.MemberID;
            InitializeComponent();
        }

        private void MemberAdd_Load(object sender, EventArgs e)
        {
            ControlBind.BindDropCS(new BLL.MemberClass().GetList(), "Name", "MemberClassID", dropClassID, null, null, null);
            // Non-admins see class and status but cannot change them.
            dropClassID.Enabled = cbxIsPass.Enabled = ClientMain.IsAdmin;
            Model.Member model = memberID == 0 ? null : new BLL.Member().GetModel(memberID);
            if (model == null)
            {
                // If the ID is not found the form falls back to add mode, so saving creates a new
                // employee.
                memberID = 0;
                return;
            }
            Text = "修改员工";
            txtName.Text = model.Name;
            txtPassword.Text = model.Password;
            dropClassID.SelectedValue = model.ClassID.ToString();
            cbxIsPass.Checked = model.IsPass == 1;
            txtRealName.Text = model.RealName;
            dropSex.Text = model.Sex;
            txtMobile.Text = model.Mobile;
            txtPhone.Text = model.Phone;
            txtEmail.Text = model.Email;
            txtQQ.Text = model.QQ;
            txtMSN.Text = model.MSN;
            txtDepartman.Text = model.Departman;
            txtJob.Text = model.Job;
            txtAddress.Text = model.Address;
            txtIntro.Text = model.Intro;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string msg = null;
            BLL.Member bll = new BLL.Member();
            // The name lookup runs before the empty checks; a match equal to memberID is the
            // record being edited, so it is not a duplicate.
            int sameName = bll.GetInt("MemberID", "Name", txtName.Text.Trim());
            if (Validator.IsEmpty(txtName.Text)) msg = "帐号不能为空！";
            else if (Validator.IsEmpty(txtPassword.Text)) msg = "密码不能为空！";
            else if (sameName != 0 && sameName != memberID) msg = "该帐号已存在！";
            if (msg != null)
            {
                MessageBox.Show(msg, "提示信息");
                return;
            }
            // Editing reloads the stored record, so fields not on this form keep their values; a
            // new record only gets AddDate.
            Model.Member model = memberID == 0 ? new Model.Member { AddDate = DateTime.Now } : bll.GetModel(memberID);
            model.Name = txtName.Text.Trim();
            // The password is stored as typed, without trimming, unlike the name.
            model.Password = txtPassword.Text;
            model.ClassID = Filter.ToInt(dropClassID.SelectedValue);
            model.IsPass = cbxIsPass.Checked ? 1 : 0;
            model.RealName = txtRealName.Text.Trim();
            model.Sex = dropSex.Text.Trim();
            model.Mobile = txtMobile.Text.Trim();
            model.Phone = txtPhone.Text.Trim();
            model.Email = txtEmail.Text.Trim();
            model.QQ = txtQQ.Text.Trim();
            model.MSN = txtMSN.Text.Trim();
            model.Departman = txtDepartman.Text.Trim();
            model.Job = txtJob.Text.Trim();
            model.Address = txtAddress.Text.Trim();
            model.Intro = txtIntro.Text;
            if (memberID == 0)
            {
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
                // 改的是自己时，当前用户的信息跟着更新
                if (memberID == AdminLogin.member.MemberID) AdminLogin.member = bll.GetModel(memberID);
            }
            MessageBox.Show("保存成功", "提示信息");
            Close();
            // The list is rebound after the dialog closes so it shows the saved row.
            cClientMain.BindMemberList();
        }
    }
}
