/*
 * Builds the bulk SMS queue and drives the SMS device. Numbers enter the queue list box from class
 * lists, typed input, a text file or an Excel sheet, each as an entry Name_Tel_SendDate_Port whose
 * date and port come from the controls at the moment of adding. Sending does not touch the device:
 * each entry is parsed back with SplitSMSEntry and written as a smsSend row with status "待发送",
 * optionally creating a linkman for unknown numbers. A timer on the main window then calls
 * RunSMSGate, which opens or reopens the SmsGate when the configured port or folder changes, hands
 * due queued rows to the device and stores received messages.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ShouYan_SmsGate7Lib;
using zennoNo.Common.PageHelper;
using zennoNo.Common.StringHelper;
using zennoNo.App.SMSForm;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 队列项 [Name]_[Tel]_[SendDate]_[Port] 中发送时间的格式
        /// </summary>
        public const string SMSDateFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// 短信设备（只由主窗口打开和驱动）
        /// </summary>
        private SmsGate smsGate;

        /// <summary>
        /// 短信设备设置（App.config）：SMSGateFolder、SMSGatePort、Port1Tel。
        /// 直接读配置文件，服务配置保存后即生效（Mono的RefreshSection不重新读取appSettings）
        /// </summary>
        public static string SMSSetting(string key)
        {
            KeyValueConfigurationElement e = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            // A missing key returns an empty string rather than null, so callers can parse or
            // combine the result without a null check.
            return e == null ? "" : e.Value;
        }

        /// <summary>
        /// 填充短信群发页的下拉框（员工分类、设备端口；联系人分类见BindDropClientLinkmanClass）
        /// </summary>
        public void BindSMSBatArea()
        {
            ControlBind.BindDropCS(new BLL.MemberClass().GetList(), "Name", "MemberClassID", dropSMSMemberClassID, "全部", "0", null);
            dropSMSPort.DropDownStyle = ComboBoxStyle.DropDownList;
            // IndexOf returns -1 when the configured port is not an item or the setting is empty,
            // and Math.Max turns that into the first item; a setting "3" with items "1" and "2"
            // selects index 0.
            dropSMSPort.SelectedIndex = Math.Max(0, dropSMSPort.Items.IndexOf(SMSSetting("SMSGatePort")));
            // Both list boxes allow multi-selection so the add and remove buttons can work on
            // several entries at once.
            lbSMSList.SelectionMode = lbSMSClientLinkmanList.SelectionMode = SelectionMode.MultiExtended;
            // Excel 导入经 DataOperator.LoadDataFromExcel（非Windows上为OleDb替身），可以使用
            btnSMSExcel.Enabled = true;
        }

        /// <summary>
        /// 把一个号码加入队列：[Name]_[Tel]_[SendDate]_[Port]，name为null时按号码查联系人/员工姓名
        /// </summary>
        private void AddSMSTel(string name, string tel)
        {
            tel = tel.Trim();
            // Blank or whitespace-only numbers are dropped, so empty lines from a text file add
            // nothing.
            if (tel.Length == 0)
            {
                return;
            }
            if (name == null)
            {
                // Linkmans are searched first and the member table only when none has this mobile;
                // "未知" is the last fallback, which btnSMSSend_Click replaces with the number when
                // it auto-adds a linkman.
                DataRow r = LinkmanByMobile(tel);
                DataTable dt = r == null ? new BLL.Member().GetList(new Model.Member { Mobile = tel }) : null;
                name = r != null ? r["Name"].ToString() : dt.Rows.Count > 0 ? MemberShowName(dt.Rows[0]) : "未知";
            }
            // The send time and port are read from the controls now, so entries added at different
            // moments can carry different schedules and ports.
            lbSMSList.Items.Add(name + "_" + tel + "_" + txtSMSSendDate.Value.ToString(SMSDateFormat) + "_" + dropSMSPort.Text);
        }

        /// <summary>
        /// 拆开队列项：{Name, Tel, SendDate, Port}（姓名中可以有“_”）
        /// </summary>
        public static string[] SplitSMSEntry(string entry)
        {
            // Only the last three parts are fixed and SMSDateFormat holds no underscore, so
            // underscores stay in the name: "A_B_139_X_2" has n = 5 and gives name "A_B", tel
            // "139", date "X", port "2".
            string[] p = entry.Split('_');
            int n = p.Length;
            return new string[] { string.Join("_", p, 0, n - 3), p[n - 3], p[n - 2], p[n - 1] };
        }

        private static DataRow LinkmanByMobile(string tel)
        {
            DataTable dt = new BLL.ClientLinkman().GetList(new Model.ClientLinkman { Mobile = tel });
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static string MemberShowName(DataRow r)
        {
            // The real name is shown when present, otherwise the login name.
            return Validator.IsEmpty(r["RealName"].ToString()) ? r["Name"].ToString() : r["RealName"].ToString();
        }

        /// <summary>
        /// 所选分类的联系人（非管理员只取自己的）
        /// </summary>
        private DataTable SMSClassLinkmans()
        {
            Model.ClientLinkman m = new Model.ClientLinkman();
            int classID = Filter.ToInt(dropSMSClientLinkmanLClassID.SelectedValue);
            // 0 or less, as from the "all" entry, leaves the class unset so every class is taken.
            if (classID > 0) m.ClientLinkmanClassID = classID;
            if (!IsAdmin) m.MemberID = AdminLogin.member.MemberID;
            return new BLL.ClientLinkman().GetList(m);
        }

        /// <summary>
        /// 所选分类的员工（非管理员只取自己）
        /// </summary>
        private DataTable SMSClassMembers()
        {
            Model.Member m = new Model.Member();
            int classID = Filter.ToInt(dropSMSMemberClassID.SelectedValue);
            if (classID > 0) m.ClassID = classID;
            if (!IsAdmin) m.MemberID = AdminLogin.member.MemberID;
            return new BLL.Member().GetList(m);
        }

        /// <summary>
        /// 把有手机号码的行加入队列或右边的选择列表，返回加入的个数
        /// </summary>
        private int AddSMSRows(DataTable dt, bool toQueue, bool isMember)
        {
            int n = 0;
            foreach (DataRow r in dt.Rows)
            {
                string tel = r["Mobile"].ToString().Trim();
                // Rows without a mobile are skipped and not counted, so a return of 0 means no row
                // had a number.
                if (tel.Length == 0) continue;
                string name = isMember ? MemberShowName(r) : r["Name"].ToString();
                // Queue entries get date and port through AddSMSTel, while the right-hand list
                // holds only Name_Tel until an item is moved into the queue.
                if (toQueue) AddSMSTel(name, tel);
                else lbSMSClientLinkmanList.Items.Add(name + "_" + tel);
                n++;
            }
            return n;
        }

        private static void ShowSMSMessage(string msg)
        {
            MessageBox.Show(msg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSMSAddClassID_Click(object sender, EventArgs e)
        {
            if (AddSMSRows(SMSClassLinkmans(), true, false) == 0) ShowSMSMessage("该分类没有带手机号码的联系人！");
        }

        private void btnSMSAddList_Click(object sender, EventArgs e)
        {
            if (lbSMSClientLinkmanList.SelectedItems.Count == 0)
            {
                ShowSMSMessage("请在右边的列表中选择要加入队列的号码！");
                return;
            }
            foreach (string s in lbSMSClientLinkmanList.SelectedItems)
            {
                // Splitting at the last underscore keeps any underscores in the name, matching how
                // AddSMSRows built the item.
                int i = s.LastIndexOf('_');
                AddSMSTel(s.Substring(0, i), s.Substring(i + 1));
            }
        }

        private void btnSMSAddMemberClassID_Click(object sender, EventArgs e)
        {
            if (AddSMSRows(SMSClassMembers(), true, true) == 0) ShowSMSMessage("该分类没有带手机号码的员工！");
        }

        private void btnSMSAddTel_Click(object sender, EventArgs e)
        {
            if (Validator.IsEmpty(txtSMSTel.Text))
            {
                ShowSMSMessage("请输入号码！");
                return;
            }
            AddSMSTel(null, txtSMSTel.Text);
            txtSMSTel.Text = "";
        }

        private void btnSMSDelList_Click(object sender, EventArgs e)
        {
            if (lbSMSList.SelectedItems.Count == 0)
            {
                ShowSMSMessage("请在队列中选择要移除的号码！");
                return;
            }
            // The indices are copied first and removed from the highest down, because removing a
            // lower index shifts the later ones; with 1 and 3 selected, 3 goes first and 1 still
            // points at the right item.
            int[] picked = new int[lbSMSList.SelectedIndices.Count];
            lbSMSList.SelectedIndices.CopyTo(picked, 0);
            for (int i = picked.Length - 1; i >= 0; i--)
            {
                lbSMSList.Items.RemoveAt(picked[i]);
            }
        }

        private void btnSMSExcel_Click(object sender, EventArgs e)
        {
            ofdPutinExcel.Filter = "Excel文件(*.xls)|*.xls";
            // The import itself runs in the FileOk handler, only after the user confirms a file.
            ofdPutinExcel.ShowDialog();
        }

        private void btnSMSListClear_Click(object sender, EventArgs e)
        {
            lbSMSList.Items.Clear();
        }

        private void btnSMSSend_Click(object sender, EventArgs e)
        {
            if (lbSMSList.Items.Count == 0)
            {
                ShowSMSMessage("队列中没有号码！");
                return;
            }
            if (Validator.IsEmpty(txtSMSContent.Text))
            {
                ShowSMSMessage("请输入短信内容！");
                return;
            }
            BLL.ClientLinkman bClientLinkman = new BLL.ClientLinkman();
            BLL.smsSend bsmsSend = new BLL.smsSend();
            foreach (string entry in lbSMSList.Items)
            {
                string[] p = SplitSMSEntry(entry);
                DataRow r = LinkmanByMobile(p[1]);
                // The linkman is looked up again by number at send time, independently of the name
                // stored in the entry.
                int ClientLinkmanID = r == null ? 0 : Filter.ToInt(r["ClientLinkManID"]);
                if (r == null && cbxAutoAddClientLinkman.Checked)
                {
                    // 没有联系人用这个号码：录入为新联系人（不知道姓名时用号码作姓名）
                    bClientLinkman.Add(new Model.ClientLinkman { Name = p[0] == "未知" ? p[1] : p[0], Mobile = p[1], ClientID = 0, ClientLinkmanClassID = 0, MemberID = AdminLogin.member.MemberID, AddDate = DateTime.Now });
                    // The new linkman's ID is taken as the table's largest ID right after the
                    // insert.
                    ClientLinkmanID = bClientLinkman.GetMaxId();
                }
                // One smsSend row is written per queue entry, and the date is parsed with the same
                // SMSDateFormat used when the entry was built.
                bsmsSend.Add(new Model.smsSend
                {
                    Tel = p[1],
                    Content = txtSMSContent.Text,
                    AddDate = DateTime.Now,
                    SendDate = DateTime.ParseExact(p[2], SMSDateFormat, null),
                    Status = "待发送",
                    Port = Filter.ToInt(p[3]),
                    MemberID = AdminLogin.member.MemberID,
                    ClientLinkmanID = ClientLinkmanID,
                    OrderID = 0,
                    IsDel = 0
                });
            }
            ShowSMSMessage("已把" + lbSMSList.Items.Count + "条短信加入发送队列！");
            // The queue is cleared only after the count has been shown, and the sent list is
            // rebound so the new pending rows appear.
            lbSMSList.Items.Clear();
            BindsmsSendList();
        }

        private void btnSMSTXT_Click(object sender, EventArgs e)
        {
            ofdPutinTXT.Filter = "文本文件(*.txt)|*.txt";
            ofdPutinTXT.ShowDialog();
        }

        private void dropSMSClientLinkmanLClassID_DropDownClosed(object sender, EventArgs e)
        {
            lbSMSClientLinkmanList.Items.Clear();
            // The right-hand list is emptied and refilled with the chosen class; the count
            // AddSMSRows returns is not used here.
            AddSMSRows(SMSClassLinkmans(), false, false);
        }

        private void dropSMSMemberClassID_DropDownClosed(object sender, EventArgs e)
        {
            lbSMSClientLinkmanList.Items.Clear();
            AddSMSRows(SMSClassMembers(), false, true);
        }

        private void ofdPutinExcel_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 第一列为号码（LoadDataFromExcel失败时已提示并返回null）
            DataTable dt = DataOperator.LoadDataFromExcel(ofdPutinExcel.FileName);
            if (dt == null) return;
            foreach (DataRow r in dt.Rows)
            {
                // Only the first column is read, and each number's name is looked up as in typed
                // input.
                AddSMSTel(null, r[0].ToString());
            }
        }

        private void ofdPutinTXT_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 每行一个号码
            foreach (string line in File.ReadAllLines(ofdPutinTXT.FileName))
            {
                AddSMSTel(null, line);
            }
        }

        private void tsRegControl_Click(object sender, EventArgs e)
        {
            string dll = Path.Combine(Application.StartupPath, "ShouYan_SmsGate7.dll");
            string msg;
            // Registration is attempted only on the Windows NT platform and when the DLL sits in
            // the start-up folder; otherwise a message naming the path is shown.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || !File.Exists(dll))
            {
                msg = "无法注册组件：本机不是Windows系统或没有短信设备组件（" + dll + "）。";
            }
            else
            {
                // With /s regsvr32 shows no dialogs of its own, so the outcome is judged only from
                // the exit code read after WaitForExit, which blocks the UI thread until it ends.
                Process p = Process.Start("regsvr32", "/s \"" + dll + "\"");
                p.WaitForExit();
                msg = p.ExitCode == 0 ? "组件注册成功！" : "组件注册失败（regsvr32返回" + p.ExitCode + "）！";
            }
            ShowSMSMessage(msg);
        }

        private void tsmsReveieved_Tick(object sender, EventArgs e)
        {
            // 每个ClientMain都有这个计时器（OrderAdd等窗体各建一个ClientMain）：设备只由主窗口驱动
            if (this != formMain || AdminLogin.member == null)
            {
                return;
            }
            try
            {
                RunSMSGate();
            }
            catch (Exception ex)
            {
                // Dropping smsGate makes the next tick open the device again, and the error goes
                // to a tray balloon so the timer does not wait on a dialog.
                smsGate = null;
                nfcClientMain.ShowBalloonTip(5000, "短信设备", "短信设备出错：" + ex.Message, ToolTipIcon.Error);
            }
        }

        /// <summary>
        /// 驱动短信设备：发出所设端口排队的短信，收下新短信
        /// </summary>
        private void RunSMSGate()
        {
            int port = Filter.ToInt(SMSSetting("SMSGatePort"));
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SMSSetting("SMSGateFolder"));
            // The device is reopened whenever the configured port or folder differs from the open
            // one, so a saved config change applies on the next tick.
            if (smsGate == null || smsGate.Port != port || smsGate.Folder != folder)
            {
                smsGate = new SmsGate();
                smsGate.Open(folder, port);
            }

            BLL.smsSend bsmsSend = new BLL.smsSend();
            // 改动的行：排进队列的和发出的
            int changed = bsmsSend.GetList(new Model.smsSend { Status = "待发送", Port = port }).Rows.Count;
            // The pending count above is taken before C_Update(port) runs, so it reflects the rows
            // as they were before that update.
            bsmsSend.C_Update(port);
            foreach (DataRow r in bsmsSend.GetList(new Model.smsSend { Status = "队列中", Port = port, IsDel = 0 }).Rows)
            {
                DateTime sendDate;
                // A SendDate that cannot be parsed does not hold a message back; only a parsable
                // date in the future skips the row.
                if (DateTime.TryParse(r["SendDate"].ToString(), out sendDate) && sendDate > DateTime.Now)
                {
                    continue; // 定时发送，时间未到
                }
                smsGate.Send(r["Tel"].ToString(), r["Content"].ToString());
                // Each row is updated right after its own Send call, so an exception from Send
                // stops the loop before that row's update.
                bsmsSend.C_Update(DateTime.Now.ToString(), Filter.ToInt(r["smsSendID"]));
                changed++;
            }

            BLL.smsReveived bsmsReveived = new BLL.smsReveived();
            int received = 0;
            // Each received item is read as a pair: index 0 is the number, index 1 the text.
            foreach (string[] m in smsGate.Receive())
            {
                // The sender's linkman, and that linkman's MemberID, are found by number; both IDs
                // are 0 when no linkman has it.
                DataRow r = LinkmanByMobile(m[0]);
                bsmsReveived.Add(new Model.smsReveived
                {
                    Tel = m[0],
                    Content = m[1],
                    AddDate = DateTime.Now,
                    RevDate = DateTime.Now,
                    Port = port,
                    Status = "未读",
                    IsDel = 0,
                    IsLock = 0,
                    ClientLinkmanID = r == null ? 0 : Filter.ToInt(r["ClientLinkManID"]),
                    MemberID = r == null ? 0 : Filter.ToInt(r["MemberID"]),
                    // 回复的是最近发给这个号码的、有订单的短信
                    OrderID = bsmsSend.GetInt("OrderID", new Model.smsSend { Tel = m[0], Status = "已发送" }, null, " AND [smsSend].[OrderID]<>0", "[smsSend].[smsSendID] DESC")
                });
                received++;
            }

            // The lists are rebound only when something changed, so idle ticks leave the grids
            // alone.
            if (changed > 0) BindsmsSendList();
            if (received > 0)
            {
                // The tray icon is made visible before the balloon is shown.
                nfcClientMain.Visible = true;
                nfcClientMain.ShowBalloonTip(5000, "新短信", "收到" + received + "条新短信！", ToolTipIcon.Info);
                BindsmsReveivedList();
            }
        }

        private void tssysSMSConfig_Click(object sender, EventArgs e)
        {
            new SMSConfig(this).Show();
        }
    }
}
