/*
 * Client tab of the main form: binds the category filters and the client list, and handles the
 * client grid's menu and toolbar. A list bind builds a Model.Client filter from the login, the
 * category dropdown and the keyword box. It counts the matches to size the pager, then loads only
 * the current page. Menu actions read the row's ID through Grid.CurrentID and then open the client
 * or contact window, or switch to the contact tab with that client as its filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 客户、联系人、员工三个标签页：分类下拉框（全部=不筛选）和三个列表
        /// </summary>
        public void BindClientArea()
        {
            // Dropdowns are bound before the lists because each list bind reads its dropdown's
            // SelectedValue; "0" is the value of the 全部 item, which the list binds treat as no
            // filter.
            ControlBind.BindDropCS(new BLL.ClientClass().GetList(), "Name", "ClientClassID", tsdropClientClassID.ComboBox, "全部", "0", null);
            BindDropClientLinkmanClass();
            ControlBind.BindDropCS(new BLL.MemberClass().GetList(), "Name", "MemberClassID", tsdropMemberClassID.ComboBox, "全部", "0", null);
            BindClientList();
            BindClientLinkmanList();
            BindMemberList();
        }

        /// <summary>
        /// 按分类、关键字分页绑定客户列表；不是系统管理员只看自己的客户
        /// </summary>
        public void BindClientList()
        {
            Model.Client model = new Model.Client();
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            int intClassID = Filter.ToInt(tsdropClientClassID.ComboBox.SelectedValue);
            if (intClassID != 0) model.ClassID = intClassID;
            string key = tstxtClientKey.Text.Trim();
            BLL.Client bll = new BLL.Client();
            PagerClient.RecordCount = bll.GetCount(model, key, null);
            // Clamp after the count changes: on page 3 of 3, deletions that leave 2 pages move the
            // index to 2. The pager is 1-based, so GetList gets PageIndex - 1.
            if (PagerClient.PageIndex > PagerClient.PageCount) PagerClient.PageIndex = PagerClient.PageCount;
            Grid.Bind(gvClient, bvClient, bll.GetList(model, null, key, null, null, PagerClient.PageIndex - 1, PagerClient.PageSize, true));
        }

        /// <summary>
        /// 客户下拉框（值为ClientID）；firstText不为null时先加一项，值为0。不是系统管理员只列自己的客户
        /// </summary>
        public void BindDropClient(ComboBox drop, string firstText = null)
        {
            Model.Client model = new Model.Client();
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            ControlBind.BindDropCS(new BLL.Client().GetList(model, null, null, null, "[ClientID] ASC"), "Name", "ClientID", drop, firstText, "0", null);
        }

        /// <summary>
        /// 打开客户窗口（只开一个，ClientMain.ClientAddForm）：clientID为0是新客户
        /// </summary>
        public void ShowClientAdd(int clientID)
        {
            // Closing any open window first keeps ClientAddForm the only one, and ClientID is set
            // before the new window is built.
            if (ClientAddForm != null && !ClientAddForm.IsDisposed) ClientAddForm.Close();
            ClientID = clientID;
            ClientAddForm = new ClientAdd(this);
            ClientAddForm.Show();
        }

        private void PagerClient_PageChanged(object sender, EventArgs e)
        {
            BindClientList();
        }

        private void gvClient_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvClient, e, cmsClient);
        }

        private void gvClient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvClient, e);
        }

        private void tsClientAddClientLinkman_Click(object sender, EventArgs e)
        {
            int id = Grid.CurrentID(gvClient, "lctxtClientID");
            // Opens a new contact with the current row's client preselected.
            if (id != 0) ShowClientLinkmanAdd(0, id);
        }

        private void tsClientAdd_Click(object sender, EventArgs e)
        {
            ShowClientAdd(0);
        }

        private void tsClientDel_Click(object sender, EventArgs e)
        {
            if (Grid.DeleteChecked(gvClient, "lctxtClientID", "客户", id => new BLL.Client().Delete(id))) BindClientList();
        }

        private void tsClientEdit_Click(object sender, EventArgs e)
        {
            int id = Grid.CurrentID(gvClient, "lctxtClientID");
            if (id != 0) ShowClientAdd(id);
        }

        private void tsClientViewLinkman_Click(object sender, EventArgs e)
        {
            int id = Grid.CurrentID(gvClient, "lctxtClientID");
            if (id == 0) return;
            // The client becomes a filter on the contact list; page 1 because the old page number
            // may not exist under the new filter.
            ClientLinkmanList_ClientID = id;
            PagerClientLinkman.PageIndex = 1;
            BindClientLinkmanList();
            ShowTab(tpClientLinkman);
        }

        private void tsbtnClient_Click(object sender, EventArgs e)
        {
            // A new search restarts at page 1, whereas PagerClient_PageChanged keeps the filters
            // and only changes the page.
            PagerClient.PageIndex = 1;
            BindClientList();
        }

        private void tsdropClientClassID_DropDownClosed(object sender, EventArgs e)
        {
            PagerClient.PageIndex = 1;
            BindClientList();
        }
    }
}
