using System;
using System.Data;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    /// <summary>
    /// 登录窗口：用户名和密码与Member表核对，通过后打开主窗口
    /// </summary>
    public partial class AdminLogin : Form
    {
        /// <summary>
        /// 当前登录的员工
        /// </summary>
        public static Model.Member member;
        /// <summary>
        /// 登录窗口（注销时回到这里）
        /// </summary>
        public static AdminLogin formLogin;

        public AdminLogin()
        {
            // Set before InitializeComponent so the static handle exists once the window is built;
            // a second AdminLogin would replace it.
            formLogin = this;
            InitializeComponent();
        }

        /// <summary>
        /// 核对用户名和密码，通过时返回该员工，否则返回null
        /// </summary>
        public static Model.Member CheckLogin(string name, string password)
        {
            // An empty name or password never reaches the database and returns null, the same as a
            // wrong password.
            if (Validator.IsEmpty(name) || Validator.IsEmpty(password))
            {
                return null;
            }
            BLL.Member bll = new BLL.Member();
            // Only members with IsPass equal to 1 can log in; if several rows match, the first
            // row's MemberID is used.
            DataTable dt = bll.GetList(new Model.Member { Name = name, Password = password, IsPass = 1 });
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return bll.GetModel(Convert.ToInt32(dt.Rows[0]["MemberID"]));
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (Validator.IsEmpty(txtName.Text) || Validator.IsEmpty(txtPassword.Text))
            {
                MessageBox.Show("用户名和密码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The name is trimmed but the password is checked exactly as typed.
            Model.Member m = CheckLogin(txtName.Text.Trim(), txtPassword.Text);
            if (m == null)
            {
                MessageBox.Show("用户名或密码错误！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            member = m;
            txtPassword.Text = "";
            ClientMain.formMain = new ClientMain();
            ClientMain.formMain.Show();
            // Hidden rather than closed, because logout brings this same window back.
            Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
