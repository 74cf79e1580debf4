/*
 * Runs the received-SMS tab. The smsReveivedList_* filters set by other tabs and the advanced
 * search, the status drop-down, a keyword and the recycle-bin flag are combined into a model plus
 * an extra SQL condition string used for both counting and paging. Date ranges are applied in
 * memory by smsDateInclude, which turns the matching rows into an ID-list condition. Opening a
 * message and marking it unread check its lock against the current member and IP first, while
 * unlocking has its own member or admin check. From a message the user can reply, open or create
 * the sender's linkman, or jump to the sender's orders or the message's order, and deletion moves
 * ticked rows to the bin with IsDel=1 before the bin view offers permanent deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using zennoNo.App.ClientLinkmanForm;
using zennoNo.App.SMSLOG_ReceiveForm;
using zennoNo.App.SMSLOG_SendForm;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 收取短信列表正在显示回收站（IsDel=1）
        /// </summary>
        private bool smsReveivedBin;

        /// <summary>
        /// 短信两个标签页：状态下拉框选“全部”，绑定两个列表
        /// </summary>
        public void BindSmsArea()
        {
            // Index 0 is the "all" entry, and the list binding applies a status only when the
            // index is above 0.
            tsdropsmsReveivedStatus.SelectedIndex = 0;
            tsdropsmsSendStatus.SelectedIndex = 0;
            BindsmsReveivedList();
            BindsmsSendList();
        }

        /// <summary>
        /// 绑定收取短信列表（状态、关键词、smsReveivedList_*条件、回收站、分页）
        /// </summary>
        public void BindsmsReveivedList()
        {
            Model.smsReveived model = new Model.smsReveived();
            //不是系统管理员只看自己的
            if (!IsAdmin) model.MemberID = AdminLogin.member.MemberID;
            else if (smsReveivedList_MemberID > 0) model.MemberID = smsReveivedList_MemberID;
            // A non-admin's smsReveivedList_MemberID is ignored in the query, and the employee
            // filter button below is passed 0 for them; the other filters apply only when above 0.
            if (smsReveivedList_ClientLinkmanID > 0) model.ClientLinkmanID = smsReveivedList_ClientLinkmanID;
            if (smsReveivedList_OrderID > 0) model.OrderID = smsReveivedList_OrderID;
            if (tsdropsmsReveivedStatus.SelectedIndex > 0) model.Status = tsdropsmsReveivedStatus.Text;
            string key = tstxtsmsReveivedKey.Text.Trim();
            // Outside the bin, rows whose IsDel is NULL also count as not deleted.
            string include = smsReveivedBin ? " AND [IsDel]=1" : " AND ([IsDel] IS NULL OR [IsDel]<>1)";
            if (smsReveivedList_ClientLinkmanClassID > 0)
            {
                include += " AND [ClientLinkmanID] IN (SELECT [ClientLinkManID] FROM [ClientLinkman] WHERE [ClientLinkmanClassID]=" + smsReveivedList_ClientLinkmanClassID + ")";
            }
            BLL.smsReveived bll = new BLL.smsReveived();
            // The lambda reads inc, taken before the date part is appended, so the candidate rows
            // use every other condition but not the date ranges.
            string inc = include;
            // The lambda runs only when some date bound is set, so without date ranges no extra
            // query is made.
            include += smsDateInclude(() => bll.GetList(model, null, key, inc, null), "smsReveivedID",
                "AddDate", smsReveivedList_AddDateOP, smsReveivedList_AddDateED,
                "RevDate", smsReveivedList_RevDateOP, smsReveivedList_RevDateED,
                "ReadDate", smsReveivedList_ReadDateOP, smsReveivedList_ReadDateED);
            // The count uses the same model, keyword and condition string as the page query, so
            // PageCount matches what GetList can return.
            PagersmsReveived.RecordCount = bll.GetCount(model, key, include);
            if (PagersmsReveived.PageIndex > PagersmsReveived.PageCount) PagersmsReveived.PageIndex = PagersmsReveived.PageCount;
            Grid.Bind(gvsmsReveived, bvsmsReveived, bll.GetList(model, null, key, include, null, PagersmsReveived.PageIndex - 1, PagersmsReveived.PageSize, true));

            Grid.ShowFilter(tsbtnsmsReveivedDelClientLinkmanID, "联系人:", smsReveivedList_ClientLinkmanID, new BLL.ClientLinkman().GetString("Name", smsReveivedList_ClientLinkmanID));
            Grid.ShowFilter(tsbtnsmsReveivedDelMemberID, "员工:", IsAdmin ? smsReveivedList_MemberID : 0, new BLL.Member().GetString("Name", smsReveivedList_MemberID));
            Grid.ShowFilter(tsbtnsmsReveivedDelOrderID, "订单:", smsReveivedList_OrderID, new BLL.Order().GetString("OrderNo", smsReveivedList_OrderID));
            Grid.ShowFilter(tsbtnsmsReveivedDelClientLinkmanClassID, "联系人分类:", smsReveivedList_ClientLinkmanClassID, new BLL.ClientLinkmanClass().GetString("Name", smsReveivedList_ClientLinkmanClassID));
            // In bin mode the permanent-delete and close buttons show and move-to-bin hides;
            // outside it the reverse.
            tsbtnsmsReveivedDelReal.Visible = tsbtnsmsReveivedClose.Visible = smsReveivedBin;
            tsbtnsmsReveivedDel.Visible = !smsReveivedBin;
        }

        /// <summary>
        /// 日期范围条件（每组：列名、起、止）。库里的日期不一定能按文字比大小（SQLite替身里是DateTime.ToString()的文字），
        /// 所以取出其余条件下的记录在程序里比较，再以ID列表作条件；没有日期范围时返回""
        /// </summary>
        internal static string smsDateInclude(Func<DataTable> rows, string idCol, params object[] ranges)
        {
            bool any = false;
            // ranges is read in threes: column name, start, end; any is true as soon as one start
            // or end is non-null.
            for (int i = 0; i < ranges.Length; i += 3) any |= ranges[i + 1] != null || ranges[i + 2] != null;
            if (!any) return "";
            List<string> ids = new List<string>();
            foreach (DataRow row in rows().Rows)
            {
                bool ok = true;
                for (int i = 0; i < ranges.Length && ok; i += 3)
                {
                    DateTime? op = (DateTime?)ranges[i + 1], ed = (DateTime?)ranges[i + 2];
                    DateTime d;
                    if (op.HasValue || ed.HasValue)
                    {
                        // A null bound makes its lifted comparison false, so the negation passes
                        // and that side stays open; a value that does not parse fails the row.
                        ok = DateTime.TryParse(row[(string)ranges[i]].ToString(), out d) && !(op > d) && !(ed < d);
                    }
                }
                if (ok) ids.Add(Convert.ToInt32(row[idCol]).ToString());
            }
            // No matching ID gives " AND 1=0", so the query returns nothing instead of carrying an
            // empty IN list.
            return ids.Count == 0 ? " AND 1=0" : " AND [" + idCol + "] IN (" + string.Join(",", ids.ToArray()) + ")";
        }

        /// <summary>
        /// 当前行某列的值（没有当前行时为null）
        /// </summary>
        private static object smsCurrent(DataGridView gv, string column)
        {
            return gv.CurrentRow == null ? null : gv.CurrentRow.Cells[column].Value;
        }

        private int smsReveivedCurrentID()
        {
            return Grid.CurrentID(gvsmsReveived, "lsrtxtsmsReveivedID");
        }

        /// <summary>
        /// 别人（其他员工或其他IP）锁定的短信，返回提示，否则返回null
        /// </summary>
        private static string smsLockedByOther(Model.smsReveived m)
        {
            // The lock counts as someone else's when either the member or the IP differs, so the
            // same member on another machine is refused too.
            if (m.IsLock == 1 && (m.ReadMemberID != AdminLogin.member.MemberID || m.ReadIP != GetIP()))
            {
                // A null ReadMemberID is looked up as 0.
                return "该短信已被员工“" + new BLL.Member().GetString("Name", m.ReadMemberID ?? 0) + "”(" + m.ReadIP + ")锁定";
            }
            return null;
        }

        /// <summary>
        /// 当前行短信的ID；没有当前行，或已被别人锁定（提示）时为0
        /// </summary>
        private int smsReveivedFreeID()
        {
            int id = smsReveivedCurrentID();
            if (id == 0) return 0;
            string locked = smsLockedByOther(new BLL.smsReveived().GetModel(id));
            if (locked == null) return id;
            MessageBox.Show(locked, "提示信息");
            return 0;
        }

        /// <summary>
        /// 查看当前行的短信（已被别人锁定的不能查看）
        /// </summary>
        private void OpensmsReveived()
        {
            int id = smsReveivedFreeID();
            if (id == 0) return;
            smsReveivedID = id;
            new smsReveivedView(this).Show();
        }

        private void PagersmsReveived_PageChanged(object sender, EventArgs e)
        {
            BindsmsReveivedList();
        }

        private void gvsmsReveived_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid.ShowMenu(gvsmsReveived, e, cmssmsReveived);
        }

        private void gvsmsReveived_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // HitTest gives a row index of -1 on headers and empty space, so double-clicking there
            // opens nothing.
            if (gvsmsReveived.HitTest(e.X, e.Y).RowIndex >= 0) OpensmsReveived();
        }

        private void gvsmsReveived_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Grid.PaintRowNumber(gvsmsReveived, e);
        }

        private void tsbtnsmsReveivedAdvSearch_Click(object sender, EventArgs e)
        {
            PagersmsReveived.PageIndex = 1;
            new smsReveivedAdvSearch(this).Show();
        }

        /// <summary>
        /// 关闭回收站
        /// </summary>
        private void tsbtnsmsReveivedClose_Click(object sender, EventArgs e)
        {
            smsReveivedBin = false;
            PagersmsReveived.PageIndex = 1;
            BindsmsReveivedList();
        }

        private void tsbtnsmsReveivedDelClientLinkmanClassID_Click(object sender, EventArgs e)
        {
            // No page reset here; the clamp in BindsmsReveivedList pulls an index past the new end
            // back to the last page.
            smsReveivedList_ClientLinkmanClassID = 0;
            BindsmsReveivedList();
        }

        private void tsbtnsmsReveivedDelClientLinkmanID_Click(object sender, EventArgs e)
        {
            smsReveivedList_ClientLinkmanID = 0;
            BindsmsReveivedList();
        }

        private void tsbtnsmsReveivedDelMemberID_Click(object sender, EventArgs e)
        {
            smsReveivedList_MemberID = 0;
            BindsmsReveivedList();
        }

        private void tsbtnsmsReveivedDelOrderID_Click(object sender, EventArgs e)
        {
            smsReveivedList_OrderID = 0;
            BindsmsReveivedList();
        }

        /// <summary>
        /// 回收站里打勾的短信彻底删除
        /// </summary>
        private void tsbtnsmsReveivedDelReal_Click(object sender, EventArgs e)
        {
            // Permanent deletion is reachable only from the bin view, since this button is visible
            // only there.
            if (Grid.DeleteChecked(gvsmsReveived, "lsrtxtsmsReveivedID", "短信", id => new BLL.smsReveived().Delete(id))) BindsmsReveivedList();
        }

        /// <summary>
        /// 打勾的短信移到回收站
        /// </summary>
        private void tsbtnsmsReveivedDel_Click(object sender, EventArgs e)
        {
            List<int> ids = Grid.CheckedIDs(gvsmsReveived, "lsrtxtsmsReveivedID");
            if (ids.Count == 0)
            {
                MessageBox.Show("请先勾选要删除的短信", "提示信息");
                return;
            }
            if (MessageBox.Show("确定要把选中的" + ids.Count + "条短信移到回收站吗？", "提示信息", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            BLL.smsReveived bll = new BLL.smsReveived();
            // Each ticked row is flagged IsDel=1 one at a time; nothing is removed from the table.
            foreach (int id in ids) bll.Update("IsDel", 1, id);
            BindsmsReveivedList();
        }

        private void tsdropsmsReveivedStatus_DropDownClosed(object sender, EventArgs e)
        {
            PagersmsReveived.PageIndex = 1;
            BindsmsReveivedList();
        }

        /// <summary>
        /// 标记为未读
        /// </summary>
        private void tssmsReveievedRead_Click(object sender, EventArgs e)
        {
            // Going through smsReveivedFreeID means a message locked by someone else is reported
            // and left unchanged.
            int id = smsReveivedFreeID();
            if (id == 0) return;
            new BLL.smsReveived().Update("Status", "未读", id);
            BindsmsReveivedList();
        }

        /// <summary>
        /// 解除锁定：锁定者本人或系统管理员
        /// </summary>
        private void tssmsReveievedUnlock_Click(object sender, EventArgs e)
        {
            int id = smsReveivedCurrentID();
            if (id == 0) return;
            Model.smsReveived m = new BLL.smsReveived().GetModel(id);
            // Unlocked rows pass straight through; a locked one may be unlocked by an admin or by
            // its locking member from any IP, a looser test than the member-and-IP check in
            // smsLockedByOther.
            if (m.IsLock == 1 && !IsAdmin && m.ReadMemberID != AdminLogin.member.MemberID)
            {
                MessageBox.Show(smsLockedByOther(m) + "，只有该员工或系统管理员能解除锁定", "提示信息");
                return;
            }
            new BLL.smsReveived().Update("IsLock", 0, id);
            BindsmsReveivedList();
        }

        /// <summary>
        /// 查看回收站
        /// </summary>
        private void tssmsReveievedViewDel_Click(object sender, EventArgs e)
        {
            smsReveivedBin = true;
            PagersmsReveived.PageIndex = 1;
            BindsmsReveivedList();
        }

        private void tssmsReveivedEdit_Click(object sender, EventArgs e)
        {
            OpensmsReveived();
        }

        private void tssmsReveivedGo_Click(object sender, EventArgs e)
        {
            PagersmsReveived.PageIndex = 1;
            BindsmsReveivedList();
        }

        /// <summary>
        /// 回复短信
        /// </summary>
        private void tssmsReveivedRsms_Click(object sender, EventArgs e)
        {
            if (smsReveivedCurrentID() == 0) return;
            // smsSendID 0 opens the form for a new message, prefilled with the row's number,
            // linkman and order so the reply is linked to them.
            smsSendID = 0;
            smsSendAdd_Tel = Convert.ToString(smsCurrent(gvsmsReveived, "lsrtxtTel"));
            smsSendAdd_ClientLinkmanID = Grid.CurrentID(gvsmsReveived, "lsrtxtClientLinkmanID");
            smsSendAdd_OrderID = Grid.CurrentID(gvsmsReveived, "lsrtxtOrderID");
            new smsSendAdd(this).Show();
        }

        private void tssmsReveivedViewClientLinkman_Click(object sender, EventArgs e)
        {
            int id = smsReveivedCurrentID();
            if (id == 0) return;
            // The received message's ID goes with the number, and the sent-message ID is 0.
            smsViewClientLinkman(Grid.CurrentID(gvsmsReveived, "lsrtxtClientLinkmanID"),
                Convert.ToString(smsCurrent(gvsmsReveived, "lsrtxtTel")), id, 0);
        }

        private void tssmsReveivedViewOrderList_Click(object sender, EventArgs e)
        {
            if (smsReveivedCurrentID() == 0) return;
            smsViewOrderList(Grid.CurrentID(gvsmsReveived, "lsrtxtClientLinkmanID"), Convert.ToString(smsCurrent(gvsmsReveived, "lsrtxtTel")));
        }

        private void tssmsReveivedViewOrder_Click(object sender, EventArgs e)
        {
            if (smsReveivedCurrentID() == 0) return;
            smsViewOrder(Grid.CurrentID(gvsmsReveived, "lsrtxtOrderID"));
        }

        /// <summary>
        /// 短信的联系人：有则打开该联系人，没有则以该号码新建联系人（保存后连到这条短信）
        /// </summary>
        private void smsViewClientLinkman(int clientLinkmanID, string tel, int smsReveivedID, int smsSendID)
        {
            ClientLinkmanID = clientLinkmanID;
            ClientLinkmanAdd_ClientID = 0;
            // The number and message IDs are passed only when a new linkman is created; for an
            // existing linkman they are cleared so nothing gets linked.
            ClientLinkmanAdd_Tel = clientLinkmanID == 0 ? tel : null;
            ClientLinkmanAdd_smsReveivedID = clientLinkmanID == 0 ? smsReveivedID : 0;
            ClientLinkmanAdd_smsSendID = clientLinkmanID == 0 ? smsSendID : 0;
            new ClientLinkmanAdd(this).Show();
        }

        /// <summary>
        /// 该号码的订单：号码所属联系人的订单列表
        /// </summary>
        private void smsViewOrderList(int clientLinkmanID, string tel)
        {
            // Without a linkman on the row the number is looked up in the linkmans' Mobile column,
            // and 0 still means none was found.
            if (clientLinkmanID == 0) clientLinkmanID = new BLL.ClientLinkman().GetInt("ClientLinkManID", "Mobile", tel);
            if (clientLinkmanID == 0)
            {
                MessageBox.Show("该号码没有对应的联系人，也就没有订单", "提示信息");
                return;
            }
            OrderList_ClientLinkmanID = clientLinkmanID;
            // The employee filter is cleared so the linkman's orders are not hidden by an earlier
            // one; a non-admin is still limited to their own orders by OrderListModel.
            OrderList_MemberID = 0;
            BindOrderList();
            ShowTab(tpOrder);
        }

        /// <summary>
        /// 短信所属的订单
        /// </summary>
        private void smsViewOrder(int orderID)
        {
            if (orderID == 0)
            {
                MessageBox.Show("该短信没有所属订单", "提示信息");
                return;
            }
            ShowOrderAdd(orderID, 0);
        }
    }
}
