using System.Windows.Forms;

namespace zennoNo.App.MemberForm
{
    public partial class MemberAdd
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtName;
        private TextBox txtPassword;
        private ComboBox dropClassID;
        private CheckBox cbxIsPass;
        private TextBox txtRealName;
        private ComboBox dropSex;
        private TextBox txtMobile;
        private TextBox txtPhone;
        private TextBox txtEmail;
        private TextBox txtQQ;
        private TextBox txtMSN;
        private TextBox txtDepartman;
        private TextBox txtJob;
        private TextBox txtAddress;
        private TextBox txtIntro;
        private Button btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtName = FormLayout.Field(this, "帐    号：", new TextBox(), 0, 0);
            this.txtPassword = FormLayout.Field(this, "密    码：", new TextBox { PasswordChar = '*' }, 1, 0);
            this.dropClassID = FormLayout.Field(this, "分    类：", FormLayout.Drop(), 0, 1);
            this.cbxIsPass = FormLayout.Field(this, "状    态：", new CheckBox { Text = "启用", Checked = true }, 1, 1);
            this.txtRealName = FormLayout.Field(this, "真实姓名：", new TextBox(), 0, 2);
            this.dropSex = FormLayout.Field(this, "性    别：", FormLayout.Sex(), 1, 2);
            this.txtMobile = FormLayout.Field(this, "手    机：", new TextBox(), 0, 3);
            this.txtPhone = FormLayout.Field(this, "固    话：", new TextBox(), 1, 3);
            this.txtEmail = FormLayout.Field(this, "Email：", new TextBox(), 0, 4);
            this.txtQQ = FormLayout.Field(this, "QQ：", new TextBox(), 1, 4);
            this.txtDepartman = FormLayout.Field(this, "部    门：", new TextBox(), 0, 5);
            this.txtJob = FormLayout.Field(this, "岗    位：", new TextBox(), 1, 5);
            this.txtMSN = FormLayout.Field(this, "MSN：", new TextBox(), 0, 6);
            this.txtAddress = FormLayout.Field(this, "地    址：", new TextBox(), 0, 7, 500);
            this.txtIntro = FormLayout.Field(this, "简    介：", new TextBox(), 0, 8, 500, 3);
            this.btnSave = new Button();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            FormLayout.Setup(this, "添加员工", this.btnSave, 11);
            this.Load += new System.EventHandler(this.MemberAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
