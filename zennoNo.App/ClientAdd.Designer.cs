using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientAdd
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtName;
        private TextBox txtSimName;
        private ComboBox dropClassID;
        private TextBox txtGrade;
        private TextBox txtCompanyName;
        private TextBox txtCompanyKind;
        private TextBox txtIndustry;
        private TextBox txtType;
        private TextBox txtPhone;
        private TextBox txtFox;
        private TextBox txtEmail;
        private TextBox txtWebsite;
        private TextBox txtQQ;
        private TextBox txtMSN;
        private TextBox txtPostcode;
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
            this.txtName = FormLayout.Field(this, "客户名称：", new TextBox(), 0, 0);
            this.txtSimName = FormLayout.Field(this, "简    称：", new TextBox(), 1, 0);
            this.dropClassID = FormLayout.Field(this, "分    类：", FormLayout.Drop(), 0, 1);
            this.txtGrade = FormLayout.Field(this, "等    级：", new TextBox(), 1, 1);
            this.txtCompanyName = FormLayout.Field(this, "公司名称：", new TextBox(), 0, 2);
            this.txtCompanyKind = FormLayout.Field(this, "公司性质：", new TextBox(), 1, 2);
            this.txtIndustry = FormLayout.Field(this, "行    业：", new TextBox(), 0, 3);
            this.txtType = FormLayout.Field(this, "类    型：", new TextBox(), 1, 3);
            this.txtPhone = FormLayout.Field(this, "固    话：", new TextBox(), 0, 4);
            this.txtFox = FormLayout.Field(this, "传    真：", new TextBox(), 1, 4);
            this.txtEmail = FormLayout.Field(this, "Email：", new TextBox(), 0, 5);
            this.txtWebsite = FormLayout.Field(this, "网    站：", new TextBox(), 1, 5);
            this.txtQQ = FormLayout.Field(this, "QQ：", new TextBox(), 0, 6);
            this.txtMSN = FormLayout.Field(this, "MSN：", new TextBox(), 1, 6);
            this.txtPostcode = FormLayout.Field(this, "邮    编：", new TextBox(), 0, 7);
            this.txtAddress = FormLayout.Field(this, "地    址：", new TextBox(), 0, 8, 500);
            this.txtRemark = FormLayout.Field(this, "备    注：", new TextBox(), 0, 9, 500, 3);
            this.btnSave = new Button();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            FormLayout.Setup(this, "添加客户", this.btnSave, 12);
            this.Load += new System.EventHandler(this.ClientAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
