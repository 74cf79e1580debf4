namespace zennoNo.App.SMSLOG_SendForm
{
    partial class smsSendAdvSearch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cbxAddDate;
        private System.Windows.Forms.DateTimePicker txtAddDateOP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker txtAddDateED;
        private System.Windows.Forms.CheckBox cbxSendDate;
        private System.Windows.Forms.DateTimePicker txtSendDateOP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker txtSendDateED;
        private System.Windows.Forms.CheckBox cbxPort;
        private System.Windows.Forms.ComboBox dropPort;
        private System.Windows.Forms.CheckBox cbxMemberID;
        private System.Windows.Forms.ComboBox dropMemberID;
        private System.Windows.Forms.CheckBox cbxClientLinkmanID;
        private System.Windows.Forms.ComboBox dropClientLinkmanID;
        private System.Windows.Forms.CheckBox cbxOrderID;
        private System.Windows.Forms.ComboBox dropOrderID;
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
            this.cbxAddDate = new System.Windows.Forms.CheckBox();
            this.txtAddDateOP = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAddDateED = new System.Windows.Forms.DateTimePicker();
            this.cbxSendDate = new System.Windows.Forms.CheckBox();
            this.txtSendDateOP = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSendDateED = new System.Windows.Forms.DateTimePicker();
            this.cbxPort = new System.Windows.Forms.CheckBox();
            this.dropPort = new System.Windows.Forms.ComboBox();
            this.cbxMemberID = new System.Windows.Forms.CheckBox();
            this.dropMemberID = new System.Windows.Forms.ComboBox();
            this.cbxClientLinkmanID = new System.Windows.Forms.CheckBox();
            this.dropClientLinkmanID = new System.Windows.Forms.ComboBox();
            this.cbxOrderID = new System.Windows.Forms.CheckBox();
            this.dropOrderID = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbxAddDate
            // 
            this.cbxAddDate.AutoSize = true;
            this.cbxAddDate.Location = new System.Drawing.Point(15, 15);
            this.cbxAddDate.Name = "cbxAddDate";
            this.cbxAddDate.Text = "短信提交时间";
            // 
            // txtAddDateOP
            // 
            this.txtAddDateOP.Location = new System.Drawing.Point(120, 13);
            this.txtAddDateOP.Name = "txtAddDateOP";
            this.txtAddDateOP.Size = new System.Drawing.Size(185, 21);
            this.txtAddDateOP.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtAddDateOP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(310, 17);
            this.label1.Name = "label1";
            this.label1.Text = "至";
            // 
            // txtAddDateED
            // 
            this.txtAddDateED.Location = new System.Drawing.Point(330, 13);
            this.txtAddDateED.Name = "txtAddDateED";
            this.txtAddDateED.Size = new System.Drawing.Size(185, 21);
            this.txtAddDateED.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtAddDateED.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // cbxSendDate
            // 
            this.cbxSendDate.AutoSize = true;
            this.cbxSendDate.Location = new System.Drawing.Point(15, 45);
            this.cbxSendDate.Name = "cbxSendDate";
            this.cbxSendDate.Text = "短信发送时间";
            // 
            // txtSendDateOP
            // 
            this.txtSendDateOP.Location = new System.Drawing.Point(120, 43);
            this.txtSendDateOP.Name = "txtSendDateOP";
            this.txtSendDateOP.Size = new System.Drawing.Size(185, 21);
            this.txtSendDateOP.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtSendDateOP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 47);
            this.label2.Name = "label2";
            this.label2.Text = "至";
            // 
            // txtSendDateED
            // 
            this.txtSendDateED.Location = new System.Drawing.Point(330, 43);
            this.txtSendDateED.Name = "txtSendDateED";
            this.txtSendDateED.Size = new System.Drawing.Size(185, 21);
            this.txtSendDateED.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtSendDateED.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // cbxPort
            // 
            this.cbxPort.AutoSize = true;
            this.cbxPort.Location = new System.Drawing.Point(15, 75);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Text = "设备端口：";
            // 
            // dropPort
            // 
            this.dropPort.Location = new System.Drawing.Point(120, 73);
            this.dropPort.Name = "dropPort";
            this.dropPort.Size = new System.Drawing.Size(60, 20);
            this.dropPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropPort.FormattingEnabled = true;
            this.dropPort.Items.AddRange(new object[] {"1", "2", "3", "4", "5", "6", "7", "8"});
            // 
            // cbxMemberID
            // 
            this.cbxMemberID.AutoSize = true;
            this.cbxMemberID.Location = new System.Drawing.Point(15, 105);
            this.cbxMemberID.Name = "cbxMemberID";
            this.cbxMemberID.Text = "所属业务员：";
            // 
            // dropMemberID
            // 
            this.dropMemberID.Location = new System.Drawing.Point(120, 103);
            this.dropMemberID.Name = "dropMemberID";
            this.dropMemberID.Size = new System.Drawing.Size(150, 20);
            this.dropMemberID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropMemberID.FormattingEnabled = true;
            // 
            // cbxClientLinkmanID
            // 
            this.cbxClientLinkmanID.AutoSize = true;
            this.cbxClientLinkmanID.Location = new System.Drawing.Point(15, 135);
            this.cbxClientLinkmanID.Name = "cbxClientLinkmanID";
            this.cbxClientLinkmanID.Text = "所属联系人：";
            // 
            // dropClientLinkmanID
            // 
            this.dropClientLinkmanID.Location = new System.Drawing.Point(120, 133);
            this.dropClientLinkmanID.Name = "dropClientLinkmanID";
            this.dropClientLinkmanID.Size = new System.Drawing.Size(150, 20);
            this.dropClientLinkmanID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropClientLinkmanID.FormattingEnabled = true;
            // 
            // cbxOrderID
            // 
            this.cbxOrderID.AutoSize = true;
            this.cbxOrderID.Location = new System.Drawing.Point(15, 165);
            this.cbxOrderID.Name = "cbxOrderID";
            this.cbxOrderID.Text = "所属订单：";
            // 
            // dropOrderID
            // 
            this.dropOrderID.Location = new System.Drawing.Point(120, 163);
            this.dropOrderID.Name = "dropOrderID";
            this.dropOrderID.Size = new System.Drawing.Size(150, 20);
            this.dropOrderID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropOrderID.FormattingEnabled = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(440, 163);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // smsSendAdvSearch
            // 
            this.ClientSize = new System.Drawing.Size(530, 200);
            this.Controls.Add(this.cbxAddDate);
            this.Controls.Add(this.txtAddDateOP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAddDateED);
            this.Controls.Add(this.cbxSendDate);
            this.Controls.Add(this.txtSendDateOP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSendDateED);
            this.Controls.Add(this.cbxPort);
            this.Controls.Add(this.dropPort);
            this.Controls.Add(this.cbxMemberID);
            this.Controls.Add(this.dropMemberID);
            this.Controls.Add(this.cbxClientLinkmanID);
            this.Controls.Add(this.dropClientLinkmanID);
            this.Controls.Add(this.cbxOrderID);
            this.Controls.Add(this.dropOrderID);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "smsSendAdvSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发送短信统计";
            this.Load += new System.EventHandler(this.smsSendAdvSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
