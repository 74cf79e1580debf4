/*
 * Contact tab of the main form: binds the contact list and contact dropdowns, and handles the
 * contact grid's menu and toolbar. The list is filtered by login, by an optional client and
 * employee held in ClientLinkmanList_ClientID and ClientLinkmanList_MemberID, by the category
 * dropdown and by the keyword, and it is paged like the client list. Other tabs set those two
 * fields to drill in, and the toolbar filter buttons display them and clear them on click. Row
 * actions read the current contact ID. They either open a window after setting the ClientMain
 * fields it works from, or set another tab's filter, rebind it at page 1 and switch to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using zennoNo.App.ClientLinkmanForm;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 按分类、关键字、客户（ClientLinkmanList_ClientID）、员工（ClientLinkmanList_MemberID）分页绑定联系人列表；
        /// 不是系统管理员只看自己的联系人
        /// </summary>
        public void BindClientLinkmanList()
        {
            Model.ClientLinkman model = new Model.ClientLinkman();
            // A non-administrator is always limited to their own contacts, so
            // ClientLinkmanList_MemberID applies only to administrators.
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            else if (ClientLinkmanList_MemberID != 0) model.MemberID = ClientLinkmanList_MemberID;
            if (ClientLinkmanList_ClientID != 0) model.ClientID = ClientLinkmanList_ClientID;
            int intClassID = Filter.ToInt(tsdropClientLinkmanClassID.ComboBox.SelectedValue);
            if (intClassID != 0) model.ClientLinkmanClassID = intClassID;
            string key = tstxtClientLinkmanKey.Text.Trim();
            BLL.ClientLinkman bll = new BLL.ClientLinkman();
            PagerClientLinkman.RecordCount = bll.GetCount(model, key, null);
            // Same clamp as the client list: a shrunken result keeps the pager on its last page,
            // and GetList takes the 0-based page PageIndex - 1.
            if (PagerClientLinkman.PageIndex > PagerClientLinkman.PageCount) PagerClientLinkman.PageIndex = PagerClientLinkman.PageCount;
            Grid.Bind(gvClientLinkman, bvClientLinkman, bll.GetList(model, null, key, null, null, PagerClientLinkman.PageIndex - 1, PagerClientLinkman.PageSize, true));

            Grid.ShowFilter(tsClientLinkmanDelClientID, "客户:", ClientLinkmanList_ClientID, new BLL.Client().GetString("Name", ClientLinkmanList_ClientID));
            // For non-administrators the id passed is 0, so the employee filter button stays
            // hidden even when ClientLinkmanList_MemberID is set.
            Grid.ShowFilter(tsClientLinkmanDelMemberID, "员工:", IsAdmin ? ClientLinkmanList_MemberID : 0, new BLL.Member().GetString("Name", ClientLinkmanList_MemberID));
        }

        /// <summary>
        /// 联系人列表和短信群发页的分类下拉框（全部=不筛选）；分类改动后重新绑定
        /// </summary>
        public void BindDropClientLinkmanClass()
        {
            // One table feeds both the contact tab's filter and the SMS dropdown, each with 全部 as
            // value 0; ClientLinkmanClassAdd calls this after every change.
            DataTable dt = new BLL.ClientLinkmanClass().GetList();
            ControlBind.BindDropCS(dt, "Name", "ClientLinkmanClassID", tsdropClientLinkmanClassID.ComboBox, "全部", "0", null);
            ControlBind.BindDropCS(dt, "Name", "ClientLinkmanClassID", dropSMSClientLinkmanLClassID, "全部", "0", null);
        }

        /// <summary>
        /// 联系人下拉框（值为ClientLinkmanID）；不是系统管理员只列自己的联系人
        /// </summary>
        public void BindDropClientLinkman(ComboBox drop)
        {
            Model.ClientLinkman model = new Model.ClientLinkman();
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            // No leading item is added here, unlike BindDropClient.
            ControlBind.BindDropCS(new BLL.ClientLinkman().GetList(model, null, null, null, "[ClientLinkManID] ASC"), "Name", "ClientLinkManID", drop, null, null, null);
        }

        public string GetClientLinkmanMobile(int ClientLinkmanID)
        {
            // A null from GetString becomes an empty string, so callers can put the result
            // straight into a phone field.
            return new BLL.ClientLinkman().GetString("Mobile", ClientLinkmanID) ?? "";
        }

        /// <summary>
        /// 打开联系人窗口：clientLinkmanID为0是新联系人，clientID为新联系人预选的客户
        /// </summary>
        public void ShowClientLinkmanAdd(int clientLinkmanID, int clientID)
        {
            ClientLinkmanID = clientLinkmanID;
            ClientLinkmanAdd_ClientID = clientID;
            // Values left by an earlier opener (a phone number or SMS IDs) are reset so a plain
            // open does not carry them over; each call opens a new window.
            ClientLinkmanAdd_Tel = null;
            ClientLinkmanAdd_smsReveivedID = ClientLinkmanAdd_smsSendID = 0;
            new ClientLinkmanAdd(this).Show();
        }

        private int ClientLinkmanCurrentID()
        {
            return Grid.CurrentID(gvClientLinkman, "lclmtxtClientLinkmanID");
        }

        private void PagerClientLinkman_PageChanged(object sender, EventArgs e)
        {
            BindClientLinkmanList();
        }

        private void gvClientLinkman_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvClientLinkman, e, cmsClientLinkman);
        }

        private void gvClientLinkman_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvClientLinkman, e);
        }

        private void tsClientLinkmanAddOrder_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id != 0) ShowOrderAdd(0, id);
        }

        private void tsClientLinkmanAdd_Click(object sender, EventArgs e)
        {
            // The active client filter, or 0 when there is none, becomes the preselected client
            // for the new contact.
            ShowClientLinkmanAdd(0, ClientLinkmanList_ClientID);
        }

        private void tsClientLinkmanClassAdd_Click(object sender, EventArgs e)
        {
            new ClientLinkmanClassAdd(this).Show();
        }

        private void tsClientLinkmanDelClientID_Click(object sender, EventArgs e)
        {
            // A clicked filter button drops its condition and rebinds, and ShowFilter then hides
            // the button.
            ClientLinkmanList_ClientID = 0;
            BindClientLinkmanList();
        }

        private void tsClientLinkmanDelMemberID_Click(object sender, EventArgs e)
        {
            ClientLinkmanList_MemberID = 0;
            BindClientLinkmanList();
        }

        private void tsClientLinkmanDel_Click(object sender, EventArgs e)
        {
            if (Grid.DeleteChecked(gvClientLinkman, "lclmtxtClientLinkmanID", "联系人", id => new BLL.ClientLinkman().Delete(id))) BindClientLinkmanList();
        }

        private void tsClientLinkmanEdit_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id != 0) ShowClientLinkmanAdd(id, 0);
        }

        private void tsClientLinkmanRevsms_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id == 0) return;
            smsReveivedList_ClientLinkmanID = id;
            PagersmsReveived.PageIndex = 1;
            BindsmsReveivedList();
            ShowTab(tpSMSReveived);
        }

        private void tsClientLinkmanSendSMS_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id == 0) return;
            // Send window state is reset: no existing message and no order, with this contact and
            // its mobile, which is empty when none is stored.
            smsSendID = 0;
            smsSendAdd_OrderID = 0;
            smsSendAdd_ClientLinkmanID = id;
            smsSendAdd_Tel = GetClientLinkmanMobile(id);
            new zennoNo.App.SMSLOG_SendForm.smsSendAdd(this).Show();
        }

        private void tsClientLinkmanViewClient_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id == 0) return;
            int intClientID = new BLL.ClientLinkman().GetInt("ClientID", id);
            // Both a zero ClientID and an ID whose client row no longer exists count as having no
            // client.
            if (intClientID == 0 || new BLL.Client().GetModel(intClientID) == null)
            {
                MessageBox.Show("该联系人没有所属客户", "提示信息");
                return;
            }
            ShowClientAdd(intClientID);
        }

        private void tsClientLinkmanViewOrder_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id == 0) return;
            // As with the other drill-downs, the order list is filtered to this contact, reset to
            // page 1 and rebound, and its tab is shown.
            OrderList_ClientLinkmanID = id;
            PagerOrder.PageIndex = 1;
            BindOrderList();
            ShowTab(tpOrder);
        }

        private void tsClientLinkmansmsSend_Click(object sender, EventArgs e)
        {
            int id = ClientLinkmanCurrentID();
            if (id == 0) return;
            smsSendList_ClientLinkmanID = id;
            PagersmsSend.PageIndex = 1;
            BindsmsSendList();
            ShowTab(tpSMSSend);
        }

        private void tsbtnClientLinkmanGo_Click(object sender, EventArgs e)
        {
            PagerClientLinkman.PageIndex = 1;
            BindClientLinkmanList();
        }

        private void tsdropClientLinkmanClassID_DropDownClosed(object sender, EventArgs e)
        {
            PagerClientLinkman.PageIndex = 1;
            BindClientLinkmanList();
        }
    }
}
