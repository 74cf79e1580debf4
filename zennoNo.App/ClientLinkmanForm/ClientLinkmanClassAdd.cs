/*
 * Dialog for maintaining contact categories, with a list box of every category, a name box and
 * add, rename and delete buttons. Each button checks its input, writes through
 * BLL.ClientLinkmanClass and then calls BindClassList. BindClassList reloads the list, clears the
 * selection and the name box, and rebinds the main form's category dropdowns through the
 * ClientMain given to the constructor. Picking an item copies its name into the box, so renaming
 * means select, retype, then press 修改.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.ClientLinkmanForm
{
    /// <summary>
    /// 联系人分类管理：列出、添加、改名、删除（还有联系人的分类不能删）
    /// </summary>
    public partial class ClientLinkmanClassAdd : Form
    {
        /// <summary>
        /// Main form whose category dropdowns are rebound after each change; set in the constructor
        /// before any event can use it.
        /// </summary>
        private ClientMain cClientMain;
        private ListBox lbClass;
        private TextBox txtName;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDel;

        public ClientLinkmanClassAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbClass = new ListBox();
            this.txtName = new TextBox();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDel = new Button();
            this.SuspendLayout();
            this.lbClass.Location = new Point(12, 12);
            this.lbClass.Size = new Size(180, 232);
            this.lbClass.SelectedIndexChanged += new EventHandler(this.lbClass_SelectedIndexChanged);
            this.txtName.Location = new Point(205, 12);
            this.txtName.Size = new Size(150, 21);
            this.btnAdd.Location = new Point(205, 45);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new Point(205, 80);
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDel.Location = new Point(205, 115);
            this.btnDel.Text = "删除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.Controls.AddRange(new Control[] { this.lbClass, this.txtName, this.btnAdd, this.btnEdit, this.btnDel });
            this.ClientSize = new Size(370, 258);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "联系人分类管理";
            this.Load += new EventHandler(delegate { BindClassList(); });
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 重新列出分类，并重新绑定联系人列表的分类下拉框
        /// </summary>
        private void BindClassList()
        {
            // Detaching first lets DisplayMember and ValueMember be set before the fresh table is
            // attached.
            lbClass.DataSource = null;
            lbClass.DisplayMember = "Name";
            lbClass.ValueMember = "ClientLinkmanClassID";
            lbClass.DataSource = new BLL.ClientLinkmanClass().GetList(null, null, null, null, "[ClientLinkmanClassID] ASC");
            // Attaching the table selects its first row and fires SelectedIndexChanged, which
            // fills txtName; the -1 and the empty text undo that so nothing starts chosen.
            lbClass.SelectedIndex = -1;
            txtName.Text = "";
            cClientMain.BindDropClientLinkmanClass();
        }

        private int SelectedID()
        {
            // 0 stands for no selection, and both edit and delete refuse it.
            return lbClass.SelectedIndex < 0 ? 0 : Filter.ToInt(lbClass.SelectedValue);
        }

        /// <summary>
        /// 名称为空时提示并返回false
        /// </summary>
        private bool CheckName()
        {
            if (!Validator.IsEmpty(txtName.Text)) return true;
            MessageBox.Show("分类名称不能为空！", "提示信息");
            return false;
        }

        private void lbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbClass.SelectedIndex >= 0) txtName.Text = lbClass.GetItemText(lbClass.SelectedItem);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckName()) return;
            new BLL.ClientLinkmanClass().Add(new Model.ClientLinkmanClass { Name = txtName.Text.Trim(), Intro = "" });
            BindClassList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int id = SelectedID();
            if (id == 0)
            {
                MessageBox.Show("请先选择要修改的分类", "提示信息");
                return;
            }
            if (!CheckName()) return;
            new BLL.ClientLinkmanClass().Update("Name", txtName.Text.Trim(), id);
            BindClassList();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int id = SelectedID();
            if (id == 0)
            {
                MessageBox.Show("请先选择要删除的分类", "提示信息");
                return;
            }
            // The count uses a model with only ClientLinkmanClassID set, so any contact in this
            // category blocks the delete before the confirmation is asked.
            if (new BLL.ClientLinkman().GetCount(new Model.ClientLinkman { ClientLinkmanClassID = id }, null, null) > 0)
            {
                MessageBox.Show("该分类下还有联系人，不能删除", "提示信息");
                return;
            }
            if (MessageBox.Show("确定要删除分类“" + lbClass.GetItemText(lbClass.SelectedItem) + "”吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            new BLL.ClientLinkmanClass().Delete(id);
            BindClassList();
        }
    }
}
