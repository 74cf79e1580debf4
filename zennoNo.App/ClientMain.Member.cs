/*
 * Drives the employee tab of the main window, where the list is bound page by page from the class
 * drop-down and the keyword box, and the context menu and toolbar call back into that binding.
 * Every action that changes the filter or deletes rows rewinds or re-checks the pager and then
 * calls BindMemberList again. The view commands share MemberView, which writes the chosen
 * employee's ID into another tab's filter field, rewinds that tab's pager, rebinds it and switches
 * to it. Adding and deleting are refused for non-administrators, while editing goes through
 * ShowMemberAdd, which hands the ID to MemberAdd through the shared MemberID field.
 */
using System;
using System.Windows.Forms;
using zennoNo.App.MemberForm;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 按分类、关键字分页绑定员工列表；不是系统管理员只看自己
        /// </summary>
        public void BindMemberList()
        {
            Model.Member model = new Model.Member();
            // Non-admins get their own MemberID forced into the query model, so the class and
            // keyword filters can only narrow down to their own row.
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            int intClassID = Filter.ToInt(tsdropMemberClassID.ComboBox.SelectedValue);
            // 0 comes from the "all" choice or an unparsable value, so ClassID stays unset and no
            // class filter is applied.
            if (intClassID != 0) model.ClassID = intClassID;
            string key = tstxtMemberKey.Text.Trim();
            BLL.Member bll = new BLL.Member();
            // The count is set first because PageCount depends on RecordCount; the clamp then
            // pulls an index past the end back to the last page, e.g. index 5 when only 4 pages
            // remain after a deletion.
            PagerMember.RecordCount = bll.GetCount(model, key, null);
            if (PagerMember.PageIndex > PagerMember.PageCount) PagerMember.PageIndex = PagerMember.PageCount;
            // The pager's index is one-based while GetList is given PageIndex - 1, so page 1 of
            // the pager is page 0 of the query.
            Grid.Bind(gvMember, bvMember, bll.GetList(model, null, key, null, null, PagerMember.PageIndex - 1, PagerMember.PageSize, true));
        }

        /// <summary>
        /// 员工下拉框（显示帐号，值为MemberID）
        /// </summary>
        public void BindDropMember(ComboBox drop)
        {
            ControlBind.BindDropCS(new BLL.Member().GetList(null, null, null, null, "[MemberID] ASC"), "Name", "MemberID", drop, null, null, null);
        }

        public string GetMemberName(int MemberID)
        {
            // A missing employee gives null from GetString, which becomes an empty string so
            // callers can display it directly.
            return new BLL.Member().GetString("Name", MemberID) ?? "";
        }

        public int GetMemberID(string Name)
        {
            return new BLL.Member().GetInt("MemberID", "Name", Name);
        }

        /// <summary>
        /// 打开员工窗口：memberID为0是新员工（只有系统管理员可以新增）
        /// </summary>
        public void ShowMemberAdd(int memberID)
        {
            // MemberAdd reads the target ID from this shared field, so it must be set before the
            // form is constructed; 0 opens it for a new employee.
            MemberID = memberID;
            new MemberAdd(this).Show();
        }

        /// <summary>
        /// 从员工列表看该员工的记录：设好筛选条件，重新绑定并切换到该标签页
        /// </summary>
        private void MemberView(Action<int> setFilter, Controls.CutPager pager, Action bind, TabPage tp)
        {
            int id = Grid.CurrentID(gvMember, "lmtxtMemberID");
            // No current row yields 0 and leaves the other tab's filter untouched.
            if (id == 0) return;
            setFilter(id);
            // Page 1 is forced because the new filter can leave far fewer pages than the old index
            // pointed to.
            pager.PageIndex = 1;
            bind();
            ShowTab(tp);
        }

        private void PagerMember_PageChanged(object sender, EventArgs e)
        {
            BindMemberList();
        }

        private void gvMember_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvMember, e, cmsMember);
        }

        private void gvMember_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvMember, e);
        }

        private void tsMemberEdit_Click(object sender, EventArgs e)
        {
            int id = Grid.CurrentID(gvMember, "lmtxtMemberID");
            // 0 is ignored here, because passing it on would open the form for a new employee
            // instead.
            if (id != 0) ShowMemberAdd(id);
        }

        private void tsMemberViewClientLinkman_Click(object sender, EventArgs e)
        {
            MemberView(id => ClientLinkmanList_MemberID = id, PagerClientLinkman, BindClientLinkmanList, tpClientLinkman);
        }

        private void tsMemberViewOrder_Click(object sender, EventArgs e)
        {
            MemberView(id => OrderList_MemberID = id, PagerOrder, BindOrderList, tpOrder);
        }

        private void tsMemberViewsmsReveied_Click(object sender, EventArgs e)
        {
            MemberView(id => smsReveivedList_MemberID = id, PagersmsReveived, BindsmsReveivedList, tpSMSReveived);
        }

        private void tsMemberViewsmsSend_Click(object sender, EventArgs e)
        {
            MemberView(id => smsSendList_MemberID = id, PagersmsSend, BindsmsSendList, tpSMSSend);
        }

        private void tsbtnMemberAdd_Click(object sender, EventArgs e)
        {
            if (!IsAdmin)
            {
                MessageBox.Show("只有系统管理员可以新增员工", "提示信息");
                return;
            }
            ShowMemberAdd(0);
        }

        private void tsbtnMemberDel_Click(object sender, EventArgs e)
        {
            if (!IsAdmin)
            {
                MessageBox.Show("只有系统管理员可以删除员工", "提示信息");
                return;
            }
            // The list is rebound only when DeleteChecked returns true.
            if (Grid.DeleteChecked(gvMember, "lmtxtMemberID", "员工", id => new BLL.Member().Delete(id))) BindMemberList();
        }

        private void tsbtnMemberGo_Click(object sender, EventArgs e)
        {
            // A new keyword changes the result set, so paging restarts at the first page.
            PagerMember.PageIndex = 1;
            BindMemberList();
        }

        private void tsdropMemberClassID_DropDownClosed(object sender, EventArgs e)
        {
            PagerMember.PageIndex = 1;
            BindMemberList();
        }
    }
}
