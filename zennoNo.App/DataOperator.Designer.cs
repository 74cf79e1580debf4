namespace zennoNo.App
{
    partial class DataOperator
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
            this.dropsmsReMemberID = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dropsmsReMemberID2 = new System.Windows.Forms.ComboBox();
            this.btnsmsReGo = new System.Windows.Forms.Button();
            this.btnsmsSendGo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dropsmsSendMemberID2 = new System.Windows.Forms.ComboBox();
            this.dropsmsSendMemberID = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClientlkGo = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dropClientlkMemberID2 = new System.Windows.Forms.ComboBox();
            this.dropClientlkMemberID = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ofdOrder = new System.Windows.Forms.OpenFileDialog();
            this.txtOrderPath = new System.Windows.Forms.TextBox();
            this.btnOrderBro = new System.Windows.Forms.Button();
            this.btnOrderPutin = new System.Windows.Forms.Button();
            this.btnClientLinkmanPutin = new System.Windows.Forms.Button();
            this.btnClientLinkmanBro = new System.Windows.Forms.Button();
            this.txtClientLinkmanPath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ofdClientLinkman = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // dropsmsReMemberID
            // 
            this.dropsmsReMemberID.FormattingEnabled = true;
            this.dropsmsReMemberID.Location = new System.Drawing.Point(92, 11);
            this.dropsmsReMemberID.Name = "dropsmsReMemberID";
            this.dropsmsReMemberID.Size = new System.Drawing.Size(150, 20);
            this.dropsmsReMemberID.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "短信接收：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "到";
            // 
            // dropsmsReMemberID2
            // 
            this.dropsmsReMemberID2.FormattingEnabled = true;
            this.dropsmsReMemberID2.Location = new System.Drawing.Point(275, 11);
            this.dropsmsReMemberID2.Name = "dropsmsReMemberID2";
            this.dropsmsReMemberID2.Size = new System.Drawing.Size(150, 20);
            this.dropsmsReMemberID2.TabIndex = 15;
            // 
            // btnsmsReGo
            // 
            this.btnsmsReGo.Location = new System.Drawing.Point(441, 9);
            this.btnsmsReGo.Name = "btnsmsReGo";
            this.btnsmsReGo.Size = new System.Drawing.Size(75, 23);
            this.btnsmsReGo.TabIndex = 17;
            this.btnsmsReGo.Text = "提交";
            this.btnsmsReGo.UseVisualStyleBackColor = true;
            this.btnsmsReGo.Click += new System.EventHandler(this.btnsmsReGo_Click);
            // 
            // btnsmsSendGo
            // 
            this.btnsmsSendGo.Location = new System.Drawing.Point(441, 46);
            this.btnsmsSendGo.Name = "btnsmsSendGo";
            this.btnsmsSendGo.Size = new System.Drawing.Size(75, 23);
            this.btnsmsSendGo.TabIndex = 22;
            this.btnsmsSendGo.Text = "提交";
            this.btnsmsSendGo.UseVisualStyleBackColor = true;
            this.btnsmsSendGo.Click += new System.EventHandler(this.btnsmsSendGo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "到";
            // 
            // dropsmsSendMemberID2
            // 
            this.dropsmsSendMemberID2.FormattingEnabled = true;
            this.dropsmsSendMemberID2.Location = new System.Drawing.Point(275, 48);
            this.dropsmsSendMemberID2.Name = "dropsmsSendMemberID2";
            this.dropsmsSendMemberID2.Size = new System.Drawing.Size(150, 20);
            this.dropsmsSendMemberID2.TabIndex = 20;
            // 
            // dropsmsSendMemberID
            // 
            this.dropsmsSendMemberID.FormattingEnabled = true;
            this.dropsmsSendMemberID.Location = new System.Drawing.Point(92, 48);
            this.dropsmsSendMemberID.Name = "dropsmsSendMemberID";
            this.dropsmsSendMemberID.Size = new System.Drawing.Size(150, 20);
            this.dropsmsSendMemberID.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "短信发送：";
            // 
            // btnClientlkGo
            // 
            this.btnClientlkGo.Location = new System.Drawing.Point(441, 82);
            this.btnClientlkGo.Name = "btnClientlkGo";
            this.btnClientlkGo.Size = new System.Drawing.Size(75, 23);
            this.btnClientlkGo.TabIndex = 27;
            this.btnClientlkGo.Text = "提交";
            this.btnClientlkGo.UseVisualStyleBackColor = true;
            this.btnClientlkGo.Click += new System.EventHandler(this.btnClientlkGo_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "到";
            // 
            // dropClientlkMemberID2
            // 
            this.dropClientlkMemberID2.FormattingEnabled = true;
            this.dropClientlkMemberID2.Location = new System.Drawing.Point(275, 84);
            this.dropClientlkMemberID2.Name = "dropClientlkMemberID2";
            this.dropClientlkMemberID2.Size = new System.Drawing.Size(150, 20);
            this.dropClientlkMemberID2.TabIndex = 25;
            // 
            // dropClientlkMemberID
            // 
            this.dropClientlkMemberID.FormattingEnabled = true;
            this.dropClientlkMemberID.Location = new System.Drawing.Point(92, 84);
            this.dropClientlkMemberID.Name = "dropClientlkMemberID";
            this.dropClientlkMemberID.Size = new System.Drawing.Size(150, 20);
            this.dropClientlkMemberID.TabIndex = 24;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "联系人：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "导入订单：";
            // 
            // ofdOrder
            // 
            this.ofdOrder.FileName = "*.xls";
            this.ofdOrder.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdOrder_FileOk);
            // 
            // txtOrderPath
            // 
            this.txtOrderPath.Location = new System.Drawing.Point(92, 119);
            this.txtOrderPath.Name = "txtOrderPath";
            this.txtOrderPath.Size = new System.Drawing.Size(150, 21);
            this.txtOrderPath.TabIndex = 29;
            // 
            // btnOrderBro
            // 
            this.btnOrderBro.Location = new System.Drawing.Point(248, 117);
            this.btnOrderBro.Name = "btnOrderBro";
            this.btnOrderBro.Size = new System.Drawing.Size(28, 23);
            this.btnOrderBro.TabIndex = 30;
            this.btnOrderBro.Text = "...";
            this.btnOrderBro.UseVisualStyleBackColor = true;
            this.btnOrderBro.Click += new System.EventHandler(this.btnOrderBro_Click);
            // 
            // btnOrderPutin
            // 
            this.btnOrderPutin.Location = new System.Drawing.Point(282, 117);
            this.btnOrderPutin.Name = "btnOrderPutin";
            this.btnOrderPutin.Size = new System.Drawing.Size(75, 23);
            this.btnOrderPutin.TabIndex = 31;
            this.btnOrderPutin.Text = "导入";
            this.btnOrderPutin.UseVisualStyleBackColor = true;
            this.btnOrderPutin.Click += new System.EventHandler(this.btnOrderPutin_Click);
            // 
            // btnClientLinkmanPutin
            // 
            this.btnClientLinkmanPutin.Location = new System.Drawing.Point(282, 155);
            this.btnClientLinkmanPutin.Name = "btnClientLinkmanPutin";
            this.btnClientLinkmanPutin.Size = new System.Drawing.Size(75, 23);
            this.btnClientLinkmanPutin.TabIndex = 35;
            this.btnClientLinkmanPutin.Text = "导入";
            this.btnClientLinkmanPutin.UseVisualStyleBackColor = true;
            this.btnClientLinkmanPutin.Click += new System.EventHandler(this.btnClientLinkmanPutin_Click);
            // 
            // btnClientLinkmanBro
            // 
            this.btnClientLinkmanBro.Location = new System.Drawing.Point(248, 155);
            this.btnClientLinkmanBro.Name = "btnClientLinkmanBro";
            this.btnClientLinkmanBro.Size = new System.Drawing.Size(28, 23);
            this.btnClientLinkmanBro.TabIndex = 34;
            this.btnClientLinkmanBro.Text = "...";
            this.btnClientLinkmanBro.UseVisualStyleBackColor = true;
            this.btnClientLinkmanBro.Click += new System.EventHandler(this.btnClientLinkmanBro_Click);
            // 
            // txtClientLinkmanPath
            // 
            this.txtClientLinkmanPath.Location = new System.Drawing.Point(92, 157);
            this.txtClientLinkmanPath.Name = "txtClientLinkmanPath";
            this.txtClientLinkmanPath.Size = new System.Drawing.Size(150, 21);
            this.txtClientLinkmanPath.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 166);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "导入联系人：";
            // 
            // ofdClientLinkman
            // 
            this.ofdClientLinkman.FileName = "*.xls";
            this.ofdClientLinkman.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdClientLinkman_FileOk);
            // 
            // DataOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 315);
            this.Controls.Add(this.btnClientLinkmanPutin);
            this.Controls.Add(this.btnClientLinkmanBro);
            this.Controls.Add(this.txtClientLinkmanPath);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnOrderPutin);
            this.Controls.Add(this.btnOrderBro);
            this.Controls.Add(this.txtOrderPath);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnClientlkGo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dropClientlkMemberID2);
            this.Controls.Add(this.dropClientlkMemberID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnsmsSendGo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dropsmsSendMemberID2);
            this.Controls.Add(this.dropsmsSendMemberID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnsmsReGo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dropsmsReMemberID2);
            this.Controls.Add(this.dropsmsReMemberID);
            this.Controls.Add(this.label1);
            this.Name = "DataOperator";
            this.Text = "数据批量操作";
            this.Load += new System.EventHandler(this.DataOperator_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox dropsmsReMemberID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox dropsmsReMemberID2;
        private System.Windows.Forms.Button btnsmsReGo;
        private System.Windows.Forms.Button btnsmsSendGo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox dropsmsSendMemberID2;
        private System.Windows.Forms.ComboBox dropsmsSendMemberID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnClientlkGo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox dropClientlkMemberID2;
        private System.Windows.Forms.ComboBox dropClientlkMemberID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.OpenFileDialog ofdOrder;
        private System.Windows.Forms.TextBox txtOrderPath;
        private System.Windows.Forms.Button btnOrderBro;
        private System.Windows.Forms.Button btnOrderPutin;
        private System.Windows.Forms.Button btnClientLinkmanPutin;
        private System.Windows.Forms.Button btnClientLinkmanBro;
        private System.Windows.Forms.TextBox txtClientLinkmanPath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.OpenFileDialog ofdClientLinkman;
    }
}
