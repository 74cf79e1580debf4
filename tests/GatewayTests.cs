/*
 * Drives the main window's SMS features through their event handlers on the SQL Server DAL. The
 * batch queue is filled from typed numbers, contact classes, staff classes and a text file, then
 * sent into smsSend. Timer ticks exchange files with the gateway folder, and the tests also cover
 * editing the gateway settings and registering the component. Start logs in as member 1 and sets
 * ClientMain.formMain; the timer test shows that a tick acts only for that window. Tel makes a
 * different number on each call, so each test finds only its own rows. Tests that change gateway
 * settings read them first and restore them in finally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zennoNo.App;
using zennoNo.App.SMSForm;

namespace zennoNo.Tests
{
    /// <summary>
    /// Batch sending (短信群发), the SMS gateway driven by the timer, 服务配置 and 注册组件.
    /// </summary>
    public class GatewayTests
    {
        /// <summary>
        /// The counter is shared by all tests in the process, so two numbers built within the same
        /// tick count still differ.
        /// </summary>
        private static int seq;

        private static ClientMain Start()
        {
            TestDb.UseDal("zennoNo.SqlserverDAL");
            AdminLogin.member = new BLL.Member().GetModel(1);
            var main = new ClientMain();
            ClientMain.formMain = main;
            main.BindSMSBatArea();
            return main;
        }

        private static string Tel()
        {
            // Builds "139", the last four digits of Environment.TickCount and a four-digit
            // counter. For example, tick 1234567 on the 5th call gives 13945670005.
            return "139" + (Environment.TickCount % 10000).ToString("D4") + (++seq).ToString("D4");
        }

        /// <summary>
        /// Adds a contact and returns its id through GetMaxId. Tests that need no class pass
        /// classID 0, and memberID defaults to the logged-in member 1.
        /// </summary>
        private static int AddLinkman(string name, string tel, int classID, int memberID = 1)
        {
            var b = new BLL.ClientLinkman();
            b.Add(new Model.ClientLinkman { Name = name, Mobile = tel, ClientLinkmanClassID = classID, MemberID = memberID, ClientID = 0 });
            return b.GetMaxId();
        }

        private static DataTable Sent(string tel)
        {
            // Returns every smsSend row for one number through the model-filter overload.
            return new BLL.smsSend().GetList(new Model.smsSend { Tel = tel });
        }

        private static void Type(ClientMain main, string tel)
        {
            // Types a number into the queue's text box and presses the add button, as a user
            // would.
            TestUi.Field<TextBox>(main, "txtSMSTel").Text = tel;
            TestUi.Click(main, "btnSMSAddTel_Click");
        }

        [Fact]
        public void BatchQueuesTypedClassStaffAndTxtNumbersAndSends()
        {
            var main = Start();
            var bClass = new BLL.ClientLinkmanClass();
            bClass.Add(new Model.ClientLinkmanClass { Name = "群发" + Tel() });
            int cls = bClass.GetMaxId();
            var bMemberClass = new BLL.MemberClass();
            bMemberClass.Add(new Model.MemberClass { Name = "群发" + Tel(), ParentID = 0, Depth = 1 });
            int mcls = bMemberClass.GetMaxId();
            // Six numbers: t[0] is typed, t[1] and t[2] come from contacts of the new class, t[3]
            // and t[4] from a text file, and t[5] from a staff member of the new staff class.
            string[] t = { Tel(), Tel(), Tel(), Tel(), Tel(), Tel() };
            AddLinkman("甲", t[1], cls);
            AddLinkman("乙", t[2], cls);
            new BLL.Member().Add(new Model.Member { Name = "s" + t[5], RealName = "丙", Password = "x", ClassID = mcls, Mobile = t[5], IsPass = 1 });
            main.BindSMSBatArea();
            main.BindDropClientLinkmanClass();

            Type(main, t[0]);
            TestUi.Field<ComboBox>(main, "dropSMSClientLinkmanLClassID").SelectedValue = cls.ToString();
            TestUi.Click(main, "btnSMSAddClassID_Click");
            string txt = Path.GetTempFileName();
            // The blank line between the two numbers must be skipped, otherwise the queue would
            // hold a seventh entry.
            File.WriteAllLines(txt, new[] { t[3], "", t[4] });
            TestUi.Field<OpenFileDialog>(main, "ofdPutinTXT").FileName = txt;
            // Raises FileOk by hand with a fresh CancelEventArgs, as if the user had confirmed the
            // dialog.
            TestUi.Click(main, "ofdPutinTXT_FileOk", new CancelEventArgs());
            TestUi.Field<ComboBox>(main, "dropSMSMemberClassID").SelectedValue = mcls.ToString();
            TestUi.Click(main, "btnSMSAddMemberClassID_Click");
            var queue = TestUi.Field<ListBox>(main, "lbSMSList");
            // Each entry is reduced to its number and reordered by its position in t, so the check
            // ignores the order in which the sources appended them.
            Assert.Equal(t, queue.Items.Cast<string>().Select(s => ClientMain.SplitSMSEntry(s)[1]).OrderBy(s => Array.IndexOf(t, s)).ToArray());

            TestUi.Field<TextBox>(main, "txtSMSContent").Text = "群发内容";
            // TestUi.Answer presses OK on each message box and returns their texts. The one shown
            // after sending must mention the count 6.
            var shown = TestUi.Answer(DialogResult.OK, () => TestUi.Click(main, "btnSMSSend_Click"));
            Assert.Contains("6", shown.Single());
            Assert.Empty(queue.Items);
            foreach (string tel in t)
            {
                DataRow r = Sent(tel).Rows.Cast<DataRow>().Single();
                // Each number gets exactly one row: waiting, with the typed content, port 1 and
                // the logged-in member 1.
                Assert.Equal("待发送|群发内容|1|1", r["Status"] + "|" + r["Content"] + "|" + r["Port"] + "|" + r["MemberID"]);
            }
        }

        [Fact]
        public void QueueEntryReadsNameTelSendDateAndPort()
        {
            var main = Start();
            string contact = Tel(), staff = Tel(), unknown = Tel();
            AddLinkman("张_三", contact, 0);
            new BLL.Member().Add(new Model.Member { Name = "s" + staff, RealName = "李四", Password = "x", ClassID = 22, Mobile = staff, IsPass = 1 });
            TestUi.Field<DateTimePicker>(main, "txtSMSSendDate").Value = new DateTime(2030, 1, 2, 3, 4, 5);
            TestUi.Field<ComboBox>(main, "dropSMSPort").SelectedItem = "3";
            Type(main, contact);
            Type(main, staff);
            Type(main, unknown);
            // A blank number is refused with a prompt instead of being queued.
            Assert.Contains("请输入号码", TestUi.Answer(DialogResult.OK, () => Type(main, "  ")).Single());

            var items = TestUi.Field<ListBox>(main, "lbSMSList").Items.Cast<string>().ToArray();
            // An entry reads name_tel_senddate_port. A contact shows its name, a staff member
            // their real name, and an unknown number 未知.
            Assert.Equal(new[] { "张_三_" + contact + "_2030-01-02 03:04:05_3", "李四_" + staff + "_2030-01-02 03:04:05_3", "未知_" + unknown + "_2030-01-02 03:04:05_3" }, items);
            // The name keeps its own underscore, so SplitSMSEntry does not simply cut at every
            // underscore.
            Assert.Equal(new[] { "张_三", contact, "2030-01-02 03:04:05", "3" }, ClientMain.SplitSMSEntry(items[0]));

            // ">>" removes exactly the picked entries: the 1st and 4th of five
            Type(main, Tel());
            Type(main, Tel());
            var queue = TestUi.Field<ListBox>(main, "lbSMSList");
            string[] all = queue.Items.Cast<string>().ToArray();
            queue.ClearSelected();
            queue.SetSelected(0, true);
            queue.SetSelected(3, true);
            TestUi.Click(main, "btnSMSDelList_Click");
            // Both selected indexes must be removed together. Removing the first must not shift
            // the second index onto the wrong entry.
            Assert.Equal(new[] { all[1], all[2], all[4] }, queue.Items.Cast<string>());
        }

        [Fact]
        public void SendEntersUnknownNumbersAsContactsOnlyWhenTicked()
        {
            var main = Start();
            string a = Tel(), b = Tel();
            Type(main, a);
            // Sending with empty content is refused, and nothing is written.
            Assert.Contains("请输入短信内容", TestUi.Answer(DialogResult.OK, () => TestUi.Click(main, "btnSMSSend_Click")).Single());
            Assert.Equal(0, Sent(a).Rows.Count);

            TestUi.Field<TextBox>(main, "txtSMSContent").Text = "你好";
            // With auto add ticked, an unknown number becomes a contact named by the number and
            // owned by member 1. The send row then links to that contact.
            TestUi.Field<CheckBox>(main, "cbxAutoAddClientLinkman").Checked = true;
            TestUi.Answer(DialogResult.OK, () => TestUi.Click(main, "btnSMSSend_Click"));
            DataRow linkman = new BLL.ClientLinkman().GetList(new Model.ClientLinkman { Mobile = a }).Rows.Cast<DataRow>().Single();
            Assert.Equal(a + "|1", linkman["Name"] + "|" + linkman["MemberID"]);
            Assert.Equal(linkman["ClientLinkManID"].ToString(), Sent(a).Rows[0]["ClientLinkmanID"].ToString());

            TestUi.Field<CheckBox>(main, "cbxAutoAddClientLinkman").Checked = false;
            Type(main, b);
            TestUi.Answer(DialogResult.OK, () => TestUi.Click(main, "btnSMSSend_Click"));
            Assert.Equal(0, new BLL.ClientLinkman().GetList(new Model.ClientLinkman { Mobile = b }).Rows.Count);
            // With auto add unticked, no contact is made and the row's ClientLinkmanID stays 0.
            Assert.Equal("0", Sent(b).Rows[0]["ClientLinkmanID"].ToString());
        }

        [Fact]
        public void TickOfTheMainWindowSendsQueuedMessagesAndStoresIncomingOnes()
        {
            var main = Start();
            // Keeps the current gateway settings so that finally can restore them.
            string[] old = { ClientMain.SMSSetting("Port1Tel"), ClientMain.SMSSetting("SMSGateFolder"), ClientMain.SMSSetting("SMSGatePort") };
            string dir = Path.Combine(Path.GetTempPath(), "smsgate" + Tel());
            Directory.CreateDirectory(dir);
            try
            {
                // Null means the save was accepted: an empty Port1Tel, the temporary folder and
                // port 7.
                Assert.Null(SMSConfig.SaveSettings("", dir, "7"));
                string due = Tel(), later = Tel(), otherPort = Tel(), known = Tel(), stranger = Tel();
                var bSend = new BLL.smsSend();
                // Each tuple is (tel, SendDate offset in seconds, port): one due now on port 7,
                // one due tomorrow on port 7, and one due now on port 6.
                foreach (var s in new[] { Tuple.Create(due, -60, 7), Tuple.Create(later, 86400, 7), Tuple.Create(otherPort, -60, 6) })
                {
                    bSend.Add(new Model.smsSend { Tel = s.Item1, Content = "内容" + s.Item1, AddDate = DateTime.Now, SendDate = DateTime.Now.AddSeconds(s.Item2), Status = "待发送", Port = s.Item3, MemberID = 1, IsDel = 0 });
                }
                int linkmanID = AddLinkman("收信人", known, 0, 5);
                // a reply belongs to the order of the latest message sent to that number that has one
                bSend.Add(new Model.smsSend { Tel = known, Content = "订单短信", Status = "已发送", Port = 7, OrderID = 42, IsDel = 0 });
                bSend.Add(new Model.smsSend { Tel = known, Content = "普通短信", Status = "已发送", Port = 7, OrderID = 0, IsDel = 0 });
                // Incoming lines are tel,content. The first content contains a comma itself and
                // must stay whole.
                File.WriteAllLines(Path.Combine(dir, "inbox.txt"), new[] { known + ",第一条,有逗号", stranger + ",第二条" });

                TestUi.Click(new ClientMain(), "tsmsReveieved_Tick"); // another window's timer leaves the device alone
                Assert.Equal("待发送", Sent(due).Rows[0]["Status"]);
                // Both inbox lines are still there, so the other window's tick read nothing.
                Assert.Equal(2, File.ReadAllLines(Path.Combine(dir, "inbox.txt")).Length);

                TestUi.Click(main, "tsmsReveieved_Tick");
                // Only the due row on port 7 is written to outbox.txt, as tel,content.
                Assert.Equal(new[] { due + ",内容" + due }, File.ReadAllLines(Path.Combine(dir, "outbox.txt")));
                // The due row becomes sent, the later one only queued, and the port 6 row is left
                // waiting.
                Assert.Equal("已发送|队列中|待发送", Sent(due).Rows[0]["Status"] + "|" + Sent(later).Rows[0]["Status"] + "|" + Sent(otherPort).Rows[0]["Status"]);
                // The inbox is emptied once its lines are stored as received rows.
                Assert.Empty(File.ReadAllLines(Path.Combine(dir, "inbox.txt")));
                var bRev = new BLL.smsReveived();
                DataRow r1 = bRev.GetList(new Model.smsReveived { Tel = known }).Rows.Cast<DataRow>().Single();
                DataRow r2 = bRev.GetList(new Model.smsReveived { Tel = stranger }).Rows.Cast<DataRow>().Single();
                // The known number's reply is stored unread on port 7 with the contact's id and
                // owner 5. It takes OrderID 42 from the newest sent message that has an order,
                // skipping the newer one with OrderID 0.
                Assert.Equal("第一条,有逗号|未读|7|0|0|" + linkmanID + "|5|42", string.Join("|", new[] { "Content", "Status", "Port", "IsDel", "IsLock", "ClientLinkmanID", "MemberID", "OrderID" }.Select(c => r1[c].ToString())));
                // A number that matches no contact gets zeros for contact, member and order.
                Assert.Equal("0|0|0", r2["ClientLinkmanID"] + "|" + r2["MemberID"] + "|" + r2["OrderID"]);

                // a tick that only queues still shows the new status in the sent list
                string queued = Tel();
                bSend.Add(new Model.smsSend { Tel = queued, Content = "定时", AddDate = DateTime.Now, SendDate = DateTime.Now.AddDays(1), Status = "待发送", Port = 7, MemberID = 1, IsDel = 0 });
                TestUi.Field<ToolStripTextBox>(main, "tstxtsmsSendKey").Text = queued;
                TestUi.Click(main, "tsmsReveieved_Tick");
                // The sent grid, searched by this number, must show the row's queued status right
                // after the tick.
                Assert.Equal("队列中", TestUi.Field<DataGridView>(main, "gvsmsSend").Rows.Cast<DataGridViewRow>().Single().Cells["lsstxtStatus"].Value);
            }
            finally
            {
                // Restores the gateway settings even when an assertion above has failed.
                SMSConfig.SaveSettings(old[0], old[1], old[2]);
            }
        }

        [Fact]
        public void ConfigShowsAndSavesTheGatewaySettings()
        {
            var main = Start();
            string[] old = { ClientMain.SMSSetting("Port1Tel"), ClientMain.SMSSetting("SMSGateFolder"), ClientMain.SMSSetting("SMSGatePort") };
            try
            {
                // The config menu opens an SMSConfig window; the newest open one is taken as the
                // dialog just shown.
                TestUi.Click(main, "tssysSMSConfig_Click");
                SMSConfig f = Application.OpenForms.OfType<SMSConfig>().Last();
                Assert.Equal(old[1], TestUi.Field<TextBox>(f, "txtSMSGateFolder").Text);
                TestUi.Field<TextBox>(f, "txtSMSGateFolder").Text = " ";
                // A blank folder is refused, and the stored setting keeps its old value.
                Assert.Contains("设备文件夹不能为空", TestUi.Answer(DialogResult.OK, () => TestUi.Click(f, "btnSave_Click")).Single());
                Assert.Equal(old[1], ClientMain.SMSSetting("SMSGateFolder"));

                TestUi.Field<TextBox>(f, "txtPort1Tel").Text = "13900000000";
                TestUi.Field<TextBox>(f, "txtSMSGateFolder").Text = "gate2";
                TestUi.Field<ComboBox>(f, "dropSMSGatePort").SelectedItem = "5";
                TestUi.Answer(DialogResult.OK, () => TestUi.Click(f, "btnSave_Click"));
                // Reopening the dialog must show the three values it just saved.
                TestUi.Click(main, "tssysSMSConfig_Click");
                f = Application.OpenForms.OfType<SMSConfig>().Last();
                Assert.Equal("13900000000|gate2|5", TestUi.Field<TextBox>(f, "txtPort1Tel").Text + "|" + TestUi.Field<TextBox>(f, "txtSMSGateFolder").Text + "|" + TestUi.Field<ComboBox>(f, "dropSMSGatePort").Text);
                f.Close();
            }
            finally
            {
                SMSConfig.SaveSettings(old[0], old[1], old[2]);
            }
        }

        [Fact]
        public void RegisterComponentReportsThatItCannotHere()
        {
            var main = Start();
            // The menu command answers with a message saying the component cannot be registered.
            Assert.Contains("无法注册组件", TestUi.Answer(DialogResult.OK, () => TestUi.Click(main, "tsRegControl_Click")).Single());
        }
    }
}
