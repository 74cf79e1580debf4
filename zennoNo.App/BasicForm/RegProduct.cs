using System;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.BasicForm
{
    /// <summary>
    /// 注册产品：输入注册码，交给授权检查
    /// </summary>
    public partial class RegProduct : Form
    {
        private ClientMain cClientMain;

        public RegProduct(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            if (Validator.IsEmpty(txtCode.Text))
            {
                MessageBox.Show("请输入注册码！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The code is trimmed before the check. The window closes only on success, so a wrong
            // code can be corrected and tried again.
            if (zennoNo.Licence.LicenceCheck.Register(txtCode.Text.Trim()))
            {
                MessageBox.Show("注册成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("注册码无效，注册失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Text = "注册码：";
            this.txtCode.Location = new System.Drawing.Point(80, 21);
            this.txtCode.Size = new System.Drawing.Size(220, 21);
            this.btnReg.Location = new System.Drawing.Point(225, 56);
            this.btnReg.Size = new System.Drawing.Size(75, 23);
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            this.AcceptButton = this.btnReg;
            this.ClientSize = new System.Drawing.Size(320, 95);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtCode, this.btnReg });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册产品";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Button btnReg;
    }
}
