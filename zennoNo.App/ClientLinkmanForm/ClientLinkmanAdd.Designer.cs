using System.Windows.Forms;

namespace zennoNo.App.ClientLinkmanForm
{
    public partial class ClientLinkmanAdd
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtName;
        private ComboBox dropClientID;
        private ComboBox dropClientLinkmanClassID;
        private ComboBox dropSex;
        private TextBox txtMobile;
        private TextBox txtPhone;
        private TextBox txtDepartman;
        private TextBox txtJob;
        private TextBox txtEmail;
        private TextBox txtQQ;
        private TextBox txtMSN;
        private TextBox txtBrithDay;
        private TextBox txtAddress;
        private TextBox txtRemark;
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
            this.txtName = FormLayout.Field(this, "姓    名：", new TextBox(), 0, 0);
            this.dropSex = FormLayout.Field(this, "性    别：", FormLayout.Sex(), 1, 0);
            this.dropClientID = FormLayout.Field(this, "所属客户：", FormLayout.Drop(), 0, 1);
            this.dropClientLinkmanClassID = FormLayout.Field(this, "分    类：", FormLayout.Drop(), 1, 1);
            this.txtMobile = FormLayout.Field(this, "手    机：", new TextBox(), 0, 2);
            this.txtPhone = FormLayout.Field(this, "固    话：", new TextBox(), 1, 2);
            this.txtDepartman = FormLayout.Field(this, "部    门：", new TextBox(), 0, 3);
            this.txtJob = FormLayout.Field(this, "岗    位：", new TextBox(), 1, 3);
            this.txtEmail = FormLayout.Field(this, "Email：", new TextBox(), 0, 4);
            this.txtBrithDay = FormLayout.Field(this, "生    日：", new TextBox(), 1, 4);
            this.txtQQ = FormLayout.Field(this, "QQ：", new TextBox(), 0, 5);
            this.txtMSN = FormLayout.Field(this, "MSN：", new TextBox(), 1, 5);
            this.txtAddress = FormLayout.Field(this, "地    址：", new TextBox(), 0, 6, 500);
            this.txtRemark = FormLayout.Field(this, "备    注：", new TextBox(), 0, 7, 500, 3);
            this.btnSave = new Button();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            FormLayout.Setup(this, "添加联系人", this.btnSave, 10);
            this.Load += new System.EventHandler(this.ClientLinkmanAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
