/*
 * Drives the client, contact and staff tabs of the main window and their add, edit and class forms
 * by calling their named event handlers, with test rows written straight through the BLL classes.
 * Each row a test makes has the test's tag at the front of its name, and the constructor puts that
 * tag in every list's search box, so grids and pagers count only this test's rows. The helpers
 * read IDs from a grid's ID column, make a row current by its ID, and fill and save the form
 * opened last. Static fields of ClientMain carry filters and values handed to forms between calls,
 * and AdminLogin.member sets whose rows are shown; the last test restores member 1 in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zennoNo.App;
using zennoNo.App.ClientLinkmanForm;
using zennoNo.App.MemberForm;
using zennoNo.App.SMSLOG_SendForm;
using zennoNo.Controls;
using BLL = zennoNo.BLL;
using Model = zennoNo.Model;

namespace zennoNo.Tests
{
    /// <summary>
    /// Client, contact and staff tabs and their forms (issue 5).
    /// </summary>
    public class ClientTests : WindowTest
    {

        public ClientTests() : base("T5")
        {
            // every list searches by this test's tag, so rows of other tests do not count
            foreach (string key in new[] { "tstxtClientKey", "tstxtClientLinkmanKey", "tstxtMemberKey" }) Get<ToolStripTextBox>(main, key).Text = tag;
            // Rebinds all three lists so the search keys set above already apply to the first grid
            // a test reads; tests that add rows afterwards rebind again.
            main.BindClientArea();
        }

        /// <summary>
        /// Fills the text boxes (and combo boxes by value) of the form last opened and saves it.
        /// </summary>
        private static List<string> Save<T>(params string[] fieldValues) where T : Form
        {
            T f = Opened<T>();
            // fieldValues alternates control name and value, e.g. ("txtName", "x", "dropClassID",
            // "2") runs with i = 0 and i = 2; an odd count throws when it reads the missing last
            // value.
            for (int i = 0; i < fieldValues.Length; i += 2)
            {
                object c = Get<object>(f, fieldValues[i]);
                // A DropDownList combo box is set by SelectedValue, e.g. "2" for a class whose ID
                // is 2, as ClientIsAddedAndEditedThroughItsForm then reads back from
                // saved.ClassID; text boxes and editable combo boxes get Text.
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList) ((ComboBox)c).SelectedValue = fieldValues[i + 1];
                else ((Control)c).Text = fieldValues[i + 1];
            }
            // Returns the strings Click returns for the save handler; the tests look in them for
            // the form's message, such as 保存成功 or a refusal.
            return Click(f, "btnSave_Click");
        }

        /// <summary>
        /// Maps each grid to the name of its ID column; Ids throws KeyNotFoundException for any
        /// grid not listed here.
        /// </summary>
        private static readonly Dictionary<string, string> IdCol = new Dictionary<string, string>
        {
            { "gvClient", "lctxtClientID" }, { "gvClientLinkman", "lclmtxtClientLinkmanID" }, { "gvMember", "lmtxtMemberID" }
        };

        /// <summary>
        /// Lists the IDs on the current page only, in the order the grid shows them, which these
        /// tests expect to be the higher ID first.
        /// </summary>
        private List<int> Ids(string grid)
        {
            return Get<DataGridView>(main, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[IdCol[grid]].Value)).ToList();
        }

        /// <summary>
        /// Throws when id is not on the current page, because IndexOf gives -1. Cells[1] is used
        /// since column 0 is the tick box that the delete test sets; making a cell current makes
        /// its row the one the menu handlers act on.
        /// </summary>
        private void Current(string grid, int id)
        {
            Get<DataGridView>(main, grid).CurrentCell = Get<DataGridView>(main, grid).Rows[Ids(grid).IndexOf(id)].Cells[1];
        }

        /// <summary>
        /// First throws when no item shows exactly text; picking the index raises the list's
        /// selection events, which the class form answers by filling txtName.
        /// </summary>
        private static void Select(ListBox lb, string text)
        {
            lb.SelectedIndex = Enumerable.Range(0, lb.Items.Count).First(i => lb.GetItemText(lb.Items[i]) == text);
        }

        /// <summary>
        /// GetMaxId is taken to be the row just added, which holds only while nothing else inserts
        /// into the table between the two calls.
        /// </summary>
        private int Client(string name, int classID = 1, int member = 1)
        {
            BLL.Client bll = new BLL.Client();
            bll.Add(new Model.Client { Name = tag + name, SimName = tag + name, ClassID = classID, MemberID = member, AreaID = 0, AddDate = DateTime.Now });
            return bll.GetMaxId();
        }

        /// <summary>
        /// client 0 leaves the contact without a client. The mobile is "139" plus eight characters
        /// of the tag, eleven characters in all, which
        /// FromAContactGoToItsClientOrdersMessagesAndNewOrderOrSms expects to find in the SMS form.
        /// </summary>
        private int Linkman(string name, int client = 0, int classID = 1, int member = 1)
        {
            BLL.ClientLinkman bll = new BLL.ClientLinkman();
            bll.Add(new Model.ClientLinkman { Name = tag + name, ClientID = client, ClientLinkmanClassID = classID, MemberID = member, Mobile = "139" + tag.Substring(2, 8) });
            return bll.GetMaxId();
        }

        /// <summary>
        /// The password "1" and IsPass = 1 give a complete staff row; classID 22 is the class the
        /// filter test selects.
        /// </summary>
        private int Member(string name, int classID = 22)
        {
            BLL.Member bll = new BLL.Member();
            bll.Add(new Model.Member { Name = tag + name, ClassID = classID, Password = "1", IsPass = 1, AddDate = DateTime.Now });
            return bll.GetMaxId();
        }

        /// <summary>
        /// Three rows per list with a page size of 2 give two pages: two rows on page 1 and one row
        /// on page 2.
        /// </summary>
        [Fact]
        public void ListsPageAndRightClickSelectsRowAndOpensMenu()
        {
            var tabs = new[] { new[] { "gvClient", "PagerClient", "cmsClient", "bvClient" }, new[] { "gvClientLinkman", "PagerClientLinkman", "cmsClientLinkman", "bvClientLinkman" }, new[] { "gvMember", "PagerMember", "cmsMember", "bvMember" } };
            for (int i = 0; i < 3; i++) { Client("c" + i); Linkman("l" + i); Member("m" + i); }
            // The page size is set before BindClientArea so that the bind already uses it.
            foreach (string[] t in tabs) Get<CutPager>(main, t[1]).PageSize = 2;
            main.BindClientArea();
            foreach (string[] t in tabs)
            {
                CutPager pager = Get<CutPager>(main, t[1]);
                Assert.Equal(3, pager.RecordCount);
                Assert.Equal(2, Ids(t[0]).Count);
                // The BindingNavigator's source follows the page, so it holds the single row of
                // page 2.
                pager.GoTo(2);
                Assert.Single(Ids(t[0]));
                Assert.Equal(1, Get<BindingNavigator>(main, t[3]).BindingSource.Count);

                DataGridView gv = Get<DataGridView>(main, t[0]);
                pager.GoTo(1);
                // Column 1, row 1 of page 1 with the right button; the handler must make that row
                // current and show the tab's context menu.
                TestUi.Click(main, t[0] + "_CellMouseDown", new DataGridViewCellMouseEventArgs(1, 1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Assert.Equal(1, gv.CurrentRow.Index);
                ContextMenuStrip cms = Get<ContextMenuStrip>(main, t[2]);
                Assert.True(cms.Visible);
                // Closing the menu keeps the next tab's Visible check from depending on this one.
                cms.Close();
            }
            // the link columns carry the joined names
            Assert.Equal("普通客户", Get<DataGridView>(main, "gvClient").Rows[0].Cells["lctxtClientClass_Name"].Value);
            // Linkman defaults to member 1, so every contact row shows that member's name.
            Assert.Equal("admin", Get<DataGridView>(main, "gvClientLinkman").Rows[0].Cells["lclmtxtMember_Name"].Value);
            Assert.Equal("业务员", Get<DataGridView>(main, "gvMember").Rows[0].Cells["lmtxtMemberClass_Name"].Value);
        }

        [Fact]
        public void ListsFilterByClassAndKey()
        {
            // Each list gets one row in a class that is filtered out and one in the class the
            // drop-down selects: 2 for clients and contacts, 22 for staff.
            int c1 = Client("a", 1), c2 = Client("b", 2);
            int l1 = Linkman("a", classID: 1), l2 = Linkman("b", classID: 2);
            int m1 = Member("a", 21), m2 = Member("b", 22);
            var tabs = new[]
            {
                Tuple.Create("gvClient", "tsdropClientClassID", "tstxtClientKey", "tsbtnClient_Click", c1, c2),
                Tuple.Create("gvClientLinkman", "tsdropClientLinkmanClassID", "tstxtClientLinkmanKey", "tsbtnClientLinkmanGo_Click", l1, l2),
                Tuple.Create("gvMember", "tsdropMemberClassID", "tstxtMemberKey", "tsbtnMemberGo_Click", m1, m2),
            };
            foreach (var t in tabs)
            {
                ToolStripComboBox drop = Get<ToolStripComboBox>(main, t.Item2);
                Assert.Equal("全部", drop.ComboBox.Text);
                drop.ComboBox.SelectedValue = t.Item1 == "gvMember" ? "22" : "2";
                // The class filter is applied when the drop-down closes, so the test calls that
                // handler instead of relying on a change of selection.
                Click(main, t.Item2 + "_DropDownClosed");
                Assert.Equal(new[] { t.Item6 }, Ids(t.Item1));
                // Index 0 is 全部, which clears the class filter before the key search is checked on
                // its own.
                drop.ComboBox.SelectedIndex = 0;
                // tag + "a" matches only the first row of each pair; the bare tag then matches
                // both.
                Get<ToolStripTextBox>(main, t.Item3).Text = tag + "a";
                Click(main, t.Item4);
                Assert.Equal(new[] { t.Item5 }, Ids(t.Item1));
                Get<ToolStripTextBox>(main, t.Item3).Text = tag;
                Click(main, t.Item4);
                Assert.Equal(new[] { t.Item6, t.Item5 }, Ids(t.Item1));
            }
        }

        [Fact]
        public void TickedRowsAreDeletedAfterConfirmation()
        {
            int c1 = Client("a"), c2 = Client("b");
            int l1 = Linkman("a"), l2 = Linkman("b");
            int m1 = Member("a"), m2 = Member("b");
            main.BindClientArea();
            var tabs = new[] { Tuple.Create("gvClient", "tsClientDel_Click", c1, c2), Tuple.Create("gvClientLinkman", "tsClientLinkmanDel_Click", l1, l2), Tuple.Create("gvMember", "tsbtnMemberDel_Click", m1, m2) };
            foreach (var t in tabs)
            {
                // With no box ticked the delete handler only asks for a tick and deletes nothing.
                Assert.Contains("请先勾选", Click(main, t.Item2).Single());
                DataGridView gv = Get<DataGridView>(main, t.Item1);
                // Ticks column 0 of the row holding the first ID, wherever it sits in the grid.
                gv.Rows[Ids(t.Item1).IndexOf(t.Item3)].Cells[0].Value = true;
                // Answering the confirmation with Cancel must leave both rows in place.
                Click(main, t.Item2, DialogResult.Cancel);
                Assert.Equal(2, Ids(t.Item1).Count);
                // A second click with Click's default answer confirms, naming the count of ticked
                // rows, here 1.
                Assert.Contains("确定要删除勾选的1个", Click(main, t.Item2).Single());
                Assert.Equal(new[] { t.Item4 }, Ids(t.Item1));
            }
            // The deleted client is gone from the database, not only from the grid, and the
            // unticked staff row is still there.
            Assert.Null(new BLL.Client().GetModel(c1));
            Assert.NotNull(new BLL.Member().GetModel(m2));
        }

        [Fact]
        public void ContactFilterButtonsShowTheFilterAndClearIt()
        {
            int client = Client("a"), staff = Member("s");
            int mine = Linkman("a", client: client, member: staff), other = Linkman("b");
            main.BindClientArea();
            ToolStripButton byClient = Get<ToolStripButton>(main, "tsClientLinkmanDelClientID");
            ToolStripButton byMember = Get<ToolStripButton>(main, "tsClientLinkmanDelMemberID");
            // Both filter buttons stay hidden while no client or staff filter is set.
            Assert.False(byClient.Available || byMember.Available);

            Current("gvClient", client);
            // Viewing a client's contacts switches to the contact tab, filters it by that client
            // and shows the filter on the button.
            Click(main, "tsClientViewLinkman_Click");
            Assert.Same(Get<TabPage>(main, "tpClientLinkman"), Get<TabControl>(main, "tcMain").SelectedTab);
            Assert.Equal(new[] { mine }, Ids("gvClientLinkman"));
            Assert.True(byClient.Available);
            Assert.Equal("客户:" + tag + "a", byClient.Text);
            // The button clears the filter: it hides itself, resets ClientLinkmanList_ClientID to
            // 0 and the list again shows both contacts, the newer one first.
            Click(main, "tsClientLinkmanDelClientID_Click");
            Assert.False(byClient.Available);
            Assert.Equal(0, ClientMain.ClientLinkmanList_ClientID);
            Assert.Equal(new[] { other, mine }, Ids("gvClientLinkman"));

            Current("gvMember", staff);
            Click(main, "tsMemberViewClientLinkman_Click");
            Assert.Equal(new[] { mine }, Ids("gvClientLinkman"));
            Assert.Equal("员工:" + tag + "s", byMember.Text);
            Click(main, "tsClientLinkmanDelMemberID_Click");
            Assert.False(byMember.Available);
            // Clearing the staff filter brings back both contacts.
            Assert.Equal(2, Ids("gvClientLinkman").Count);
        }

        [Fact]
        public void ClientIsAddedAndEditedThroughItsForm()
        {
            Click(main, "tsClientAdd_Click");
            // dropClassID is a drop-down list, so "2" is chosen as a value; MemberID is not
            // entered and is expected to come from the logged-in member 1.
            Assert.Contains("保存成功", Save<ClientAdd>("txtName", tag + "甲公司", "dropClassID", "2", "txtPhone", "010-1").Single());
            int id = Ids("gvClient").Single();
            Model.Client saved = new BLL.Client().GetModel(id);
            Assert.Equal(2, saved.ClassID);
            Assert.Equal(1, saved.MemberID);
            // SimName is not entered, yet the grid's short-name column shows the name that was
            // typed.
            Assert.Equal(tag + "甲公司", Get<DataGridView>(main, "gvClient").Rows[0].Cells["lctxtSimName"].Value);

            Current("gvClient", id);
            Click(main, "tsClientEdit_Click");
            Assert.Equal("010-1", Get<TextBox>(Opened<ClientAdd>(), "txtPhone").Text);
            // Editing only the name must keep the same ID and leave the phone as it was.
            Save<ClientAdd>("txtName", tag + "乙公司");
            Assert.Equal(new[] { id }, Ids("gvClient"));
            Assert.Equal(tag + "乙公司", new BLL.Client().GetString("Name", id));
            Assert.Equal("010-1", new BLL.Client().GetString("Phone", id));
        }

        [Fact]
        public void EmptyNamesAreRefused()
        {
            Click(main, "tsClientAdd_Click");
            // A name of a single space is refused like an empty one.
            Assert.Contains("客户名称不能为空", Save<ClientAdd>("txtName", " ").Single());
            Click(main, "tsClientLinkmanAdd_Click");
            Assert.Contains("联系人姓名不能为空", Save<ClientLinkmanAdd>("txtName", "").Single());
            Click(main, "tsbtnMemberAdd_Click");
            Assert.Contains("帐号不能为空", Save<MemberAdd>("txtName", "", "txtPassword", "1").Single());
            // The same staff form is saved again after its first refusal, this time with a name
            // but an empty password.
            Assert.Contains("密码不能为空", Save<MemberAdd>("txtName", tag, "txtPassword", "").Single());
            // A refused save leaves each form open.
            Assert.True(Opened<ClientAdd>().Visible && Opened<ClientLinkmanAdd>().Visible && Opened<MemberAdd>().Visible);
            main.BindClientArea();
            // After a rebind the tag-filtered lists are empty, so no refused save wrote a row.
            Assert.Empty(Ids("gvClient").Concat(Ids("gvClientLinkman")).Concat(Ids("gvMember")));
        }

        [Fact]
        public void ContactIsAddedForAClientAndEdited()
        {
            int client = Client("a");
            main.BindClientList();
            Current("gvClient", client);
            Click(main, "tsClientAddClientLinkman_Click");
            // Adding a contact from a client opens the form with that client already chosen, as
            // its ID text.
            Assert.Equal(client.ToString(), Get<ComboBox>(Opened<ClientLinkmanAdd>(), "dropClientID").SelectedValue);
            Save<ClientLinkmanAdd>("txtName", tag + "张三", "dropClientLinkmanClassID", "2", "txtMobile", "13900000001");
            int id = Ids("gvClientLinkman").Single();
            Model.ClientLinkman saved = new BLL.ClientLinkman().GetModel(id);
            Assert.Equal(client, saved.ClientID);
            Assert.Equal(2, saved.ClientLinkmanClassID);
            Assert.Equal(tag + "a", Get<DataGridView>(main, "gvClientLinkman").Rows[0].Cells["lclmtxtClient_Name"].Value);

            Current("gvClientLinkman", id);
            Click(main, "tsClientLinkmanEdit_Click");
            Assert.Equal("13900000001", Get<TextBox>(Opened<ClientLinkmanAdd>(), "txtMobile").Text);
            // Choosing client "0" on edit unlinks the contact; GetInt then reads ClientID as 0.
            Save<ClientLinkmanAdd>("dropClientID", "0", "txtJob", "经理");
            Assert.Equal(new[] { id }, Ids("gvClientLinkman"));
            Assert.Equal(0, new BLL.ClientLinkman().GetInt("ClientID", id));
            Assert.Equal("经理", new BLL.ClientLinkman().GetString("Job", id));
        }

        [Fact]
        public void ContactMadeFromAMessageNumberIsLinkedToThatMessage()
        {
            BLL.smsReveived rev = new BLL.smsReveived();
            rev.Add(new Model.smsReveived { Tel = "13711112222", Content = tag, Status = "未读", MemberID = 1, ClientLinkmanID = 0, OrderID = 0, IsDel = 0, IsLock = 0, Port = 1, AddDate = DateTime.Now, RevDate = DateTime.Now });
            int smsID = rev.GetMaxId();
            // ClientLinkmanID 0 opens the form for a new contact; the number and the message ID
            // are handed over through these static fields before it is built.
            ClientMain.ClientLinkmanID = 0;
            ClientMain.ClientLinkmanAdd_Tel = "13711112222";
            ClientMain.ClientLinkmanAdd_smsReveivedID = smsID;
            // Showing the form takes the handed-over values and resets them, to null and 0, so a
            // later form does not reuse them.
            new ClientLinkmanAdd(main).Show();
            Assert.Null(ClientMain.ClientLinkmanAdd_Tel);
            Assert.Equal(0, ClientMain.ClientLinkmanAdd_smsReveivedID);
            Assert.Equal("13711112222", Get<TextBox>(Opened<ClientLinkmanAdd>(), "txtMobile").Text);
            Save<ClientLinkmanAdd>("txtName", tag + "新号码");
            int id = Ids("gvClientLinkman").Single();
            // Saving writes the new contact's ID into the received message's ClientLinkmanID.
            Assert.Equal(id, rev.GetInt("ClientLinkmanID", smsID));
        }

        [Fact]
        public void FromAContactGoToItsClientOrdersMessagesAndNewOrderOrSms()
        {
            int client = Client("a");
            int lm = Linkman("a", client: client), loose = Linkman("b");
            main.BindClientArea();
            TabControl tc = Get<TabControl>(main, "tcMain");

            Current("gvClientLinkman", loose);
            // A contact with client 0 has no client to open, so the handler only reports that.
            Assert.Contains("该联系人没有所属客户", Click(main, "tsClientLinkmanViewClient_Click").Single());
            Current("gvClientLinkman", lm);
            Click(main, "tsClientLinkmanViewClient_Click");
            Assert.Equal(tag + "a", Get<TextBox>(Opened<ClientAdd>(), "txtName").Text);

            var views = new[]
            {
                Tuple.Create("tsClientLinkmanViewOrder_Click", "tpOrder", "OrderList_ClientLinkmanID"),
                Tuple.Create("tsClientLinkmanRevsms_Click", "tpSMSReveived", "smsReveivedList_ClientLinkmanID"),
                Tuple.Create("tsClientLinkmansmsSend_Click", "tpSMSSend", "smsSendList_ClientLinkmanID"),
            };
            foreach (var v in views)
            {
                TabPage tp = Get<TabPage>(main, v.Item2);
                // The tab is removed first, so the handler must put it back as well as select it.
                tc.TabPages.Remove(tp);
                Current("gvClientLinkman", lm);
                Click(main, v.Item1);
                Assert.Same(tp, tc.SelectedTab);
                // Reads the public static filter field by name, which must hold the contact's ID.
                Assert.Equal(lm, typeof(ClientMain).GetField(v.Item3).GetValue(null));
            }

            Current("gvClientLinkman", lm);
            Click(main, "tsClientLinkmanAddOrder_Click");
            Assert.Equal(lm.ToString(), Get<ComboBox>(ClientMain.OrderAddForm, "dropClientLinkmanID").SelectedValue);
            Click(main, "tsClientLinkmanSendSMS_Click");
            // Sending an SMS to the contact fills the number field with the contact's mobile and
            // passes its ID on.
            Assert.Equal("139" + tag.Substring(2, 8), Get<TextBox>(Opened<smsSendAdd>(), "txtTel").Text);
            Assert.Equal(lm, ClientMain.smsSendAdd_ClientLinkmanID);
        }

        [Fact]
        public void ContactClassesAreAddedRenamedAndDeletedUnlessUsed()
        {
            Click(main, "tsClientLinkmanClassAdd_Click");
            ClientLinkmanClassAdd f = Opened<ClientLinkmanClassAdd>();
            ListBox lb = Get<ListBox>(f, "lbClass");
            Get<TextBox>(f, "txtName").Text = tag;
            // Adds a class named with the tag; GetMaxId below is taken as that new class.
            Click(f, "btnAdd_Click");
            int id = new BLL.ClientLinkmanClass().GetMaxId();
            Select(lb, tag);
            // Selecting the class in the list copies its name into txtName, ready for renaming.
            Assert.Equal(tag, Get<TextBox>(f, "txtName").Text);
            Get<TextBox>(f, "txtName").Text = tag + "改";
            Click(f, "btnEdit_Click");
            Assert.Equal(tag + "改", new BLL.ClientLinkmanClass().GetString("Name", id));
            Assert.Contains(tag + "改", Get<ToolStripComboBox>(main, "tsdropClientLinkmanClassID").ComboBox.Items.Cast<object>().Select(o => o.ToString()));
            Assert.Contains(tag + "改", Get<ComboBox>(main, "dropSMSClientLinkmanLClassID").Items.Cast<object>().Select(o => o.ToString()));

            Linkman("a", classID: id);
            Select(lb, tag + "改");
            // A class that a contact still uses is not deleted.
            Assert.Contains("还有联系人", Click(f, "btnDel_Click").Single());
            // Removes every contact of that class straight through the BLL, so the next delete is
            // allowed.
            new BLL.ClientLinkman().Delete("ClientLinkmanClassID", id);
            Select(lb, tag + "改");
            Click(f, "btnDel_Click");
            // Once deleted, GetString finds no row and returns null, and the main window's class
            // drop-downs no longer list the class.
            Assert.Null(new BLL.ClientLinkmanClass().GetString("Name", id));
            Assert.DoesNotContain(tag + "改", Get<ToolStripComboBox>(main, "tsdropClientLinkmanClassID").ComboBox.Items.Cast<object>().Select(o => o.ToString()));
        }

        [Fact]
        public void StaffAreAddedEditedAndLeadToTheirRecords()
        {
            Click(main, "tsbtnMemberAdd_Click");
            // dropClassID is a drop-down list, so "22" is picked as a value.
            Save<MemberAdd>("txtName", tag + "李四", "txtPassword", "pw", "dropClassID", "22", "txtMobile", "13800000000");
            int id = Ids("gvMember").Single();
            Assert.Equal("pw", new BLL.Member().GetString("Password", id));
            Assert.Equal(1, new BLL.Member().GetInt("IsPass", id));
            Click(main, "tsbtnMemberAdd_Click");
            // A second staff member with the same account name is refused.
            Assert.Contains("该帐号已存在", Save<MemberAdd>("txtName", tag + "李四", "txtPassword", "x").Single());

            Current("gvMember", id);
            Click(main, "tsMemberEdit_Click");
            Assert.Equal("13800000000", Get<TextBox>(Opened<MemberAdd>(), "txtMobile").Text);
            // Unticking the box is saved as IsPass 0.
            Get<CheckBox>(Opened<MemberAdd>(), "cbxIsPass").Checked = false;
            Save<MemberAdd>("txtRealName", "李四");
            Assert.Equal("李四", new BLL.Member().GetString("RealName", id));
            Assert.Equal(0, new BLL.Member().GetInt("IsPass", id));
            Assert.Equal(id, main.GetMemberID(tag + "李四"));
            Assert.Equal(tag + "李四", main.GetMemberName(id));

            TabControl tc = Get<TabControl>(main, "tcMain");
            var views = new[]
            {
                Tuple.Create("tsMemberViewOrder_Click", "tpOrder", "OrderList_MemberID"),
                Tuple.Create("tsMemberViewClientLinkman_Click", "tpClientLinkman", "ClientLinkmanList_MemberID"),
                Tuple.Create("tsMemberViewsmsReveied_Click", "tpSMSReveived", "smsReveivedList_MemberID"),
                Tuple.Create("tsMemberViewsmsSend_Click", "tpSMSSend", "smsSendList_MemberID"),
            };
            foreach (var v in views)
            {
                TabPage tp = Get<TabPage>(main, v.Item2);
                tc.TabPages.Remove(tp);
                Current("gvMember", id);
                Click(main, v.Item1);
                Assert.Same(tp, tc.SelectedTab);
                Assert.Equal(id, typeof(ClientMain).GetField(v.Item3).GetValue(null));
            }
        }

        [Fact]
        public void StaffWhoAreNotAdministratorsSeeOnlyTheirOwnRows()
        {
            int staff = Member("s");
            int mine = Client("a", member: staff), theirs = Client("b");
            int myLm = Linkman("a", member: staff), theirLm = Linkman("b");
            AdminLogin.member = new BLL.Member().GetModel(staff);
            try
            {
                // The search keys are cleared, so the lists may also hold rows from other tests;
                // the asserts below look only at this test's IDs.
                foreach (string key in new[] { "tstxtClientKey", "tstxtClientLinkmanKey", "tstxtMemberKey" }) Get<ToolStripTextBox>(main, key).Text = "";
                main.BindClientArea();
                Assert.Equal(new[] { mine }, Ids("gvClient").Where(i => i == mine || i == theirs));
                Assert.Equal(new[] { myLm }, Ids("gvClientLinkman").Where(i => i == myLm || i == theirLm));
                // The staff list shows only the logged-in staff member.
                Assert.Equal(new[] { staff }, Ids("gvMember"));
                Click(main, "tsClientLinkmanAdd_Click");
                ComboBox drop = Get<ComboBox>(Opened<ClientLinkmanAdd>(), "dropClientID");
                // The contact form offers only the clients of the logged-in staff member among
                // this test's clients.
                Assert.Equal(new[] { tag + "a" }, drop.Items.Cast<object>().Select(o => o.ToString()).Where(s => s.StartsWith(tag)));
                // a filter of another staff member's contacts is no way round it
                ClientMain.ClientLinkmanList_MemberID = 1;
                main.BindClientLinkmanList();
                Assert.DoesNotContain(theirLm, Ids("gvClientLinkman"));
                // Adding staff is refused to anyone but a system administrator.
                Assert.Contains("只有系统管理员", Click(main, "tsbtnMemberAdd_Click").Single());
            }
            finally
            {
                // Restores member 1 as the logged-in member, even after a failed assert, so later
                // tests see its rows.
                AdminLogin.member = new BLL.Member().GetModel(1);
            }
        }
    }
}
