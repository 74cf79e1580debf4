namespace zennoNo.App
{
    partial class smsReveivedAdvSearch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxAddDate = new System.Windows.Forms.CheckBox();
            this.cbxRevDate = new System.Windows.Forms.CheckBox();
            this.cbxReadDate = new System.Windows.Forms.CheckBox();
            this.txtAddDateOp = new System.Windows.Forms.DateTimePicker();
            this.txtAddDateED = new System.Windows.Forms.DateTimePicker();
            this.txtRevDateOp = new System.Windows.Forms.DateTimePicker();
            this.txtRevDateED = new System.Windows.Forms.DateTimePicker();
            this.txtReadDateOp = new System.Windows.Forms.DateTimePicker();
            this.txtReadDateED = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.dropMemberID = new System.Windows.Forms.ComboBox();
            this.cbxMemberID = new System.Windows.Forms.CheckBox();
            this.cbxClientLinkmanID = new System.Windows.Forms.CheckBox();
            this.dropClientLinkmanID = new System.Windows.Forms.ComboBox();
            this.cbxOrderID = new System.Windows.Forms.CheckBox();
            this.dropOrderID = new System.Windows.Forms.ComboBox();
            this.dropClientLinkmanClassID = new System.Windows.Forms.ComboBox();
            this.cbxClientLinkmanClassID = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbxAddDate
            // 
            this.cbxAddDate.AutoSize = true;
            this.cbxAddDate.Location = new System.Drawing.Point(23, 12);
            this.cbxAddDate.Name = "cbxAddDate";
            this.cbxAddDate.Size = new System.Drawing.Size(96, 16);
            this.cbxAddDate.TabIndex = 0;
            this.cbxAddDate.Text = "短信接收时间";
            this.cbxAddDate.UseVisualStyleBackColor = true;
            // 
            // cbxRevDate
            // 
            this.cbxRevDate.AutoSize = true;
            this.cbxRevDate.Location = new System.Drawing.Point(23, 46);
            this.cbxRevDate.Name = "cbxRevDate";
            this.cbxRevDate.Size = new System.Drawing.Size(96, 16);
            this.cbxRevDate.TabIndex = 1;
            this.cbxRevDate.Text = "短信发送时间";
            this.cbxRevDate.UseVisualStyleBackColor = true;
            // 
            // cbxReadDate
            // 
            this.cbxReadDate.AutoSize = true;
            this.cbxReadDate.Location = new System.Drawing.Point(23, 82);
            this.cbxReadDate.Name = "cbxReadDate";
            this.cbxReadDate.Size = new System.Drawing.Size(96, 16);
            this.cbxReadDate.TabIndex = 2;
            this.cbxReadDate.Text = "短信读取时间";
            this.cbxReadDate.UseVisualStyleBackColor = true;
            // 
            // txtAddDateOp
            // 
            this.txtAddDateOp.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtAddDateOp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtAddDateOp.Location = new System.Drawing.Point(129, 7);
            this.txtAddDateOp.Name = "txtAddDateOp";
            this.txtAddDateOp.Size = new System.Drawing.Size(200, 21);
            this.txtAddDateOp.TabIndex = 3;
            // 
            // txtAddDateED
            // 
            this.txtAddDateED.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtAddDateED.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtAddDateED.Location = new System.Drawing.Point(368, 7);
            this.txtAddDateED.Name = "txtAddDateED";
            this.txtAddDateED.Size = new System.Drawing.Size(200, 21);
            this.txtAddDateED.TabIndex = 4;
            // 
            // txtRevDateOp
            // 
            this.txtRevDateOp.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtRevDateOp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtRevDateOp.Location = new System.Drawing.Point(127, 41);
            this.txtRevDateOp.Name = "txtRevDateOp";
            this.txtRevDateOp.Size = new System.Drawing.Size(200, 21);
            this.txtRevDateOp.TabIndex = 3;
            // 
            // txtRevDateED
            // 
            this.txtRevDateED.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtRevDateED.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtRevDateED.Location = new System.Drawing.Point(368, 41);
            this.txtRevDateED.Name = "txtRevDateED";
            this.txtRevDateED.Size = new System.Drawing.Size(200, 21);
            this.txtRevDateED.TabIndex = 3;
            // 
            // txtReadDateOp
            // 
            this.txtReadDateOp.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtReadDateOp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtReadDateOp.Location = new System.Drawing.Point(126, 77);
            this.txtReadDateOp.Name = "txtReadDateOp";
            this.txtReadDateOp.Size = new System.Drawing.Size(200, 21);
            this.txtReadDateOp.TabIndex = 3;
            // 
            // txtReadDateED
            // 
            this.txtReadDateED.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtReadDateED.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtReadDateED.Location = new System.Drawing.Point(368, 77);
            this.txtReadDateED.Name = "txtReadDateED";
            this.txtReadDateED.Size = new System.Drawing.Size(200, 21);
            this.txtReadDateED.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "至";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "至";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "至";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(342, 187);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dropMemberID
            // 
            this.dropMemberID.FormattingEnabled = true;
            this.dropMemberID.Location = new System.Drawing.Point(126, 117);
            this.dropMemberID.Name = "dropMemberID";
            this.dropMemberID.Size = new System.Drawing.Size(121, 20);
            this.dropMemberID.TabIndex = 7;
            // 
            // cbxMemberID
            // 
            this.cbxMemberID.AutoSize = true;
            this.cbxMemberID.Location = new System.Drawing.Point(24, 119);
            this.cbxMemberID.Name = "cbxMemberID";
            this.cbxMemberID.Size = new System.Drawing.Size(96, 16);
            this.cbxMemberID.TabIndex = 2;
            this.cbxMemberID.Text = "所属业务员：";
            this.cbxMemberID.UseVisualStyleBackColor = true;
            // 
            // cbxClientLinkmanID
            // 
            this.cbxClientLinkmanID.AutoSize = true;
            this.cbxClientLinkmanID.Location = new System.Drawing.Point(342, 119);
            this.cbxClientLinkmanID.Name = "cbxClientLinkmanID";
            this.cbxClientLinkmanID.Size = new System.Drawing.Size(96, 16);
            this.cbxClientLinkmanID.TabIndex = 2;
            this.cbxClientLinkmanID.Text = "所属联系人：";
            this.cbxClientLinkmanID.UseVisualStyleBackColor = true;
            // 
            // dropClientLinkmanID
            // 
            this.dropClientLinkmanID.FormattingEnabled = true;
            this.dropClientLinkmanID.Location = new System.Drawing.Point(444, 117);
            this.dropClientLinkmanID.Name = "dropClientLinkmanID";
            this.dropClientLinkmanID.Size = new System.Drawing.Size(121, 20);
            this.dropClientLinkmanID.TabIndex = 7;
            // 
            // cbxOrderID
            // 
            this.cbxOrderID.AutoSize = true;
            this.cbxOrderID.Location = new System.Drawing.Point(24, 158);
            this.cbxOrderID.Name = "cbxOrderID";
            this.cbxOrderID.Size = new System.Drawing.Size(84, 16);
            this.cbxOrderID.TabIndex = 2;
            this.cbxOrderID.Text = "所属订单：";
            this.cbxOrderID.UseVisualStyleBackColor = true;
            // 
            // dropOrderID
            // 
            this.dropOrderID.FormattingEnabled = true;
            this.dropOrderID.Location = new System.Drawing.Point(126, 156);
            this.dropOrderID.Name = "dropOrderID";
            this.dropOrderID.Size = new System.Drawing.Size(121, 20);
            this.dropOrderID.TabIndex = 7;
            // 
            // dropClientLinkmanClassID
            // 
            this.dropClientLinkmanClassID.FormattingEnabled = true;
            this.dropClientLinkmanClassID.Location = new System.Drawing.Point(444, 154);
            this.dropClientLinkmanClassID.Name = "dropClientLinkmanClassID";
            this.dropClientLinkmanClassID.Size = new System.Drawing.Size(121, 20);
            this.dropClientLinkmanClassID.TabIndex = 9;
            // 
            // cbxClientLinkmanClassID
            // 
            this.cbxClientLinkmanClassID.AutoSize = true;
            this.cbxClientLinkmanClassID.Location = new System.Drawing.Point(342, 156);
            this.cbxClientLinkmanClassID.Name = "cbxClientLinkmanClassID";
            this.cbxClientLinkmanClassID.Size = new System.Drawing.Size(96, 16);
            this.cbxClientLinkmanClassID.TabIndex = 8;
            this.cbxClientLinkmanClassID.Text = "联系人分类：";
            this.cbxClientLinkmanClassID.UseVisualStyleBackColor = true;
            // 
            // smsReveivedAdvSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 226);
            this.Controls.Add(this.dropClientLinkmanClassID);
            this.Controls.Add(this.cbxClientLinkmanClassID);
            this.Controls.Add(this.dropClientLinkmanID);
            this.Controls.Add(this.dropOrderID);
            this.Controls.Add(this.dropMemberID);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAddDateED);
            this.Controls.Add(this.txtReadDateED);
            this.Controls.Add(this.txtReadDateOp);
            this.Controls.Add(this.txtRevDateED);
            this.Controls.Add(this.txtRevDateOp);
            this.Controls.Add(this.txtAddDateOp);
            this.Controls.Add(this.cbxOrderID);
            this.Controls.Add(this.cbxClientLinkmanID);
            this.Controls.Add(this.cbxMemberID);
            this.Controls.Add(this.cbxReadDate);
            this.Controls.Add(this.cbxRevDate);
            this.Controls.Add(this.cbxAddDate);
            this.Name = "smsReveivedAdvSearch";
            this.Text = "接收短信统计";
            this.Load += new System.EventHandler(this.smsReveivedAdvSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbxAddDate;
        private System.Windows.Forms.CheckBox cbxRevDate;
        private System.Windows.Forms.CheckBox cbxReadDate;
        private System.Windows.Forms.DateTimePicker txtAddDateOp;
        private System.Windows.Forms.DateTimePicker txtAddDateED;
        private System.Windows.Forms.DateTimePicker txtRevDateOp;
        private System.Windows.Forms.DateTimePicker txtRevDateED;
        private System.Windows.Forms.DateTimePicker txtReadDateOp;
        private System.Windows.Forms.DateTimePicker txtReadDateED;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox dropMemberID;
        private System.Windows.Forms.CheckBox cbxMemberID;
        private System.Windows.Forms.CheckBox cbxClientLinkmanID;
        private System.Windows.Forms.ComboBox dropClientLinkmanID;
        private System.Windows.Forms.CheckBox cbxOrderID;
        private System.Windows.Forms.ComboBox dropOrderID;
        private System.Windows.Forms.ComboBox dropClientLinkmanClassID;
        private System.Windows.Forms.CheckBox cbxClientLinkmanClassID;

    }
}
