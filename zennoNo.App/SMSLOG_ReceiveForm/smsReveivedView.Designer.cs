namespace zennoNo.App.SMSLOG_ReceiveForm
{
    partial class smsReveivedView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblClientLinkman;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblRevDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRead;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Button btnReply;
        private System.Windows.Forms.Button btnClose;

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
            this.lblTel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblClientLinkman = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOrder = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRevDate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRead = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnReply = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Text = "号码：";
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(85, 15);
            this.lblTel.Name = "lblTel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 40);
            this.label2.Name = "label2";
            this.label2.Text = "联系人：";
            // 
            // lblClientLinkman
            // 
            this.lblClientLinkman.AutoSize = true;
            this.lblClientLinkman.Location = new System.Drawing.Point(85, 40);
            this.lblClientLinkman.Name = "lblClientLinkman";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 65);
            this.label3.Name = "label3";
            this.label3.Text = "订单：";
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(85, 65);
            this.lblOrder.Name = "lblOrder";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 90);
            this.label4.Name = "label4";
            this.label4.Text = "接收时间：";
            // 
            // lblRevDate
            // 
            this.lblRevDate.AutoSize = true;
            this.lblRevDate.Location = new System.Drawing.Point(85, 90);
            this.lblRevDate.Name = "lblRevDate";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 115);
            this.label5.Name = "label5";
            this.label5.Text = "读取：";
            // 
            // lblRead
            // 
            this.lblRead.AutoSize = true;
            this.lblRead.Location = new System.Drawing.Point(85, 115);
            this.lblRead.Name = "lblRead";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 140);
            this.label6.Name = "label6";
            this.label6.Text = "状态：";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(85, 140);
            this.lblStatus.Name = "lblStatus";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(17, 168);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(420, 120);
            this.txtContent.Multiline = true;
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(280, 300);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(75, 23);
            this.btnReply.Text = "回复";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(362, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // smsReveivedView
            // 
            this.ClientSize = new System.Drawing.Size(454, 336);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblClientLinkman);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblRevDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblRead);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnReply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "smsReveivedView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看短信";
            this.Load += new System.EventHandler(this.smsReveivedView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
