namespace zennoNo.App.SMSLOG_SendForm
{
    partial class smsSendAdd
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblClientLinkman;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker txtSendDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dropPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSave;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblClientLinkman = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOrder = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSendDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dropPort = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "号码：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(85, 15);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(180, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Text = "联系人：";
            // 
            // lblClientLinkman
            // 
            this.lblClientLinkman.AutoSize = true;
            this.lblClientLinkman.Location = new System.Drawing.Point(85, 45);
            this.lblClientLinkman.Name = "lblClientLinkman";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 70);
            this.label3.Name = "label3";
            this.label3.Text = "订单：";
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(85, 70);
            this.lblOrder.Name = "lblOrder";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 98);
            this.label4.Name = "label4";
            this.label4.Text = "发送时间：";
            // 
            // txtSendDate
            // 
            this.txtSendDate.Location = new System.Drawing.Point(85, 95);
            this.txtSendDate.Name = "txtSendDate";
            this.txtSendDate.Size = new System.Drawing.Size(185, 21);
            this.txtSendDate.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 98);
            this.label5.Name = "label5";
            this.label5.Text = "设备端口：";
            // 
            // dropPort
            // 
            this.dropPort.Location = new System.Drawing.Point(348, 95);
            this.dropPort.Name = "dropPort";
            this.dropPort.Size = new System.Drawing.Size(47, 20);
            this.dropPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropPort.FormattingEnabled = true;
            this.dropPort.Items.AddRange(new object[] {"1", "2", "3", "4", "5", "6", "7", "8"});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 125);
            this.label6.Name = "label6";
            this.label6.Text = "内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(85, 122);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(310, 110);
            this.txtContent.Multiline = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 245);
            this.label7.Name = "label7";
            this.label7.Text = "状态：";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(85, 245);
            this.lblStatus.Name = "lblStatus";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(320, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // smsSendAdd
            // 
            this.ClientSize = new System.Drawing.Size(414, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblClientLinkman);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSendDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dropPort);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "smsSendAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发送短信";
            this.Load += new System.EventHandler(this.smsSendAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
