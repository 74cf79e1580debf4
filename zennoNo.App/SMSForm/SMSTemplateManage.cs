/*
 * Maintains SMS templates through a read-only grid and an edit panel. BindList reloads every
 * template ordered by ID into a display table, and each selection change loads the chosen template
 * into the fields and sets SMSTemplateID. That ID decides whether Save updates or inserts: Add
 * clears it and the fields so the next save inserts, and Delete removes the current template and
 * rebinds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App.SMSForm
{
    /// <summary>
    /// 短信模板：订单的发送条件（如[新增订单]）满足时，OrderAdd把启用的模板内容放进待发送队列
    /// </summary>
    public partial class SMSTemplateManage : Form
    {
        private ClientMain cClientMain;
        /// <summary>
        /// ID of the template in the fields; 0 means a new, unsaved template.
        /// </summary>
        private int SMSTemplateID;

        public SMSTemplateManage(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
            InitializeComponent();
        }

        private void SMSTemplateManage_Load(object sender, EventArgs e)
        {
            BindList(0);
        }

        /// <summary>
        /// 绑定模板列表并选中id那一行（没有时是表格自己选的行）
        /// </summary>
        private void BindList(int id)
        {
            DataTable dt = new zennoNo.BLL.SMSTemplate().GetList(null, null, null, null, "[SMSTemplateID]");
            DataTable show = new DataTable();
            // Column 0 holds the ID, which SelectionChanged and BindList read back through
            // Cells[0].
            foreach (string col in new[] { "ID", "模板名称", "发送条件", "启用", "短信类型", "短信内容" }) show.Columns.Add(col);
            foreach (DataRow row in dt.Rows)
            {
                // An IsPass of "1" shows as 是, any other value as 否.
                show.Rows.Add(row["SMSTemplateID"], row["Name"], row["Condition"], row["IsPass"].ToString() == "1" ? "是" : "否", row["SMSType"], row["Content"]);
            }
            gvSMSTemplate.DataSource = show;
            foreach (DataGridViewRow row in gvSMSTemplate.Rows)
            {
                // Setting CurrentCell raises SelectionChanged, which reloads the fields; with id 0
                // no row matches and the grid keeps its own selection.
                if (Filter.ToInt(row.Cells[0].Value) == id) gvSMSTemplate.CurrentCell = row.Cells[1];
            }
            // An empty grid raises no selection to fill the fields, so they are cleared here.
            if (gvSMSTemplate.Rows.Count == 0) Clear();
        }

        private void Clear()
        {
            SMSTemplateID = 0;
            txtName.Text = txtContent.Text = txtSMSType.Text = dropCondition.Text = "";
            // New templates default to enabled.
            cbxIsPass.Checked = true;
        }

        private void gvSMSTemplate_SelectionChanged(object sender, EventArgs e)
        {
            if (gvSMSTemplate.CurrentRow == null) return;
            zennoNo.Model.SMSTemplate model = new zennoNo.BLL.SMSTemplate().GetModel(Filter.ToInt(gvSMSTemplate.CurrentRow.Cells[0].Value));
            if (model == null) return;
            SMSTemplateID = model.SMSTemplateID.Value;
            txtName.Text = model.Name;
            dropCondition.Text = model.Condition;
            txtSMSType.Text = model.SMSType;
            txtContent.Text = model.Content;
            cbxIsPass.Checked = model.IsPass == 1;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clear runs after ClearSelection so the fields end empty even if the selection change
            // repopulates them.
            gvSMSTemplate.ClearSelection();
            Clear();
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Name and content are required; condition and type may be empty.
            if (Validator.IsEmpty(txtName.Text.Trim()) || Validator.IsEmpty(txtContent.Text.Trim()))
            {
                MessageBox.Show("请输入模板名称和短信内容", "提示信息");
                return;
            }
            zennoNo.BLL.SMSTemplate bll = new zennoNo.BLL.SMSTemplate();
            zennoNo.Model.SMSTemplate model = new zennoNo.Model.SMSTemplate();
            model.Name = txtName.Text.Trim();
            model.Condition = dropCondition.Text.Trim();
            model.SMSType = txtSMSType.Text.Trim();
            model.Content = txtContent.Text.Trim();
            model.IsPass = cbxIsPass.Checked ? 1 : 0;
            if (SMSTemplateID != 0)
            {
                model.SMSTemplateID = SMSTemplateID;
                bll.Update(model);
            }
            else
            {
                model.Remark = "";
                bll.Add(model);
                // The highest ID is taken as the new row's ID, so the rebind selects it and a
                // second save updates instead of inserting again.
                SMSTemplateID = bll.GetMaxId();
            }
            MessageBox.Show("保存成功", "提示信息");
            BindList(SMSTemplateID);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (SMSTemplateID == 0)
            {
                MessageBox.Show("请先选择要删除的模板", "提示信息");
                return;
            }
            if (MessageBox.Show("确定要删除模板“" + txtName.Text + "”吗？", "提示信息", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            new zennoNo.BLL.SMSTemplate().Delete(SMSTemplateID);
            // Rebinding with 0 leaves the grid's default row selected, or clears the fields when
            // no template is left.
            BindList(0);
        }
    }
}
