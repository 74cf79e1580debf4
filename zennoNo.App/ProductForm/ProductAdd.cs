/*
 * Adds or edits a product in a dialog whose controls are placed with FormLayout. The product ID is
 * taken from ClientMain.ProductID when the form is built and also decides the title. On load the
 * class dropdown and any existing values are filled. On save the name and numbers are checked,
 * then the record is added or updated and the owner's product list is rebound.
 */
using System;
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
            // Read once here; InitializeComponent uses it to choose the add or edit title.
            intProductID = ClientMain.ProductID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            txtName = FormLayout.Field(this, "名称：", new TextBox(), 0, 0);
            dropClassID = FormLayout.Field(this, "分类：", FormLayout.Drop(), 1, 0);
            txtNum = FormLayout.Field(this, "型号：", new TextBox(), 0, 1);
            txtUnit = FormLayout.Field(this, "单位：", new TextBox(), 1, 1);
            txtMarketPrice = FormLayout.Field(this, "市场价：", new TextBox { Text = "0" }, 0, 2);
            txtMemberPrice = FormLayout.Field(this, "会员价：", new TextBox { Text = "0" }, 1, 2);
            txtStorage = FormLayout.Field(this, "库存：", new TextBox { Text = "0" }, 0, 3);
            txtWeight = FormLayout.Field(this, "重量：", new TextBox(), 1, 3);
            txtStatus = FormLayout.Field(this, "状态：", new TextBox(), 0, 4);
            txtIntro = FormLayout.Field(this, "简介：", new TextBox(), 0, 5, 500, 3);
            txtRemark = FormLayout.Field(this, "备注：", new TextBox(), 0, 8, 500, 3);
            btnSave = new Button { Name = "btnSave" };
            btnSave.Click += new EventHandler(btnSave_Click);
            FormLayout.Setup(this, intProductID == 0 ? "添加产品" : "修改产品", btnSave, 11);
            Name = "ProductAdd";
            ResumeLayout(false);
            PerformLayout();
            Load += new EventHandler(ProductAdd_Load);
        }

        private void ProductAdd_Load(object sender, EventArgs e)
        {
            ControlBind.BindDropCS(new BLL.ProductClass().GetList(), "Name", "ProductClassID", dropClassID, null, null, null);
            // A new product keeps the defaults: 0 for prices and storage, and blank text fields.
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
            // Uses the current culture's parsing; "12.5" passes, while "abc" or an empty box
            // rejects the save.
            if (!decimal.TryParse(txtMarketPrice.Text.Trim(), out decMarketPrice) || !decimal.TryParse(txtMemberPrice.Text.Trim(), out decMemberPrice)
                || !int.TryParse(txtStorage.Text.Trim(), out intStorage))
            {
                MessageBox.Show("价格和库存请输入数字", "提示信息");
                return;
            }
            // A fresh model is built on every save, so an update sends only the fields set here
            // plus ProductID; MemberID, AddDate and IsPass stay unset on this object.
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
                // A new product is owned by the logged-in user, timestamped now, and starts with
                // IsPass 1.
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
            // The list is rebound after closing so the saved product appears.
            cClientMain.BindProductList();
        }
    }
}
