/*
 * Tests login, the main window's start-up behaviour, password change, tab and tray handling,
 * skins, the about box, registration, the pager, and the data operations form with its Excel
 * imports. Start selects the SQL Server data layer, logs in as admin and registers the new main
 * window in ClientMain.formMain, in that order, before any handler runs. TestUi.Answer wraps a
 * click, answers its message boxes with the given result and returns their texts, so a test can
 * assert on them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zennoNo.App;
using zennoNo.App.BasicForm;
using zennoNo.App.SystemForm;
using zennoNo.Controls;

namespace zennoNo.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Login comes before the window is built, and the window is stored as the static main form
        /// that handlers such as logout read.
        /// </summary>
        private static ClientMain Start()
        {
            TestDb.UseDal("zennoNo.SqlserverDAL");
            AdminLogin.member = AdminLogin.CheckLogin("admin", "admin");
            ClientMain main = new ClientMain();
            ClientMain.formMain = main;
            return main;
        }

        [Fact]
        public void LoginAcceptsAdministratorAndRefusesWrongOrEmpty()
        {
            TestDb.UseDal("zennoNo.SqlserverDAL");
            Assert.Equal(21, AdminLogin.CheckLogin("admin", "admin").ClassID);
            Assert.Null(AdminLogin.CheckLogin("admin", "wrong"));
            Assert.Null(AdminLogin.CheckLogin("", ""));
            // staff saved with 启用 unticked (IsPass 0) are refused until it is ticked again
            new BLL.Member().Add(new Model.Member { Name = "停用", ClassID = 22, Password = "1", IsPass = 0 });
            Assert.Null(AdminLogin.CheckLogin("停用", "1"));
            // Sets IsPass to 1 for the member whose Name matches, after which the same credentials
            // are accepted.
            new BLL.Member().Update("IsPass", 1, "Name", "停用");
            Assert.NotNull(AdminLogin.CheckLogin("停用", "1"));
            var login = new AdminLogin();
            TestUi.Field<TextBox>(login, "txtName").Text = "admin";
            TestUi.Field<TextBox>(login, "txtPassword").Text = "wrong";
            var shown = TestUi.Answer(DialogResult.OK, () => TestUi.Click(login, "btnLogin_Click"));
            Assert.Contains("用户名或密码错误", shown.Single());
            TestUi.Field<TextBox>(login, "txtPassword").Text = "admin";
            TestUi.Click(login, "btnLogin_Click");
            Assert.Equal("admin", AdminLogin.member.Name);
            // A successful login shows the main window and hides the login form.
            Assert.True(ClientMain.formMain.Visible);
            Assert.False(login.Visible);
            // Logging out shows the login form again and disposes the main window.
            TestUi.Click(ClientMain.formMain, "msLogout_Click");
            Assert.True(login.Visible);
            Assert.True(ClientMain.formMain.IsDisposed);
            login.Close();
        }

        [Fact]
        public void LoadShowsUserAndIP()
        {
            ClientMain main = Start();
            main.Show();
            Assert.Equal("当前用户：admin", TestUi.Field<ToolStripStatusLabel>(main, "tsUser").Text);
            Assert.StartsWith("当前IP：", TestUi.Field<ToolStripStatusLabel>(main, "tsIP").Text);
            main.Hide();
        }

        [Fact]
        public void PasswordChangeChecksOldAndRepeatedNew()
        {
            Start();
            // ChangePassword returns an error text, or null on success. The old password is
            // checked first, a blank new password counts as empty, and the two copies of the new
            // password must match.
            Assert.Equal("原密码错误！", EditPSW.ChangePassword("x", "n", "n"));
            Assert.Equal("新密码不能为空！", EditPSW.ChangePassword("admin", " ", " "));
            Assert.Equal("两次输入的新密码不一致！", EditPSW.ChangePassword("admin", "n1", "n2"));
            Assert.Null(EditPSW.ChangePassword("admin", "new", "new"));
            Assert.NotNull(AdminLogin.CheckLogin("admin", "new"));
            // Changes the password back to admin, the password Start logs in with.
            Assert.Null(EditPSW.ChangePassword("new", "admin", "admin"));
        }

        [Fact]
        public void ClosedTabComesBackFromTheMenu()
        {
            ClientMain main = Start();
            TabControl tc = TestUi.Field<TabControl>(main, "tcMain");
            TabPage tp = TestUi.Field<TabPage>(main, "tpProduct");
            tc.SelectedTab = tp;
            // Closing the selected tab removes the page from the control, but the form keeps the
            // TabPage instance.
            TestUi.Click(main, "tsCloseTab_Click");
            Assert.DoesNotContain(tp, tc.TabPages.Cast<TabPage>());
            TestUi.Click(main, "tsmenuProduct_Click");
            // The menu item puts that same page back and selects it.
            Assert.Same(tp, tc.SelectedTab);
        }

        [Fact]
        public void TrayClickRestoresTheHiddenWindow()
        {
            // Xvfb has no window manager to minimize a window: it starts minimized and hidden
            ClientMain main = Start();
            main.WindowState = FormWindowState.Minimized;
            // Clicking the tray icon shows the window and returns it to the normal state.
            TestUi.Click(main, "nfcClientMain_Click");
            Assert.True(main.Visible);
            Assert.Equal(FormWindowState.Normal, main.WindowState);
            main.Hide();
        }

        [Fact]
        public void SkinItemsSetAndTurnOffTheSkin()
        {
            ClientMain main = Start();
            var skin = TestUi.Field<Sunisoft.IrisSkin.SkinEngine>(main, "skinE");
            TestUi.Click(main, "longhornToolStripMenuItem_Click");
            Assert.True(skin.Active);
            Assert.True(File.Exists(skin.SkinFile));
            // The built-in skin item turns the skin engine off again.
            TestUi.Click(main, "系统自带ToolStripMenuItem_Click");
            Assert.False(skin.Active);
        }

        [Fact]
        public void AboutShowsProductAndHelpFileShips()
        {
            ClientMain main = Start();
            var shown = TestUi.Answer(DialogResult.OK, () => TestUi.Click(main, "msAboutus_Click"));
            Assert.Contains("业务系统", shown.Single());
            Assert.True(File.Exists(ClientMain.HelpFile));
        }

        [Fact]
        public void RegistrationIsRefused()
        {
            var reg = new RegProduct(Start());
            TestUi.Field<TextBox>(reg, "txtCode").Text = "1234-5678";
            var shown = TestUi.Answer(DialogResult.OK, () => TestUi.Click(reg, "btnReg_Click"));
            Assert.Contains("注册失败", shown.Single());
        }

        [Fact]
        public void PagerTurnsWithinItsPages()
        {
            var pager = new CutPager { PageSize = 20, RecordCount = 45 };
            int raised = 0;
            pager.PageChanged += delegate { raised++; };
            // 45 records at 20 per page give pages of 20, 20 and 5, so three pages.
            Assert.Equal(3, pager.PageCount);
            pager.GoTo(9);
            // A page past the end is clamped to the last one, 3.
            Assert.Equal(3, pager.PageIndex);
            pager.GoTo(3);
            // Going to page 3 while already on it does not raise PageChanged again, so the count
            // stays at the single event from the first move.
            Assert.Equal(1, raised);
            pager.RecordCount = 0;
            // With no records there is still one page, never zero.
            Assert.Equal(1, pager.PageCount);
        }

        [Fact]
        public void DataOperationsMoveRecordsAndImportExcel()
        {
            ClientMain main = Start();
            var member = new BLL.Member();
            member.Add(new Model.Member { Name = "甲", ClassID = 22, Password = "1" });
            int from = member.GetMaxId();
            member.Add(new Model.Member { Name = "乙", ClassID = 22, Password = "1" });
            int to = member.GetMaxId();
            new BLL.ClientLinkman().Add(new Model.ClientLinkman { Name = "甲的联系人", MemberID = from, ClientID = 0 });
            new BLL.Client().Add(new Model.Client { Name = "甲的客户", MemberID = from });
            var op = new DataOperator(main);
            op.Show();
            TestUi.Field<ComboBox>(op, "dropClientlkMemberID").SelectedValue = from.ToString();
            TestUi.Field<ComboBox>(op, "dropClientlkMemberID2").SelectedValue = to.ToString();
            // Moving from the first member to the second reassigns both that member's contacts and
            // clients.
            TestUi.Answer(DialogResult.OK, () => TestUi.Click(op, "btnClientlkGo_Click"));
            Assert.Equal(to, new BLL.ClientLinkman().GetInt("MemberID", "Name", "甲的联系人"));
            Assert.Equal(to, new BLL.Client().GetInt("MemberID", "Name", "甲的客户"));

            TestUi.Field<TextBox>(op, "txtOrderPath").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "orders.xls");
            var shown = TestUi.Answer(DialogResult.OK, () => TestUi.Click(op, "btnOrderPutin_Click"));
            // the third row's 坏数量 has no count: it is named, and the items after it are still imported
            Assert.Contains("X2026003：坏数量", shown.Single());
            Func<string, Model.Order> order = no => new BLL.Order().GetModel(new BLL.Order().GetInt("OrderID", "OrderNo", no));
            // Order X2026003 keeps the items with counts 1 and 3, compared as sorted strings. The
            // item without a count is left out.
            Assert.Equal(new[] { "1", "3" }, new BLL.OrderProduct().GetList(new Model.OrderProduct { OrderID = order("X2026003").OrderID }).Rows.Cast<System.Data.DataRow>().Select(r => r["ProductNum"].ToString()).OrderBy(n => n));
            // the fourth row's contact is the one of its own client, not the same-named contact of 导入客户
            Assert.Equal(new BLL.Client().GetInt("ClientID", "Name", "导入客户3"), new BLL.ClientLinkman().GetInt("ClientID", order("X2026004").ClientLinkmanID.Value));
            // Each row keeps its own ship date.
            Assert.NotEqual(order("X2026003").ShipDate, order("X2026004").ShipDate);
            int orderID = new BLL.Order().GetInt("OrderID", "OrderNo", "X2026001");
            // The first order's item has the count 2 read from the sheet.
            Assert.Equal(2, new BLL.OrderProduct().GetInt("ProductNum", "OrderID", orderID));
            Assert.True(new BLL.ClientLinkman().Exists(new Model.ClientLinkman { Name = "导入联系人", Mobile = "13900000001" }));
            // the second row's total cell is empty: it does not take the first row's 99.5
            Assert.Equal(0m, new BLL.Order().GetModel(new BLL.Order().GetInt("OrderID", "OrderNo", "X2026002")).TotalPrice);

            TestUi.Field<TextBox>(op, "txtClientLinkmanPath").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "contacts.xls");
            // the sheet lists 表格联系人 twice and is imported twice: each contact is stored once
            TestUi.Answer(DialogResult.OK, () => TestUi.Click(op, "btnClientLinkmanPutin_Click"));
            // Importing the same sheet a second time adds no duplicate contacts.
            TestUi.Answer(DialogResult.OK, () => TestUi.Click(op, "btnClientLinkmanPutin_Click"));
            Assert.True(new BLL.ClientLinkman().Exists(new Model.ClientLinkman { Name = "表格联系人", Phone = "010-1234" }));
            // Each name is stored exactly once, even though the sheet lists 表格联系人 twice and was
            // imported twice.
            Assert.Equal(new[] { 1, 1 }, new[] { "表格联系人", "表格联系人2" }.Select(n => new BLL.ClientLinkman().GetList(new Model.ClientLinkman { Name = n }).Rows.Count));
            // An imported client's SimName matches its own name.
            Assert.Equal("导入客户2", new BLL.Client().GetModel(new BLL.Client().GetInt("ClientID", "Name", "导入客户2")).SimName);
            op.Close();
        }
    }
}
