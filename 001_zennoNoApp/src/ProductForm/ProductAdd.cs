using System;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.ProductForm
{
    /// <summary>
    /// 添加/修改产品（ClientMain.ProductID为0是新产品）
    /// </summary>
    public partial class ProductAdd : Form
    {
        private ClientMain cClientMain;
        private int intProductID;
        private TextBox txtName;
        private ComboBox dropClassID;
        private TextBox txtNum;
        private TextBox txtUnit;
        private TextBox txtMarketPrice;
        private TextBox txtMemberPrice;
        private TextBox txtStorage;
        private TextBox txtWeight;
        private TextBox txtStatus;
        private TextBox txtIntro;
        private TextBox txtRemark;
        private Button btnSave;

        public ProductAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            intProductID = ClientMain.ProductID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(530, 390);
            txtName = AddField("名称：", new TextBox(), 0, 20);
            dropClassID = AddField("分类：", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 1, 20);
            txtNum = AddField("型号：", new TextBox(), 0, 55);
            txtUnit = AddField("单位：", new TextBox(), 1, 55);
            txtMarketPrice = AddField("市场价：", new TextBox { Text = "0" }, 0, 90);
            txtMemberPrice = AddField("会员价：", new TextBox { Text = "0" }, 1, 90);
            txtStorage = AddField("库存：", new TextBox { Text = "0" }, 0, 125);
            txtWeight = AddField("重量：", new TextBox(), 1, 125);
            txtStatus = AddField("状态：", new TextBox(), 0, 160);
            txtIntro = AddField("简介：", new TextBox { Multiline = true, Size = new Size(415, 61) }, 0, 195);
            txtRemark = AddField("备注：", new TextBox { Multiline = true, Size = new Size(415, 61) }, 0, 270);
            btnSave = new Button { Name = "btnSave", Text = "保存", Location = new Point(92, 345), Size = new Size(75, 23) };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.Add(btnSave);
            Name = "ProductAdd";
            Text = intProductID == 0 ? "添加产品" : "修改产品";
            ResumeLayout(false);
            PerformLayout();
            Load += new EventHandler(ProductAdd_Load);
        }

        /// <summary>
        /// 放一个标签和控件：col 0在左、1在右，y为行位置
        /// </summary>
        private T AddField<T>(string label, T control, int col, int y) where T : Control
        {
            int x = col == 0 ? 92 : 357;
            Label lb = new Label { Text = label, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Location = new Point(x - 87, y), Size = new Size(85, 21) };
            control.Location = new Point(x, y);
            TextBox txt = control as TextBox;
            if (txt == null || !txt.Multiline)
            {
                control.Size = new Size(150, 21);
            }
            Controls.Add(lb);
            Controls.Add(control);
            return control;
        }

        private void ProductAdd_Load(object sender, EventArgs e)
        {
            ControlBind.BindDropCS(new BLL.ProductClass().GetList(), "Name", "ProductClassID", dropClassID, null, null, null);
            if (intProductID == 0)
            {
                return;
            }
            Model.Product model = new BLL.Product().GetModel(intProductID);
            txtName.Text = model.Name;
            dropClassID.SelectedValue = model.ClassID.ToString();
            txtNum.Text = model.Num;
            txtUnit.Text = model.Unit;
            txtMarketPrice.Text = model.MarketPrice.ToString();
            txtMemberPrice.Text = model.MemberPrice.ToString();
            txtStorage.Text = model.Storage.ToString();
            txtWeight.Text = model.Weight;
            txtStatus.Text = model.Status;
            txtIntro.Text = model.Intro;
            txtRemark.Text = model.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal decMarketPrice, decMemberPrice;
            int intStorage;
            if (Validator.IsEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show("请输入产品名称", "提示信息");
                return;
            }
            if (!decimal.TryParse(txtMarketPrice.Text.Trim(), out decMarketPrice) || !decimal.TryParse(txtMemberPrice.Text.Trim(), out decMemberPrice)
                || !int.TryParse(txtStorage.Text.Trim(), out intStorage))
            {
                MessageBox.Show("价格和库存请输入数字", "提示信息");
                return;
            }
            Model.Product model = new Model.Product();
            model.Name = txtName.Text.Trim();
            model.ClassID = Filter.ToInt(dropClassID.SelectedValue);
            model.Num = txtNum.Text;
            model.Unit = txtUnit.Text;
            model.MarketPrice = decMarketPrice;
            model.MemberPrice = decMemberPrice;
            model.Storage = intStorage;
            model.Weight = txtWeight.Text;
            model.Status = txtStatus.Text;
            model.Intro = txtIntro.Text;
            model.Remark = txtRemark.Text;
            BLL.Product bll = new BLL.Product();
            if (intProductID == 0)
            {
                model.MemberID = AdminLogin.member.MemberID;
                model.AddDate = DateTime.Now;
                model.IsPass = 1;
                bll.Add(model);
            }
            else
            {
                model.ProductID = intProductID;
                bll.Update(model);
            }
            MessageBox.Show("保存成功", "提示信息");
            Close();
            cClientMain.BindProductList();
        }
    }
}
