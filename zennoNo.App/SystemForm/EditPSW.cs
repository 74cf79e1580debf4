/*
 * Lets the logged-in member change their own password. ChangePassword checks the stored old
 * password first, then that the new one is not empty, then that both entries match. Only after all
 * three checks pass does it write the new password to the store and to AdminLogin.member. The Save
 * handler shows the returned message, or a success message when it gets null, and closes the form
 * only on success.
 */
using System;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.SystemForm
{
    /// <summary>
    /// 修改自己的密码：核对原密码，新密码输入两次
    /// </summary>
    public partial class EditPSW : Form
    {
        private ClientMain cClientMain;

        public EditPSW(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        /// <summary>
        /// 修改当前用户的密码，成功时返回null，否则返回提示
        /// </summary>
        public static string ChangePassword(string oldPassword, string newPassword, string newPassword2)
        {
            BLL.Member bll = new BLL.Member();
            // .Value throws if the logged-in member has no MemberID, so a login must have set it
            // first.
            int id = AdminLogin.member.MemberID.Value;
            if (bll.GetString("Password", id) != oldPassword)
            {
                return "原密码错误！";
            }
            if (Validator.IsEmpty(newPassword))
            {
                return "新密码不能为空！";
            }
            if (newPassword != newPassword2)
            {
                return "两次输入的新密码不一致！";
            }
            bll.Update("Password", newPassword, id);
            // The in-memory member is updated as well, so it matches the stored password.
            AdminLogin.member.Password = newPassword;
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string msg = ChangePassword(txtOldPassword.Text, txtPassword.Text, txtPassword2.Text);
            MessageBox.Show(msg ?? "密码修改成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // On failure the form stays open so the entries can be corrected.
            if (msg == null)
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOldPassword = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtPassword2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Text = "原 密 码：";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 58);
            this.label2.Text = "新 密 码：";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 92);
            this.label3.Text = "确认密码：";
            this.txtOldPassword.Location = new System.Drawing.Point(100, 21);
            this.txtOldPassword.PasswordChar = '*';
            this.txtOldPassword.Size = new System.Drawing.Size(160, 21);
            this.txtPassword.Location = new System.Drawing.Point(100, 55);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(160, 21);
            this.txtPassword2.Location = new System.Drawing.Point(100, 89);
            this.txtPassword2.PasswordChar = '*';
            this.txtPassword2.Size = new System.Drawing.Size(160, 21);
            this.btnSave.Location = new System.Drawing.Point(100, 126);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(185, 126);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.txtOldPassword, this.txtPassword, this.txtPassword2, this.btnSave, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOldPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtPassword2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
