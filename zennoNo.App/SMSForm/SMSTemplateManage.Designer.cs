namespace zennoNo.App.SMSForm
{
    partial class SMSTemplateManage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView gvSMSTemplate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox dropCondition;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSMSType;
        private System.Windows.Forms.CheckBox cbxIsPass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDel;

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
            this.gvSMSTemplate = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dropCondition = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSMSType = new System.Windows.Forms.TextBox();
            this.cbxIsPass = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gvSMSTemplate
            // 
            this.gvSMSTemplate.Location = new System.Drawing.Point(12, 12);
            this.gvSMSTemplate.Name = "gvSMSTemplate";
            this.gvSMSTemplate.Size = new System.Drawing.Size(560, 180);
            this.gvSMSTemplate.AllowUserToAddRows = false;
            this.gvSMSTemplate.AllowUserToDeleteRows = false;
            this.gvSMSTemplate.ReadOnly = true;
            this.gvSMSTemplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvSMSTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSMSTemplate.MultiSelect = false;
            this.gvSMSTemplate.SelectionChanged += new System.EventHandler(this.gvSMSTemplate_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 205);
            this.label1.Name = "label1";
            this.label1.Text = "模板名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(85, 202);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 205);
            this.label2.Name = "label2";
            this.label2.Text = "发送条件：";
            // 
            // dropCondition
            // 
            this.dropCondition.Location = new System.Drawing.Point(365, 202);
            this.dropCondition.Name = "dropCondition";
            this.dropCondition.Size = new System.Drawing.Size(207, 20);
            this.dropCondition.Items.AddRange(new object[] {"[新增订单]", "[订单状态修改-发货中]", "[订单状态修改-已签收]"});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 233);
            this.label3.Name = "label3";
            this.label3.Text = "短信类型：";
            // 
            // txtSMSType
            // 
            this.txtSMSType.Location = new System.Drawing.Point(85, 230);
            this.txtSMSType.Name = "txtSMSType";
            this.txtSMSType.Size = new System.Drawing.Size(180, 21);
            // 
            // cbxIsPass
            // 
            this.cbxIsPass.AutoSize = true;
            this.cbxIsPass.Location = new System.Drawing.Point(365, 231);
            this.cbxIsPass.Name = "cbxIsPass";
            this.cbxIsPass.Text = "启用";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 261);
            this.label4.Name = "label4";
            this.label4.Text = "短信内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(85, 258);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(487, 90);
            this.txtContent.Multiline = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(85, 352);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(487, 30);
            this.label5.Text = "可用标签：[订单号] [订单下单时间] [订单总价] [订单状态] [订单配送时间] [订单到达时间] [订单物流公司] [订单物流单号] [签收人] [本机号码]";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(335, 390);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(416, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(497, 390);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // SMSTemplateManage
            // 
            this.ClientSize = new System.Drawing.Size(584, 425);
            this.Controls.Add(this.gvSMSTemplate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dropCondition);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSMSType);
            this.Controls.Add(this.cbxIsPass);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SMSTemplateManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "短信模板";
            this.Load += new System.EventHandler(this.SMSTemplateManage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
