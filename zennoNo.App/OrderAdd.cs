/*
 * A Windows Forms dialog that creates a new order or edits a stored one, together with its product
 * lines. On load it resets the ids it shares with the product form and binds the customer and
 * contact dropdowns. For an existing order it then fills the fields from the stored order. Last,
 * it builds the product grid from the stored rows plus the temporary rows in
 * ProductOrderAdd.arrTmpOrderList. Saving writes the order through the BLL, queues SMS messages
 * from matching templates, writes each grid row, clears the shared state, closes the form and
 * rebinds the main list. Adding or editing a product sets public static ids, shows ProductOrderAdd
 * and hides this form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace zennoNo.App
{
    public class OrderAdd : System.Windows.Forms.Form
    {

        /// <summary>
        /// Holds the three order steps. The selected item's text is what gets stored as the order's
        /// Step and compared with ostep on save.
        /// </summary>
        private System.Windows.Forms.ComboBox dropStep;
        /// <summary>
        /// Owns the context menu and the binding navigator, so Dispose releases them with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as a placeholder that the constructor swaps for the caller's main window. All
        /// dropdown binding, name and phone lookups, and the list rebind after save go through this
        /// field.
        /// </summary>
        private ClientMain cClientMain = new ClientMain();

        /*订单商品全局变量*/
        public static int ProductOrderAdd_OrderID=0;
        /// <summary>
        /// Set to 0 before adding a product and to the row's OrderProductID before editing one.
        /// Each load of this form resets it.
        /// </summary>
        public static int ProductOrderAdd_OrderProductID=0;
        private System.Windows.Forms.OpenFileDialog ofdImage;
        private System.Windows.Forms.OpenFileDialog ofdThumb;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtReceiverAddress;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOrderNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMemberID;
        private System.Windows.Forms.TextBox txtReceiverPostalcode;
        private System.Windows.Forms.TextBox txtReceiverEmail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCustomPrice;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Read-only. On save its current text is the prefix to which a new history line is
        /// appended when the step changes.
        /// </summary>
        private System.Windows.Forms.TextBox txtManageHistory;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// OperaData reads the picker's displayed Text, in this custom format, and converts it with
        /// Convert.ToDateTime rather than using Value.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtReceiverDate;
        private System.Windows.Forms.TextBox txtReceiverPhone;
        private System.Windows.Forms.TextBox txtReceiverName;
        private System.Windows.Forms.DateTimePicker txtOrderDate;
        private System.Windows.Forms.DateTimePicker txtShipDate;
        private System.Windows.Forms.DataGridView gvProductOrder;
        private System.Windows.Forms.ContextMenuStrip cmsProductOrder;
        private System.Windows.Forms.ToolStripMenuItem tsProductOrderDel;
        private System.Windows.Forms.ToolStripMenuItem tsProductOrderEdit;
        private System.Windows.Forms.BindingNavigator bvProductOrder;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton tsOrderProeuctAdd;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ComboBox dropClientID;
        private System.Windows.Forms.ComboBox dropClientLinkmanID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lpotxtOrderProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lpotxtProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lpotxtProductNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn lpotxtOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lpotxtTotalPrice;
        private TextBox txttmpTel;
        /// <summary>
        /// Labelled as the signer. Its text is saved to and loaded from the order's BuyerPhone
        /// field.
        /// </summary>
        private TextBox txttmpName;
        private Label lbtmpName;
        private Label lbtmpTel;
        /// <summary>
        /// Saved as ShipNo and used for the logistics-number placeholder in SMS templates.
        /// </summary>
        private TextBox txtShipNo;
        /// <summary>
        /// Saved as ShipComp and used for the logistics-company placeholder in SMS templates.
        /// </summary>
        private TextBox txtShipComp;
        private Label label15;
        private Label label19;
        /// <summary>
        /// The step read from the stored order, or an empty string for a new order. OperaData
        /// compares the chosen step with it to decide whether to log history and send SMS.
        /// </summary>
        public static string ostep;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent creates the container, so this check
            // covers a form disposed before setup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// Builds every control and sets its layout. It wires the save button, the grid's
        /// formatting, mouse and row-paint events, both context menu items, the navigator's add
        /// button (tsOrderProeuctAdd_Click), the contact dropdown's close, and the form's Load and
        /// FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zennoNo.App.OrderAdd));
            this.dropStep = new System.Windows.Forms.ComboBox();
            this.ofdImage = new System.Windows.Forms.OpenFileDialog();
            this.ofdThumb = new System.Windows.Forms.OpenFileDialog();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtReceiverAddress = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMemberID = new System.Windows.Forms.TextBox();
            this.txtReceiverPostalcode = new System.Windows.Forms.TextBox();
            this.txtReceiverEmail = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCustomPrice = new System.Windows.Forms.TextBox();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtManageHistory = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtReceiverDate = new System.Windows.Forms.DateTimePicker();
            this.txtReceiverPhone = new System.Windows.Forms.TextBox();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.txtOrderDate = new System.Windows.Forms.DateTimePicker();
            this.txtShipDate = new System.Windows.Forms.DateTimePicker();
            this.gvProductOrder = new System.Windows.Forms.DataGridView();
            this.lpotxtOrderProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lpotxtProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lpotxtProductNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lpotxtOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lpotxtTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsProductOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsProductOrderEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsProductOrderDel = new System.Windows.Forms.ToolStripMenuItem();
            this.bvProductOrder = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.tsOrderProeuctAdd = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dropClientID = new System.Windows.Forms.ComboBox();
            this.dropClientLinkmanID = new System.Windows.Forms.ComboBox();
            this.txttmpTel = new System.Windows.Forms.TextBox();
            this.txttmpName = new System.Windows.Forms.TextBox();
            this.lbtmpName = new System.Windows.Forms.Label();
            this.lbtmpTel = new System.Windows.Forms.Label();
            this.txtShipNo = new System.Windows.Forms.TextBox();
            this.txtShipComp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductOrder)).BeginInit();
            this.cmsProductOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bvProductOrder)).BeginInit();
            this.bvProductOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // dropStep
            // 
            this.dropStep.FormattingEnabled = true;
            this.dropStep.Items.AddRange(new object[] {
            "备货中",
            "打包出库",
            "签收入库"});
            this.dropStep.Location = new System.Drawing.Point(357, 118);
            this.dropStep.Name = "dropStep";
            this.dropStep.Size = new System.Drawing.Size(150, 20);
            this.dropStep.TabIndex = 133;
            this.dropStep.DropDownClosed += new System.EventHandler(this.dropStep_DropDownClosed);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(92, 516);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 127;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(92, 305);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(415, 61);
            this.txtRemark.TabIndex = 126;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(45, 314);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 125;
            this.label17.Text = "描述：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(298, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 123;
            this.label16.Text = "联系人：";
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Location = new System.Drawing.Point(92, 269);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Size = new System.Drawing.Size(415, 21);
            this.txtReceiverAddress.TabIndex = 122;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 272);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 121;
            this.label13.Text = "收货地址：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 120;
            this.label14.Text = "状态：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 118;
            this.label12.Text = "收货人姓名：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 115;
            this.label7.Text = "到货时间：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(274, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 114;
            this.label6.Text = "收货人电话：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(286, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 113;
            this.label5.Text = "发货时间：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 112;
            this.label4.Text = "下单时间：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 110;
            this.label3.Text = "客户：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 109;
            this.label2.Text = "员工：";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(92, 8);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(150, 21);
            this.txtOrderNo.TabIndex = 108;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 107;
            this.label1.Text = "单号：";
            // 
            // txtMemberID
            // 
            this.txtMemberID.Location = new System.Drawing.Point(357, 8);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.ReadOnly = true;
            this.txtMemberID.Size = new System.Drawing.Size(150, 21);
            this.txtMemberID.TabIndex = 136;
            // 
            // txtReceiverPostalcode
            // 
            this.txtReceiverPostalcode.Location = new System.Drawing.Point(357, 194);
            this.txtReceiverPostalcode.Name = "txtReceiverPostalcode";
            this.txtReceiverPostalcode.Size = new System.Drawing.Size(150, 21);
            this.txtReceiverPostalcode.TabIndex = 140;
            // 
            // txtReceiverEmail
            // 
            this.txtReceiverEmail.Location = new System.Drawing.Point(92, 194);
            this.txtReceiverEmail.Name = "txtReceiverEmail";
            this.txtReceiverEmail.Size = new System.Drawing.Size(150, 21);
            this.txtReceiverEmail.TabIndex = 139;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 138;
            this.label8.Text = "收货人EMAIL：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(274, 203);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 137;
            this.label9.Text = "收货人邮编：";
            // 
            // txtCustomPrice
            // 
            this.txtCustomPrice.Location = new System.Drawing.Point(357, 230);
            this.txtCustomPrice.Name = "txtCustomPrice";
            this.txtCustomPrice.Size = new System.Drawing.Size(150, 21);
            this.txtCustomPrice.TabIndex = 144;
            this.txtCustomPrice.Text = "0";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(92, 230);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.Size = new System.Drawing.Size(150, 21);
            this.txtTotalPrice.TabIndex = 143;
            this.txtTotalPrice.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(45, 239);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 142;
            this.label10.Text = "总价：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(298, 239);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 141;
            this.label11.Text = "附加费：";
            // 
            // txtManageHistory
            // 
            this.txtManageHistory.Location = new System.Drawing.Point(92, 448);
            this.txtManageHistory.Multiline = true;
            this.txtManageHistory.Name = "txtManageHistory";
            this.txtManageHistory.ReadOnly = true;
            this.txtManageHistory.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtManageHistory.Size = new System.Drawing.Size(415, 62);
            this.txtManageHistory.TabIndex = 148;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 448);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 147;
            this.label18.Text = "操作记录：";
            // 
            // txtReceiverDate
            // 
            this.txtReceiverDate.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtReceiverDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtReceiverDate.Location = new System.Drawing.Point(92, 121);
            this.txtReceiverDate.Name = "txtReceiverDate";
            this.txtReceiverDate.Size = new System.Drawing.Size(150, 21);
            this.txtReceiverDate.TabIndex = 149;
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.Location = new System.Drawing.Point(357, 156);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Size = new System.Drawing.Size(150, 21);
            this.txtReceiverPhone.TabIndex = 128;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(92, 156);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(150, 21);
            this.txtReceiverName.TabIndex = 119;
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtOrderDate.Location = new System.Drawing.Point(92, 84);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.Size = new System.Drawing.Size(150, 21);
            this.txtOrderDate.TabIndex = 150;
            // 
            // txtShipDate
            // 
            this.txtShipDate.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtShipDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtShipDate.Location = new System.Drawing.Point(357, 84);
            this.txtShipDate.Name = "txtShipDate";
            this.txtShipDate.Size = new System.Drawing.Size(150, 21);
            this.txtShipDate.TabIndex = 151;
            // 
            // gvProductOrder
            // 
            this.gvProductOrder.AllowUserToAddRows = false;
            this.gvProductOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvProductOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProductOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lpotxtOrderProductID,
            this.lpotxtProductID,
            this.lpotxtProductNum,
            this.lpotxtOrderID,
            this.lpotxtTotalPrice});
            this.gvProductOrder.Location = new System.Drawing.Point(513, 45);
            this.gvProductOrder.Name = "gvProductOrder";
            this.gvProductOrder.RowTemplate.Height = 23;
            this.gvProductOrder.Size = new System.Drawing.Size(271, 465);
            this.gvProductOrder.TabIndex = 152;
            this.gvProductOrder.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvProductOrder_CellFormatting);
            this.gvProductOrder.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvProductOrder_CellMouseDown);
            this.gvProductOrder.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvProductOrder_RowPostPaint);
            // 
            // lpotxtOrderProductID
            // 
            this.lpotxtOrderProductID.DataPropertyName = "OrderProductID";
            this.lpotxtOrderProductID.HeaderText = "ID";
            this.lpotxtOrderProductID.Name = "lpotxtOrderProductID";
            this.lpotxtOrderProductID.ReadOnly = true;
            // 
            // lpotxtProductID
            // 
            this.lpotxtProductID.DataPropertyName = "ProductID";
            this.lpotxtProductID.HeaderText = "产品";
            this.lpotxtProductID.Name = "lpotxtProductID";
            this.lpotxtProductID.ReadOnly = true;
            // 
            // lpotxtProductNum
            // 
            this.lpotxtProductNum.DataPropertyName = "ProductNum";
            this.lpotxtProductNum.HeaderText = "数量";
            this.lpotxtProductNum.Name = "lpotxtProductNum";
            this.lpotxtProductNum.ReadOnly = true;
            this.lpotxtProductNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lpotxtOrderID
            // 
            this.lpotxtOrderID.DataPropertyName = "OrderID";
            this.lpotxtOrderID.HeaderText = "单号";
            this.lpotxtOrderID.Name = "lpotxtOrderID";
            this.lpotxtOrderID.ReadOnly = true;
            this.lpotxtOrderID.Visible = false;
            // 
            // lpotxtTotalPrice
            // 
            this.lpotxtTotalPrice.DataPropertyName = "ProductID";
            this.lpotxtTotalPrice.HeaderText = "合计";
            this.lpotxtTotalPrice.Name = "lpotxtTotalPrice";
            this.lpotxtTotalPrice.ReadOnly = true;
            this.lpotxtTotalPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cmsProductOrder
            // 
            this.cmsProductOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsProductOrderEdit,
            this.tsProductOrderDel});
            this.cmsProductOrder.Name = "cmsProductOrder";
            this.cmsProductOrder.Size = new System.Drawing.Size(119, 48);
            // 
            // tsProductOrderEdit
            // 
            this.tsProductOrderEdit.Name = "tsProductOrderEdit";
            this.tsProductOrderEdit.Size = new System.Drawing.Size(118, 22);
            this.tsProductOrderEdit.Text = "修改数量";
            this.tsProductOrderEdit.Click += new System.EventHandler(this.tsProductOrderEdit_Click);
            // 
            // tsProductOrderDel
            // 
            this.tsProductOrderDel.Name = "tsProductOrderDel";
            this.tsProductOrderDel.Size = new System.Drawing.Size(118, 22);
            this.tsProductOrderDel.Text = "移除产品";
            this.tsProductOrderDel.Click += new System.EventHandler(this.tsProductOrderDel_Click);
            // 
            // bvProductOrder
            // 
            this.bvProductOrder.AddNewItem = null;
            this.bvProductOrder.CountItem = this.bindingNavigatorCountItem;
            this.bvProductOrder.DeleteItem = null;
            this.bvProductOrder.Dock = System.Windows.Forms.DockStyle.None;
            this.bvProductOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.tsOrderProeuctAdd,
            this.bindingNavigatorSeparator2});
            this.bvProductOrder.Location = new System.Drawing.Point(515, 9);
            this.bvProductOrder.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bvProductOrder.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bvProductOrder.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bvProductOrder.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bvProductOrder.Name = "bvProductOrder";
            this.bvProductOrder.PositionItem = this.bindingNavigatorPositionItem;
            this.bvProductOrder.Size = new System.Drawing.Size(230, 25);
            this.bvProductOrder.TabIndex = 154;
            this.bvProductOrder.Text = "bindingNavigator1";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // tsOrderProeuctAdd
            // 
            this.tsOrderProeuctAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOrderProeuctAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsOrderProeuctAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOrderProeuctAdd.Name = "tsOrderProeuctAdd";
            this.tsOrderProeuctAdd.Size = new System.Drawing.Size(23, 22);
            this.tsOrderProeuctAdd.Click += new System.EventHandler(this.tsOrderProeuctAdd_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dropClientID
            // 
            this.dropClientID.Enabled = false;
            this.dropClientID.FormattingEnabled = true;
            this.dropClientID.Location = new System.Drawing.Point(92, 45);
            this.dropClientID.Name = "dropClientID";
            this.dropClientID.Size = new System.Drawing.Size(150, 20);
            this.dropClientID.TabIndex = 155;
            this.dropClientID.DropDownClosed += new System.EventHandler(this.dropClientID_DropDownClosed);
            // 
            // dropClientLinkmanID
            // 
            this.dropClientLinkmanID.FormattingEnabled = true;
            this.dropClientLinkmanID.Location = new System.Drawing.Point(357, 46);
            this.dropClientLinkmanID.Name = "dropClientLinkmanID";
            this.dropClientLinkmanID.Size = new System.Drawing.Size(150, 20);
            this.dropClientLinkmanID.TabIndex = 156;
            this.dropClientLinkmanID.DropDownClosed += new System.EventHandler(this.dropClientLinkmanID_DropDownClosed);
            // 
            // txttmpTel
            // 
            this.txttmpTel.Location = new System.Drawing.Point(357, 377);
            this.txttmpTel.Name = "txttmpTel";
            this.txttmpTel.Size = new System.Drawing.Size(150, 21);
            this.txttmpTel.TabIndex = 160;
            // 
            // txttmpName
            // 
            this.txttmpName.Location = new System.Drawing.Point(92, 377);
            this.txttmpName.Name = "txttmpName";
            this.txttmpName.Size = new System.Drawing.Size(150, 21);
            this.txttmpName.TabIndex = 159;
            // 
            // lbtmpName
            // 
            this.lbtmpName.AutoSize = true;
            this.lbtmpName.Location = new System.Drawing.Point(33, 386);
            this.lbtmpName.Name = "lbtmpName";
            this.lbtmpName.Size = new System.Drawing.Size(53, 12);
            this.lbtmpName.TabIndex = 158;
            this.lbtmpName.Text = "签收人：";
            // 
            // lbtmpTel
            // 
            this.lbtmpTel.AutoSize = true;
            this.lbtmpTel.Location = new System.Drawing.Point(310, 386);
            this.lbtmpTel.Name = "lbtmpTel";
            this.lbtmpTel.Size = new System.Drawing.Size(41, 12);
            this.lbtmpTel.TabIndex = 157;
            this.lbtmpTel.Text = "电话：";
            // 
            // txtShipNo
            // 
            this.txtShipNo.Location = new System.Drawing.Point(357, 411);
            this.txtShipNo.Name = "txtShipNo";
            this.txtShipNo.Size = new System.Drawing.Size(150, 21);
            this.txtShipNo.TabIndex = 164;
            // 
            // txtShipComp
            // 
            this.txtShipComp.Location = new System.Drawing.Point(92, 411);
            this.txtShipComp.Name = "txtShipComp";
            this.txtShipComp.Size = new System.Drawing.Size(150, 21);
            this.txtShipComp.TabIndex = 163;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 420);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 162;
            this.label15.Text = "物流公司：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(286, 420);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 161;
            this.label19.Text = "物流单号：";
            // 
            // OrderAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.txtShipNo);
            this.Controls.Add(this.txtShipComp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txttmpTel);
            this.Controls.Add(this.txttmpName);
            this.Controls.Add(this.lbtmpName);
            this.Controls.Add(this.lbtmpTel);
            this.Controls.Add(this.dropClientLinkmanID);
            this.Controls.Add(this.dropClientID);
            this.Controls.Add(this.bvProductOrder);
            this.Controls.Add(this.gvProductOrder);
            this.Controls.Add(this.txtShipDate);
            this.Controls.Add(this.txtOrderDate);
            this.Controls.Add(this.txtReceiverDate);
            this.Controls.Add(this.txtManageHistory);
            this.Controls.Add(this.txtCustomPrice);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtTotalPrice);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtReceiverPostalcode);
            this.Controls.Add(this.txtReceiverEmail);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMemberID);
            this.Controls.Add(this.dropStep);
            this.Controls.Add(this.txtReceiverPhone);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtReceiverAddress);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtReceiverName);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.label1);
            this.Name = "OrderAdd";
            this.Text = "添加订单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderAdd_FormClosing);
            this.Load += new System.EventHandler(this.OrderAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvProductOrder)).EndInit();
            this.cmsProductOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bvProductOrder)).EndInit();
            this.bvProductOrder.ResumeLayout(false);
            this.bvProductOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Takes the main window that owns the order list, so lookups and the list rebind after
        /// save act on that window rather than on a new one.
        /// </summary>
        public OrderAdd(ClientMain fClientMain)
        {
            // 占位的ClientMain没有显示过，不释放的话Mono的终结器会在别的线程排版它的工具栏而崩溃
            cClientMain.Dispose();
            cClientMain = fClientMain;
           
            InitializeComponent();
        }
        /// <summary>
        /// Saving is done entirely in OperaData; this handler only forwards the click.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            OperaData();
        }

        /// <summary>
        /// InitData has to run first, because LoadData and the contact branch set SelectedValue,
        /// which can only match an item once the dropdowns are bound.
        /// </summary>
        private void OrderAdd_Load(object sender, System.EventArgs e)
        {
            InitData();
            // Cleared on every load so a step from an earlier order does not leak in; LoadData
            // overwrites it for existing orders.
            ostep = "";
            // A non-zero shared OrderID means an existing order is being edited; 0 means a new
            // order, and the current user's name is shown as the staff member.
            if (ClientMain.OrderID != 0)
            {
                LoadData();
            }
            else
            {
                // For an existing order OperaData maps this name back to an id. A new order
                // ignores that lookup and stores the logged-in user's id instead.
                txtMemberID.Text = AdminLogin.member.Name;
                //ClientLinkman
                if (ClientMain.OrderAdd_ClientLinkmanID != 0)
                {
                    // When the form is opened from a contact, that contact is chosen (and its
                    // customer with it) and the id is then cleared so it is used only once.
                    dropClientLinkmanID.SelectedValue = ClientMain.OrderAdd_ClientLinkmanID.ToString();
                    dropClientID.SelectedValue = new zennoNo.BLL.ClientLinkman().GetString("ClientID", ClientMain.OrderAdd_ClientLinkmanID);
                    ClientMain.OrderAdd_ClientLinkmanID = 0;
                }

            }
            // Runs in both cases. For a new order only the temporary rows can appear, because
            // there are no stored rows yet.
            BindProductOrderList();
        }

        public void InitData()
        {
            // Shared ids used by the product form are reset each time this form loads.
            ProductOrderAdd_OrderID = 0;
            ProductOrderAdd_OrderProductID = 0;
            // The first step is the default for a new order; LoadData replaces it when editing.
            dropStep.SelectedIndex = 0;
            // Both lists are bound in full. The contact list is not filtered by customer; choosing
            // a contact is what moves the customer selection.
            cClientMain.BindDropClient(dropClientID);
            cClientMain.BindDropClientLinkman(dropClientLinkmanID);

        }
        public void LoadData()
        {
            zennoNo.BLL.Order bll = new zennoNo.BLL.Order();
            zennoNo.Model.Order model = new zennoNo.Model.Order();
            // Reads the order named by the shared ClientMain.OrderID. The nullable fields below
            // are read through .Value and the string fields through ToString(), so the stored
            // order must have each of them set.
            model = bll.GetModel(ClientMain.OrderID);
            //bind data
            txtOrderNo.Text = model.OrderNo.ToString();
            txtMemberID.Text = cClientMain.GetMemberName(model.MemberID.Value);
            dropClientID.SelectedValue = model.ClientID.Value.ToString();
            dropClientLinkmanID.SelectedValue = model.ClientLinkmanID.Value.ToString();
            txtOrderDate.Value = model.OrderDate.Value;
            txtShipDate.Value = model.ShipDate.Value;
            txtReceiverDate.Value = model.ReceiverDate.Value;
            txtReceiverName.Text = model.ReceiverName.ToString();
            txtReceiverPhone.Text = model.ReceiverPhone.ToString();
            txtReceiverEmail.Text = model.ReceiverEmail.ToString();
            txtReceiverAddress.Text = model.ReceiverAddress.ToString();
            txtReceiverPostalcode.Text = model.ReceiverPostalcode.ToString();
            txtTotalPrice.Text = model.TotalPrice.ToString();
            txtCustomPrice.Text = model.CustomPrice.ToString();
            txtManageHistory.Text = model.ManageHistory.ToString();
            txtRemark.Text = model.Remark.ToString();
            // IndexOf gives -1 when the stored step text is not one of the three items; that case
            // is handled below.
            dropStep.SelectedIndex = dropStep.Items.IndexOf(model.Step);
            txtShipComp.Text = model.ShipComp;
            txtShipNo.Text = model.ShipNo;
            // Keeps the loaded step so OperaData can detect a change even after the user moves the
            // dropdown.
            ostep = model.Step;
            txttmpName.Text = model.BuyerPhone;

            // A stored step that is not among the dropdown items falls back to the first step.
            if (dropStep.SelectedIndex == -1)
            {
                dropStep.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Builds an order model from the form. It then updates the order when ClientMain.OrderID
        /// is non-zero, or otherwise inserts it after checking that the order number is unique.
        /// Only when that write happens are the grid rows stored and the form closed. On a
        /// duplicate number nothing is written and the form stays open.
        /// </summary>
        public void OperaData()
        {
            //获取数据
            zennoNo.BLL.Order bll = new zennoNo.BLL.Order();
            zennoNo.Model.Order model = new zennoNo.Model.Order();

            model.OrderNo = txtOrderNo.Text.ToString();

            // Used only by the update branch; the add branch overwrites MemberID with the
            // logged-in user's id.
            int intMemberID = Convert.ToInt32( cClientMain.GetMemberID(txtMemberID.Text));
            // An unselected dropdown gives a null SelectedValue, which Convert.ToInt32 turns into
            // 0.
            int intClientLinkman = Convert.ToInt32(dropClientLinkmanID.SelectedValue);
            int intClientID = Convert.ToInt32(dropClientID.SelectedValue);

            model.MemberID = intMemberID;
            model.ClientID = intClientID;
            model.ClientLinkmanID = intClientLinkman;
            
            model.OrderDate = Convert.ToDateTime(txtOrderDate.Text);
            model.ShipDate = Convert.ToDateTime(txtShipDate.Text);
            model.ReceiverDate = Convert.ToDateTime(txtReceiverDate.Text);
            model.ReceiverName = txtReceiverName.Text.ToString();
            model.ReceiverPhone = txtReceiverPhone.Text.ToString();
            model.ReceiverEmail = txtReceiverEmail.Text.ToString();
            model.ReceiverAddress = txtReceiverAddress.Text.ToString();
            model.ReceiverPostalcode = txtReceiverPostalcode.Text.ToString();
            // Text that is not a number makes Convert.ToDecimal throw. Nothing here catches it, so
            // the save stops before any database write.
            model.TotalPrice =Convert.ToDecimal( txtTotalPrice.Text);
            model.ShipNo = txtShipNo.Text;
            model.ShipComp = txtShipComp.Text;
            model.CustomPrice = Convert.ToDecimal(txtCustomPrice.Text);
            model.BuyerPhone = txttmpName.Text;
            model.Remark = txtRemark.Text.ToString();
            bool boolCheckOrderProduct = false;
            //update
            if (ClientMain.OrderID != 0)
            {

                model.OrderID = ClientMain.OrderID;
                // Status history and notifications only apply when the chosen step differs from
                // the step loaded in LoadData.
                if (dropStep.SelectedItem.ToString() != ostep)
                {
                    
                    // When the step is unchanged, neither Step nor ManageHistory is set on the
                    // model passed to Update.
                    model.Step = dropStep.SelectedItem.ToString();
                    // For example, moving from 备货中 to 打包出库 appends one line reading
                    // 员工:<name>于<now>把订单从备货中更新到打包出库, followed by CRLF, to the existing history.
                    model.ManageHistory = txtManageHistory.Text + "员工:" + AdminLogin.member.Name + "于" + System.DateTime.Now.ToString() + "把订单从" + ostep + "更新到" + dropStep.SelectedItem.ToString() + "\r\n";
                    //send sms
                    if (model.Step == "打包出库")
                    {
                        // Messages are queued before bll.Update and use the values just read from
                        // the form.
                        smsTemplateOrder("[订单状态修改-发货中]", model);
                    }
                    else if (model.Step == "签收入库")
                    {
                        smsTemplateOrder("[订单状态修改-已签收]", model);
                    }
                }
                
                bll.Update(model);
                // Marks that the order now exists, so the product rows below may be written.
                boolCheckOrderProduct = true;
            }

            else
            {
                // The creator is the logged-in user, whatever name the read-only field shows.
                model.MemberID = AdminLogin.member.MemberID.Value;
                model.Step = dropStep.SelectedItem.ToString();
                // A new order is saved only if no stored order has the same number; single quotes
                // are doubled because the number is placed inside a quoted condition string.
                if (bll.GetCount(null, null, " AND OrderNo='" + txtOrderNo.Text.Replace("'", "''") + "'") == 0)
                {
                    // Add receives a model with no OrderID; the id is read back on the next line.
                    bll.Add(model);
                    // The new id is read back as the current maximum id, so this assumes no other
                    // insert into the order table happens between Add and GetMaxId.
                    ClientMain.OrderID = bll.GetMaxId();
                    model.OrderID = ClientMain.OrderID;
                    boolCheckOrderProduct = true;
                    // Called only after model.OrderID is set, because smsTemplateOrder reads
                    // model.OrderID.Value.
                    smsTemplateOrder("[新增订单]", model);
                }
                else
                {
                    boolCheckOrderProduct = false;
                    // Nothing is stored and the form stays open, so the user can change the number
                    // and save again.
                    MessageBox.Show("存在相同订单号");
                }

            }
            // Product rows are written only once the order row exists, so temporary rows can take
            // its id.
            if (boolCheckOrderProduct)
            {
                //product_order skip;
                for (int i = 0; i < gvProductOrder.Rows.Count; i++)
                {
                    zennoNo.BLL.OrderProduct bllPO = new zennoNo.BLL.OrderProduct();
                    zennoNo.Model.OrderProduct modelPO = new zennoNo.Model.OrderProduct();
                    // Cell indexes follow the designer column order: 0 OrderProductID, 1
                    // ProductID, 2 ProductNum, 3 OrderID. Reordering the columns breaks these
                    // casts and the ones in the delete and edit handlers.
                    modelPO.ProductID = (int)gvProductOrder.Rows[i].Cells[1].Value;
                    // Stored rows carry their real order id; temporary rows carry whatever id they
                    // held when created.
                    modelPO.OrderID = (int)gvProductOrder.Rows[i].Cells[3].Value; 

                    // Temporary rows added before the order existed carry OrderID 0 and take the
                    // order id just assigned by the add or update branch.
                    if (modelPO.OrderID == 0)
                    {
                        modelPO.OrderID = ClientMain.OrderID;
                    }

                    
                    modelPO.ProductNum = (int)gvProductOrder.Rows[i].Cells[2].Value;
                    // An OrderProductID of 0 marks a row that exists only in the temporary list
                    // and has not been stored yet, so it is inserted; any other id updates the
                    // stored row.
                    if ((int)gvProductOrder.Rows[i].Cells[0].Value == 0)
                    {
                        // Inserted with the order id set above; OrderProductID is left for the
                        // database to assign.
                        bllPO.Add(modelPO);
                    }
                    else
                    {
                        modelPO.OrderProductID = (int)gvProductOrder.Rows[i].Cells[0].Value;
                       
                        // Rewrites the stored row's product, quantity and order id from the grid
                        // values.
                        bllPO.Update(modelPO);
                    }

                }
                // Resetting the shared order id and the temporary product list before closing
                // keeps the next open of this form from reusing this order's state.
                ClientMain.OrderID = 0;
                //release
                ProductOrderAdd.arrTmpOrderList = null;
                // Close raises FormClosing, which clears ClientMain.OrderID again.
                MessageBox.Show("保存成功");
                this.Close();
                // The main list is rebound after Close, so it reflects the rows written above.
                cClientMain.BindOrderList();
            }


        }
        /// <summary>
        /// sms template order 
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="model"></param>
        public void smsTemplateOrder(string condition, zennoNo.Model.Order model)
        {
            // The template model is used as a filter. Only IsPass is set, so the query is limited
            // to passed templates.
            zennoNo.Model.SMSTemplate modelSMStemplate = new zennoNo.Model.SMSTemplate();
             modelSMStemplate.IsPass = 1;
            zennoNo.BLL.SMSTemplate bllSMSTemplate = new zennoNo.BLL.SMSTemplate();
            DataTable dtSMSTemplate = bllSMSTemplate.GetList(modelSMStemplate);
            // Each matching template queues its own message, so a tag that appears in several
            // templates produces several queued sends.
            for (int i = 0; i < dtSMSTemplate.Rows.Count; i++)
            {
                // The query already filters on IsPass = 1, and this check repeats that rule on
                // each returned row.
                if (dtSMSTemplate.Rows[i]["IsPass"].ToString() == "1")
                {
                    // Condition is matched as a substring, so one template can list several
                    // trigger tags and be queued for each of them.
                    if (dtSMSTemplate.Rows[i]["Condition"].ToString().IndexOf(condition) != -1)
                    {

                        zennoNo.BLL.smsSend bllsmsSend = new zennoNo.BLL.smsSend();
                        zennoNo.Model.smsSend modelsmsSend = new zennoNo.Model.smsSend();
                        // Add and send dates are both taken from the clock at the time each
                        // message is built.
                        modelsmsSend.AddDate = DateTime.Now;

                        // Placeholders are replaced in this order; a placeholder that is missing
                        // from the content is simply left out, and the "[签收人]" slot is filled from
                        // BuyerPhone, which holds the receiver name typed into txttmpName.
                        modelsmsSend.Content = dtSMSTemplate.Rows[i]["Content"].ToString().Replace("[订单号]", model.OrderNo).Replace("[订单下单时间]", model.OrderDate.ToString()).Replace("[订单总价]", model.TotalPrice.Value.ToString()).
                            Replace("[订单状态]", model.Step).Replace("[订单配送时间]", model.ShipDate.ToString()).Replace("[订单到达时间]", model.ReceiverDate.ToString()).
                            Replace("[订单物流公司]", model.ShipComp).Replace("[订单物流单号]", model.ShipNo).Replace("[签收人]", model.BuyerPhone).Replace("[本机号码]", ClientMain.SMSSetting("Port1Tel"));
                        // The logged-in user is recorded as the sender of every queued message.
                        modelsmsSend.MemberID = AdminLogin.member.MemberID.Value;
                        modelsmsSend.Port = 1;
                        modelsmsSend.SendDate = DateTime.Now;
                        modelsmsSend.Status = "待发送";
                        // Each message is addressed to the mobile of the order's contact and
                        // queued as pending on port 1 with the current time as both add and send
                        // date.
                        modelsmsSend.Tel =  cClientMain.GetClientLinkmanMobile(model.ClientLinkmanID.Value);
                        modelsmsSend.ClientLinkmanID =Convert.ToInt32( model.ClientLinkmanID.Value);
                        // Requires an order id. The update branch copies it from
                        // ClientMain.OrderID, and the add branch sets it before calling.
                        modelsmsSend.OrderID = model.OrderID.Value;
                        bllsmsSend.Add(modelsmsSend);
                    }
                }
            }
        }
        /// <summary>
        /// Prepares the right-click menu on the clicked row. The handlers called from the menu rely
        /// on CurrentCell pointing at that row.
        /// </summary>
        private void gvProductOrder_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Right-clicking first selects the row and moves the current cell to it, because
                // the edit and delete handlers read the row from CurrentCell. A click on a header
                // gives index -1, and the resulting exception is swallowed by the empty catch.
                if (e.Button == MouseButtons.Right)
                {
                    // Set the selected row.
                    gvProductOrder.Rows[e.RowIndex].Selected = true;
                    gvProductOrder.CurrentCell = gvProductOrder.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Display the context menu.
                    cmsProductOrder.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }

            }
            catch { }
        }

        /// <summary>
        /// Changes only the text shown for a cell. The bound Value stays an int, which is why
        /// OperaData and the delete handler can still cast the cells.
        /// </summary>
        private void gvProductOrder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by header text, so renaming a header in the designer silently
            // turns off this formatting.
            if (gvProductOrder.Columns[e.ColumnIndex].HeaderText == "合计")
            {
                // The "合计" column is bound to ProductID, not to a total, so e.Value arrives as the
                // product id; the displayed total is that product's MarketPrice times the quantity
                // in cell 2, e.g. price 12.50 and quantity 4 shows 50.00. One product lookup runs
                // for every formatted cell.
                e.Value = ((Convert.ToDecimal(new zennoNo.BLL.Product().GetString("MarketPrice", Convert.ToInt32(e.Value))) * Convert.ToInt32(gvProductOrder.Rows[e.RowIndex].Cells[2].Value.ToString())))
                    .ToString();
            }
            if (gvProductOrder.Columns[e.ColumnIndex].HeaderText == "产品")
            {
                // Shows the product's name in place of its id. The cell's Value keeps the id, so
                // cell 1 can still be cast to int on save.
                e.Value = cClientMain.GetProductName(Convert.ToInt32(e.Value)).ToString();
            }

        }
        // Draw row number to header cell.
        private void gvProductOrder_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers are drawn right-aligned inside the row header, with 4 pixels kept free
            // at its right edge.
            Rectangle rectangle =
                new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                    gvProductOrder.RowHeadersWidth - 4, e.RowBounds.Height);
            // RowIndex is zero-based, so the first row shows 1. The number is drawn after the row
            // paints, on top of the header cell.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                gvProductOrder.RowHeadersDefaultCellStyle.Font,
                rectangle, gvProductOrder.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }


        /// <summary>
        /// Rebuilds the grid's source from scratch on each call, so it can run after any add, edit
        /// or delete and show the current stored and temporary rows.
        /// </summary>
        public void BindProductOrderList()
        {
            gvProductOrder.AutoGenerateColumns = false;
            ArrayList arrList = new ArrayList();
            // Stored product rows for an existing order come first and temporary rows follow, so
            // stored rows keep their real OrderProductID and temporary ones keep 0.
            if (ClientMain.OrderID != 0)
            {


                zennoNo.BLL.OrderProduct bll = new zennoNo.BLL.OrderProduct();
                zennoNo.Model.OrderProduct model = new zennoNo.Model.OrderProduct();
                model.OrderID = ClientMain.OrderID;
                DataTable dt = bll.GetList(model);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    zennoNo.Model.OrderProduct modelList = new zennoNo.Model.OrderProduct();
                    // Each field goes through ToString and Convert.ToInt32, so a null column value
                    // becomes an empty string and makes the conversion throw.
                    modelList.ProductNum = Convert.ToInt32(dt.Rows[i]["ProductNum"].ToString());
                    modelList.OrderID = Convert.ToInt32(dt.Rows[i]["OrderID"].ToString());
                    modelList.ProductID = Convert.ToInt32(dt.Rows[i]["ProductID"].ToString());
                    modelList.OrderProductID = Convert.ToInt32(dt.Rows[i]["OrderProductID"].ToString());
                    arrList.Add(modelList);
                }

            }
            //tmp order
            if (ProductOrderAdd.arrTmpOrderList != null)
            {
                for (int i = 0; i < ProductOrderAdd.arrTmpOrderList.Count; i++)
                {
                    arrList.Add(ProductOrderAdd.arrTmpOrderList[i]);
                }
            }

            // The navigator and the grid share one BindingSource, so the position box and the
            // selected row move together.
            BindingSource bsource = new BindingSource();
            bsource.DataSource = arrList;
            bvProductOrder.BindingSource = bsource;
            gvProductOrder.DataSource = bsource;
            //tatal
            decimal decTotal = 0;
            // The order total is recomputed from the bound rows with current market prices, so on
            // every bind it overwrites any total loaded from the stored order.
            for (int i = 0; i < gvProductOrder.Rows.Count; i++)
            {
                // Example: rows of price 10.00 with quantity 3 and price 2.50 with quantity 2 give
                // 30.00 + 5.00 = 35.00. One product lookup runs per row.
                decTotal = decTotal + Convert.ToDecimal(new zennoNo.BLL.Product().GetString("MarketPrice",Convert.ToInt32( gvProductOrder.Rows[i].Cells[1].Value.ToString())))
                    * Convert.ToInt32(gvProductOrder.Rows[i].Cells[2].Value.ToString());
            }
            // Overwrites the total field on every rebind, including when the order is first loaded
            // for editing.
            txtTotalPrice.Text = decTotal.ToString();
        }
        private void tsProductOrderAdd_Click(object sender, EventArgs e)
        {
            //new order == null
            ProductOrderAdd_OrderProductID = 0;
            // Adding a product passes the current order id, 0 for an unsaved order, and clears the
            // row id so the product form treats this as a new row.
            ProductOrderAdd_OrderID = ClientMain.OrderID;
            ProductOrderAdd productOrderAdd = new ProductOrderAdd(cClientMain);
            productOrderAdd.Show();
            // The form is hidden rather than closed, so FormClosing does not clear
            // ClientMain.OrderID while the product form is open.
            this.Hide();

        }
        /// <summary>
        /// Opened from the right-click menu, after CellMouseDown has moved CurrentCell to the
        /// clicked row.
        /// </summary>
        private void tsProductOrderEdit_Click(object sender, EventArgs e)
        {

            // Editing passes the row's OrderProductID and clears the order id; for a temporary row
            // this id is 0.
            ProductOrderAdd_OrderProductID = Convert.ToInt32(gvProductOrder.Rows[gvProductOrder.CurrentCell.RowIndex].Cells[0].Value.ToString());
            ProductOrderAdd_OrderID = 0;
            // A new product form is created on each edit and shown modelessly, and this form is
            // hidden until it is brought back.
            ProductOrderAdd productOrderAdd = new ProductOrderAdd(cClientMain);
            productOrderAdd.Show();
            this.Hide();
        }
        /// <summary>
        /// Wired to the navigator's add button. Passing the current order id lets a new line attach
        /// to a stored order, or 0 for an order that is not yet saved.
        /// </summary>
        private void tsOrderProeuctAdd_Click(object sender, EventArgs e)
        {
            //new order == null
            ProductOrderAdd_OrderProductID = 0;
            ProductOrderAdd_OrderID = ClientMain.OrderID;
            ProductOrderAdd productOrderAdd = new ProductOrderAdd(cClientMain);
            productOrderAdd.Show();
            this.Hide();
        }
        private void dropClientLinkmanID_DropDownClosed(object sender, EventArgs e)
        {
            // Picking a contact sets the customer to the one that contact belongs to; when no
            // customer matches, the first entry (if the list has one) is chosen.
            dropClientID.SelectedValue = new zennoNo.BLL.ClientLinkman().GetString("ClientID", Convert.ToInt32( dropClientLinkmanID.SelectedValue));
            // If the contact's customer is not in the list, the selection is cleared and the first
            // entry is chosen instead, when there is one.
            if (dropClientID.SelectedIndex == -1 && dropClientID.Items.Count > 0)
            {
                dropClientID.SelectedIndex = 0;
            }
        }

        private void dropStep_DropDownClosed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also runs on the Close after a successful save, so the id is cleared twice on that path.
        /// </summary>
        private void OrderAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form always clears the shared order id, whether or not the order was
            // saved.
            ClientMain.OrderID = 0;
        }

        private void tsProductOrderDel_Click(object sender, EventArgs e)
        {
            // Read from the row that CellMouseDown made current. Cell 0 holds the OrderProductID.
            int intOrderProductID = Convert.ToInt32(gvProductOrder.Rows[gvProductOrder.CurrentCell.RowIndex].Cells[0].Value.ToString());
            // Temporary rows are matched back to the list by product id and quantity, since they
            // have no id of their own.
            if (intOrderProductID == 0)
            {
                // A null temporary list leaves nothing to remove, and the rebind below then shows
                // only stored rows.
                if (ProductOrderAdd.arrTmpOrderList != null)
                { 
                //tmp
                    for (int i = 0; i < ProductOrderAdd.arrTmpOrderList.Count; i++)
                    {
                        if (gvProductOrder.Rows[gvProductOrder.CurrentCell.RowIndex].Cells[1].Value.ToString() ==
                            ((zennoNo.Model.OrderProduct)(ProductOrderAdd.arrTmpOrderList[i])).ProductID.Value.ToString()
                            && gvProductOrder.Rows[gvProductOrder.CurrentCell.RowIndex].Cells[2].Value.ToString() ==
                            ((zennoNo.Model.OrderProduct)(ProductOrderAdd.arrTmpOrderList[i])).ProductNum.Value.ToString())
                        {
                            // Every entry with the same product and quantity is removed; the
                            // index steps back so the entry that slides into index i is checked too.
                            ProductOrderAdd.arrTmpOrderList.RemoveAt(i);
                            i--;
                        }
                    }

                }
            }
            else
            {
                // Stored rows are deleted in the database right away, without waiting for Save.
                new zennoNo.BLL.OrderProduct().Delete(intOrderProductID);
            }
            // Rebinding reloads stored rows and the remaining temporary rows, and recomputes the
            // total from them.
            BindProductOrderList();
        }

        private void dropClientID_DropDownClosed(object sender, EventArgs e)
        {
            
        }




    }
}
