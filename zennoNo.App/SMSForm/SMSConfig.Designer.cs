namespace zennoNo.App.SMSForm
{
    partial class SMSConfig
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPort1Tel = new System.Windows.Forms.TextBox();
            this.txtSMSGateFolder = new System.Windows.Forms.TextBox();
            this.dropSMSGatePort = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Text = "本机号码：";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 58);
            this.label2.Text = "设备文件夹：";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 92);
            this.label3.Text = "设备端口：";
            this.txtPort1Tel.Location = new System.Drawing.Point(110, 21);
            this.txtPort1Tel.Size = new System.Drawing.Size(200, 21);
            this.txtSMSGateFolder.Location = new System.Drawing.Point(110, 55);
            this.txtSMSGateFolder.Size = new System.Drawing.Size(200, 21);
            this.dropSMSGatePort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropSMSGatePort.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            this.dropSMSGatePort.Location = new System.Drawing.Point(110, 89);
            this.dropSMSGatePort.Size = new System.Drawing.Size(60, 20);
            this.btnSave.Location = new System.Drawing.Point(110, 126);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(195, 126);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(340, 170);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.txtPort1Tel, this.txtSMSGateFolder, this.dropSMSGatePort, this.btnSave, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务配置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPort1Tel;
        private System.Windows.Forms.TextBox txtSMSGateFolder;
        private System.Windows.Forms.ComboBox dropSMSGatePort;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
