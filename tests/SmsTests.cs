/*
 * Exercises the received and sent SMS tabs of the main window, their view, send and advanced
 * search forms, and the template manager, by clicking handlers and then reading the grids and the
 * database. Each test first seeds rows through the business layer with Rev, Sent or Member. It
 * then binds a list and drives handlers through Click, which hands back the texts of the message
 * boxes they showed. Ids, Current and Tick find grid rows by record id rather than by position, so
 * the assertions do not depend on which rows happen to be on screen. The constructor puts the
 * test's tag in both search boxes, so only rows made by this test are listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zennoNo.App;
using zennoNo.App.SMSForm;
using zennoNo.App.SMSLOG_ReceiveForm;
using zennoNo.App.SMSLOG_SendForm;
using BLL = zennoNo.BLL;
using Model = zennoNo.Model;

namespace zennoNo.Tests
{
    /// <summary>
    /// Received and sent SMS tabs, their forms and the template manager (issue 7).
    /// </summary>
    public class SmsTests : WindowTest
    {

        public SmsTests() : base("T7")
        {
            // every list searches by this test's tag, so rows of other tests do not count
            Get<ToolStripTextBox>(main, "tstxtsmsReveivedKey").Text = tag;
            // Both keys are set before BindSmsArea, so the first binding of each tab is already
            // filtered by the tag.
            Get<ToolStripTextBox>(main, "tstxtsmsSendKey").Text = tag;
            main.BindSmsArea();
        }

        /// <summary>
        /// Stores one received message for this test and returns its id, taken as the highest id
        /// after the insert. The number is "139" plus six characters of the tag, so Substring(2, 6)
        /// needs a tag of at least eight characters or it throws. Both AddDate and RevDate are
        /// parsed from the add text.
        /// </summary>
        private int Rev(string status, int member = 1, string add = "2025-03-10", int isDel = 0, int linkman = 0, int order = 0)
        {
            BLL.smsReveived bll = new BLL.smsReveived();
            DateTime d = DateTime.Parse(add);
            bll.Add(new Model.smsReveived { Tel = "139" + tag.Substring(2, 6), Content = tag + " 内容", Status = status, MemberID = member, ClientLinkmanID = linkman, OrderID = order, AddDate = d, RevDate = d, IsDel = isDel, IsLock = 0, Port = 1 });
            return bll.GetMaxId();
        }

        /// <summary>
        /// Stores one sent message the same way, with "138" as the number's prefix and AddDate and
        /// SendDate both taken from the send text.
        /// </summary>
        private int Sent(string status, int port = 1, int member = 1, string send = "2025-03-10")
        {
            BLL.smsSend bll = new BLL.smsSend();
            bll.Add(new Model.smsSend { Tel = "138" + tag.Substring(2, 6), Content = tag, Status = status, Port = port, MemberID = member, ClientLinkmanID = 0, OrderID = 0, AddDate = DateTime.Parse(send), SendDate = DateTime.Parse(send), IsDel = 0 });
            return bll.GetMaxId();
        }

        /// <summary>
        /// Returns the record ids of the rows now in a grid, in display order. The id column's name
        /// depends on which of the two grids is read.
        /// </summary>
        private List<int> Ids(string grid)
        {
            DataGridView gv = Get<DataGridView>(main, grid);
            return gv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[grid == "gvsmsSend" ? "lsstxtsmsSendID" : "lsrtxtsmsReveivedID"].Value)).ToList();
        }

        /// <summary>
        /// Makes the row holding the given id current, which is how the edit, read, lock and reply
        /// handlers choose their message. First throws if that id is not listed.
        /// </summary>
        private void Current(string grid, int id)
        {
            DataGridView gv = Get<DataGridView>(main, grid);
            gv.CurrentCell = gv.Rows.Cast<DataGridViewRow>().First(r => Ids(grid)[r.Index] == id).Cells[1];
        }

        /// <summary>
        /// Ticks the check box in column 0 of the row holding the id. IndexOf returns -1 for an id
        /// that is not listed, and the row indexer then throws.
        /// </summary>
        private void Tick(string grid, int id)
        {
            DataGridView gv = Get<DataGridView>(main, grid);
            gv.Rows[Ids(grid).IndexOf(id)].Cells[0].Value = true;
        }

        /// <summary>
        /// Adds a member with the tag appended to the name, so names do not clash between tests,
        /// and returns its id.
        /// </summary>
        private int Member(string name)
        {
            BLL.Member bll = new BLL.Member();
            bll.Add(new Model.Member { Name = name + tag, ClassID = 22, Password = "1", IsPass = 1, AddDate = DateTime.Now });
            return bll.GetMaxId();
        }

        [Fact]
        public void ReceivedListPagesAndFiltersByStatusKeyAndAdvancedSearchDates()
        {
            // 22 unread rows and 1 read row make 23 records. With 20 rows per page, page 1 shows
            // 20 and page 2 shows the remaining 3.
            for (int i = 0; i < 22; i++) Rev("未读", add: "2025-03-10");
            int read = Rev("已读", add: "2025-05-01");
            main.BindsmsReveivedList();
            Assert.Equal(20, Ids("gvsmsReveived").Count);
            Assert.Equal(23, Get<zennoNo.Controls.CutPager>(main, "PagersmsReveived").RecordCount);
            Get<zennoNo.Controls.CutPager>(main, "PagersmsReveived").GoTo(2);
            Assert.Equal(3, Ids("gvsmsReveived").Count);

            // Index 2 of the status drop-down is expected to keep only the read row. Resetting it
            // to 0 afterwards stops the status filter from narrowing the date search below.
            Get<ToolStripComboBox>(main, "tsdropsmsReveivedStatus").SelectedIndex = 2;
            Click(main, "tsdropsmsReveivedStatus_DropDownClosed");
            Assert.Equal(new[] { read }, Ids("gvsmsReveived"));
            Get<ToolStripComboBox>(main, "tsdropsmsReveivedStatus").SelectedIndex = 0;

            // the date range of the advanced search, across a month boundary the stored text does not sort by
            Click(main, "tsbtnsmsReveivedAdvSearch_Click");
            smsReveivedAdvSearch adv = Opened<smsReveivedAdvSearch>();
            Get<CheckBox>(adv, "cbxAddDate").Checked = true;
            Get<DateTimePicker>(adv, "txtAddDateOp").Value = new DateTime(2025, 4, 1);
            Get<DateTimePicker>(adv, "txtAddDateED").Value = new DateTime(2025, 12, 31);
            Click(adv, "btnSave_Click");
            // Only the May row falls inside 2025-04-01 to 2025-12-31; the 22 March rows are left
            // out even though the stored dates sit on either side of the month boundary.
            Assert.Equal(new[] { read }, Ids("gvsmsReveived"));
        }

        [Fact]
        public void ReceivedFiltersComposeAndStaffSeeOnlyTheirOwn()
        {
            int staff = Member("rs");
            // Four rows test how the filters combine: two with contact 5 (one of them also with
            // order 9), one with contact 6, and one marked deleted, which no list should show.
            int mine = Rev("未读", member: staff, linkman: 5);
            int other = Rev("未读", member: 1, linkman: 5, order: 9);
            Rev("未读", member: 1, linkman: 6);
            Rev("未读", member: staff, isDel: 1);

            ClientMain.smsReveivedList_ClientLinkmanID = 5;
            main.BindsmsReveivedList();
            // Contact 5 keeps mine and other, listed newest first because other was added later.
            // The deleted row has no contact and is dropped anyway.
            Assert.Equal(new[] { other, mine }, Ids("gvsmsReveived"));
            Assert.True(Get<ToolStripButton>(main, "tsbtnsmsReveivedDelClientLinkmanID").Available);
            ClientMain.smsReveivedList_OrderID = 9;
            main.BindsmsReveivedList();
            Assert.Equal(new[] { other }, Ids("gvsmsReveived"));
            // The order filter's clear button sets the static back to 0, leaving only the contact
            // filter.
            Click(main, "tsbtnsmsReveivedDelOrderID_Click");
            Assert.Equal(0, ClientMain.smsReveivedList_OrderID);

            // the administrator's staff filter, cleared by the advanced search with the box unticked
            ClientMain.smsReveivedList_MemberID = staff;
            main.BindsmsReveivedList();
            Assert.Equal(new[] { mine }, Ids("gvsmsReveived"));
            ClientMain.smsReveivedList_ClientLinkmanClassID = 1;
            Click(main, "tsbtnsmsReveivedAdvSearch_Click");
            // Saving the advanced search with no box ticked resets the staff, contact class and
            // contact filters, so the three undeleted rows come back.
            Click(Opened<smsReveivedAdvSearch>(), "btnSave_Click");
            Assert.Equal(0, ClientMain.smsReveivedList_MemberID);
            Assert.Equal(0, ClientMain.smsReveivedList_ClientLinkmanClassID);
            Assert.Equal(0, ClientMain.smsReveivedList_ClientLinkmanID);
            Assert.Equal(3, Ids("gvsmsReveived").Count);

            // staff see only their own, whatever staff filter is left
            AdminLogin.member = new BLL.Member().GetModel(staff);
            ClientMain.smsReveivedList_MemberID = 1;
            main.BindsmsReveivedList();
            Assert.Equal(new[] { mine }, Ids("gvsmsReveived"));
        }

        [Fact]
        public void ReceivedDeleteGoesToBinAndFromThereForGood()
        {
            int a = Rev("未读"), b = Rev("未读");
            main.BindsmsReveivedList();
            // Nothing is ticked, so the first message shown asks the user to tick messages before
            // deleting.
            Assert.Contains("请先勾选要删除的短信", Click(main, "tsbtnsmsReveivedDel_Click")[0]);
            Tick("gvsmsReveived", a);
            // The confirmation is answered with Cancel, so IsDel must stay 0.
            Click(main, "tsbtnsmsReveivedDel_Click", DialogResult.Cancel);
            Assert.Equal(0, new BLL.smsReveived().GetInt("IsDel", a));
            Tick("gvsmsReveived", a);
            Click(main, "tsbtnsmsReveivedDel_Click");
            // The confirmed delete only marks the row deleted, so it drops out of the normal list.
            Assert.Equal(new[] { b }, Ids("gvsmsReveived"));

            // The bin view lists only rows marked deleted and shows the permanent delete button.
            Click(main, "tssmsReveievedViewDel_Click");
            Assert.Equal(new[] { a }, Ids("gvsmsReveived"));
            Assert.True(Get<ToolStripButton>(main, "tsbtnsmsReveivedDelReal").Available);
            Tick("gvsmsReveived", a);
            Click(main, "tsbtnsmsReveivedDelReal_Click");
            Assert.Empty(Ids("gvsmsReveived"));
            // Permanent deletion removes the record itself, so GetModel returns null.
            Assert.Null(new BLL.smsReveived().GetModel(a));
            // Closing the bin goes back to the normal list, where b is still shown.
            Click(main, "tsbtnsmsReveivedClose_Click");
            Assert.Equal(new[] { b }, Ids("gvsmsReveived"));
        }

        [Fact]
        public void OpeningMarksReadAndLocksItToThisUserAndOthersAreRefused()
        {
            int id = Rev("未读");
            main.BindsmsReveivedList();
            Current("gvsmsReveived", id);
            Click(main, "tssmsReveivedEdit_Click");
            // The id must appear either in the view's caption or in the static the view was opened
            // for.
            Assert.Contains(id.ToString(), Opened<smsReveivedView>().Text + ClientMain.smsReveivedID);
            Model.smsReveived m = new BLL.smsReveived().GetModel(id);
            // Opening an unread message marks it read and locks it, recording the reader's member
            // id (the administrator, 1), IP and time.
            Assert.Equal("已读", m.Status);
            Assert.Equal(1, m.IsLock);
            Assert.Equal(1, m.ReadMemberID);
            Assert.Equal(ClientMain.GetIP(), m.ReadIP);
            Assert.True(m.ReadDate > DateTime.Now.AddMinutes(-1));

            // another member cannot open it, mark it unread or unlock it
            int staff = Member("lk");
            AdminLogin.member = new BLL.Member().GetModel(staff);
            // Giving the row to the staff member keeps it in that member's own list, so the
            // refusals below come from the lock held by member 1, not from the staff filter.
            new BLL.smsReveived().Update("MemberID", staff, id);
            main.BindsmsReveivedList();
            Current("gvsmsReveived", id);
            // Closes the view opened by the administrator above, so the empty check after the
            // refused edit proves no new view was opened.
            Opened<smsReveivedView>().Close();
            Assert.Contains("锁定", Click(main, "tssmsReveivedEdit_Click").Single());
            Assert.Empty(Application.OpenForms.OfType<smsReveivedView>());
            Assert.Contains("锁定", Click(main, "tssmsReveievedRead_Click").Single());
            Assert.Contains("只有该员工或系统管理员", Click(main, "tssmsReveievedUnlock_Click").Single());
            // None of the three refused actions touched the lock.
            Assert.Equal(1, new BLL.smsReveived().GetInt("IsLock", id));

            // the administrator unlocks; then it can be marked unread
            AdminLogin.member = new BLL.Member().GetModel(1);
            // The administrator may unlock a message read by someone else, and once it is unlocked
            // it can be set back to unread.
            Click(main, "tssmsReveievedUnlock_Click");
            Assert.Equal(0, new BLL.smsReveived().GetInt("IsLock", id));
            Current("gvsmsReveived", id);
            Click(main, "tssmsReveievedRead_Click");
            Assert.Equal("未读", new BLL.smsReveived().GetString("Status", id));
        }

        [Fact]
        public void ReplyQueuesAMessageToTheNumber()
        {
            // The contact (3) and order (4) are given so the reply can be checked to carry them
            // over.
            int id = Rev("未读", linkman: 3, order: 4);
            main.BindsmsReveivedList();
            Current("gvsmsReveived", id);
            Click(main, "tssmsReveivedRsms_Click");
            smsSendAdd add = Opened<smsSendAdd>();
            // The reply form opens with the received message's number already filled in.
            Assert.Equal("139" + tag.Substring(2, 6), Get<TextBox>(add, "txtTel").Text);
            Get<TextBox>(add, "txtContent").Text = tag + " 回复";
            Get<ComboBox>(add, "dropPort").SelectedItem = "3";
            Assert.Contains("保存成功", Click(add, "btnSave_Click").Single());
            Model.smsSend s = new BLL.smsSend().GetModel(new BLL.smsSend().GetMaxId());
            // The queued reply keeps the number, waits with the pending status, uses port 3 picked
            // in the form, belongs to the administrator (1), and keeps contact 3 and order 4 from
            // the received message.
            Assert.Equal(new object[] { "139" + tag.Substring(2, 6), "待发送", 3, 1, 3, 4 }, new object[] { s.Tel, s.Status, s.Port, s.MemberID, s.ClientLinkmanID, s.OrderID });
            // The send list is newest first, so the new reply is the top row.
            Assert.Equal(s.smsSendID, Ids("gvsmsSend").First());
        }

        [Fact]
        public void SendFormRefusesEmptyAndEditsOnlyWhileWaiting()
        {
            Click(main, "tsbtnsmsSendAdd_Click");
            smsSendAdd add = Opened<smsSendAdd>();
            // The checks run in order: first the number, then the content.
            Assert.Contains("请输入手机号码", Click(add, "btnSave_Click").Single());
            Get<TextBox>(add, "txtTel").Text = "13800000000";
            Assert.Contains("请输入短信内容", Click(add, "btnSave_Click").Single());
            add.Close();

            int id = Sent("待发送");
            main.BindsmsSendList();
            Current("gvsmsSend", id);
            Click(main, "tssmsSendEdit_Click");
            add = Opened<smsSendAdd>();
            Get<TextBox>(add, "txtContent").Text = tag + " 改";
            Click(add, "btnSave_Click");
            Assert.Equal(tag + " 改", new BLL.smsSend().GetString("Content", id));

            // queued by the gateway while the form is open: the change is refused
            Click(main, "tssmsSendEdit_Click");
            add = Opened<smsSendAdd>();
            // The status is changed in the database while the form is open, so saving must read
            // the stored status again and refuse the change.
            new BLL.smsSend().Update("Status", "队列中", id);
            Get<TextBox>(add, "txtContent").Text = "x";
            Assert.Contains("不能再修改", Click(add, "btnSave_Click").Single());
            add.Close();
            Click(main, "tssmsSendEdit_Click");
            // A message that is no longer waiting opens with saving turned off.
            Assert.False(Get<Button>(Opened<smsSendAdd>(), "btnSave").Enabled);
        }

        [Fact]
        public void SentFiltersComposeThroughTheSearchForm()
        {
            int staff = Member("ss");
            int p2 = Sent("已发送", port: 2, send: "2025-11-05");
            int p2old = Sent("已发送", port: 2, send: "2024-12-20");
            int p1 = Sent("待发送", port: 1, member: staff, send: "2025-11-05");
            main.BindsmsSendList();
            // The list is ordered newest record first, not by send date: p2old sits between p1 and
            // p2 even though it was sent earliest.
            Assert.Equal(new[] { p1, p2old, p2 }, Ids("gvsmsSend"));

            Click(main, "tssmsSendAdvSearch_Click");
            smsSendAdvSearch adv = Opened<smsSendAdvSearch>();
            Get<CheckBox>(adv, "cbxPort").Checked = true;
            Get<ComboBox>(adv, "dropPort").SelectedItem = "2";
            Get<CheckBox>(adv, "cbxSendDate").Checked = true;
            // Port 2 excludes p1, and the range 2025-02-01 to 2025-12-31 excludes p2old, sent in
            // December 2024, which leaves p2.
            Get<DateTimePicker>(adv, "txtSendDateOP").Value = new DateTime(2025, 2, 1);
            Get<DateTimePicker>(adv, "txtSendDateED").Value = new DateTime(2025, 12, 31);
            Click(adv, "btnSave_Click");
            Assert.Equal(new[] { p2 }, Ids("gvsmsSend"));

            Click(main, "tssmsSendAdvSearch_Click");
            // Saving the search form with no box ticked clears the port and date filters again.
            // Index 1 of the status drop-down then keeps only p1, the one message still pending.
            Click(Opened<smsSendAdvSearch>(), "btnSave_Click");
            Get<ToolStripComboBox>(main, "tsdropsmsSendStatus").SelectedIndex = 1;
            Click(main, "tsdropsmsSendStatus_DropDownClosed");
            Assert.Equal(new[] { p1 }, Ids("gvsmsSend"));

            Get<ToolStripComboBox>(main, "tsdropsmsSendStatus").SelectedIndex = 0;
            ClientMain.smsSendList_MemberID = staff;
            main.BindsmsSendList();
            Assert.Equal(new[] { p1 }, Ids("gvsmsSend"));
            Assert.True(Get<ToolStripButton>(main, "tsbtnsmsSendDelMemberID").Available);
            // The staff filter's button clears it, and all three rows show again.
            Click(main, "tsbtnsmsSendDelMemberID_Click");
            Assert.Equal(3, Ids("gvsmsSend").Count);

            Tick("gvsmsSend", p2old);
            Click(main, "tsbtnsmsSendDel_Click");
            // Deleting from the sent list removes the record at once, unlike received messages,
            // which go to the bin first.
            Assert.Null(new BLL.smsSend().GetModel(p2old));

            // Staff again see only their own sent messages.
            AdminLogin.member = new BLL.Member().GetModel(staff);
            main.BindsmsSendList();
            Assert.Equal(new[] { p1 }, Ids("gvsmsSend"));
        }

        [Fact]
        public void OrdersOfTheNumberShowTheContactsOrderListAndAnOrderSendsToItsContact()
        {
            BLL.ClientLinkman bll = new BLL.ClientLinkman();
            // The contact's mobile number matches the number Rev gives the received message, which
            // is how the message is linked to this contact.
            bll.Add(new Model.ClientLinkman { Name = tag, Mobile = "139" + tag.Substring(2, 6), ClientID = 0, MemberID = 1, ClientLinkmanClassID = 1, AddDate = DateTime.Now });
            int linkman = bll.GetMaxId();
            int id = Rev("未读");
            main.BindsmsReveivedList();
            Current("gvsmsReveived", id);
            Click(main, "tssmsReveivedViewOrderList_Click");
            // The order list is filtered to the matched contact, and the window switches to the
            // order tab.
            Assert.Equal(linkman, ClientMain.OrderList_ClientLinkmanID);
            Assert.Equal("tpOrder", Get<TabControl>(main, "tcMain").SelectedTab.Name);
            // The message itself has no order, so viewing its order is refused with a message.
            Assert.Contains("没有所属订单", Click(main, "tssmsReveivedViewOrder_Click").Single());

            BLL.Order order = new BLL.Order();
            order.Add(new Model.Order { OrderNo = tag, ClientLinkmanID = linkman, ClientID = 0, MemberID = 1, OrderDate = DateTime.Now, TotalPrice = 0 });
            main.BindOrderList();
            DataGridView gv = Get<DataGridView>(main, "gvOrder");
            gv.CurrentCell = gv.Rows[0].Cells[1];
            Click(main, "tsOrderAddsmsSend_Click");
            smsSendAdd add = Opened<smsSendAdd>();
            // Starting a message from the order fills in the contact's mobile number and shows the
            // order number.
            Assert.Equal(new[] { "139" + tag.Substring(2, 6), tag }, new[] { Get<TextBox>(add, "txtTel").Text, Get<Label>(add, "lblOrder").Text });
        }

        [Fact]
        public void TemplateManagerAddsEditsAndDeletes()
        {
            Click(main, "msTemplate_Click");
            SMSTemplateManage form = Opened<SMSTemplateManage>();
            Click(form, "btnAdd_Click");
            Get<TextBox>(form, "txtName").Text = tag;
            Get<ComboBox>(form, "dropCondition").Text = "[新增订单]";
            Get<TextBox>(form, "txtContent").Text = "订单[订单号]已收到";
            Assert.Contains("保存成功", Click(form, "btnSave_Click").Single());
            int id = new BLL.SMSTemplate().GetMaxId();
            // A new template is stored with IsPass 1.
            Assert.Equal(1, new BLL.SMSTemplate().GetModel(id).IsPass);

            DataGridView gv = Get<DataGridView>(form, "gvSMSTemplate");
            // Column 0 holds the template id, so the row of the new template is made current
            // before it is edited.
            gv.CurrentCell = gv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id.ToString()).Cells[1];
            Get<TextBox>(form, "txtContent").Text = "订单[订单号]已收到，谢谢";
            Click(form, "btnSave_Click");
            // Saving with a row selected updates that template rather than adding a new one.
            Assert.Equal("订单[订单号]已收到，谢谢", new BLL.SMSTemplate().GetModel(id).Content);

            // The delete handler asks for confirmation, which Click answers, and the row is then
            // removed.
            Assert.Contains("确定要删除", Click(form, "btnDel_Click").Single());
            Assert.Null(new BLL.SMSTemplate().GetModel(id));
        }
    }
}
