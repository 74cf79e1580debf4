/*
 * Core of the main window: construction, login-dependent state, tab management, skin switching,
 * tray hiding, logout, and the help and about menus. On Load it labels the status bar with the
 * user and the local IPv4 address, then runs the bind method of every area; those methods read
 * IsAdmin and AdminLogin.member. Tabs can be closed from a right-click menu and return through
 * ShowTab. The logout flag decides in FormClosing whether closing this window ends the program or
 * leaves the login form in use.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using zennoNo.App.BasicForm;
using zennoNo.App.SystemForm;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        private IContainer components = null;

        /// <summary>
        /// 注销时为真，关闭主窗口时不结束程序
        /// </summary>
        private bool logout;

        /// <summary>
        /// 帮助文档
        /// </summary>
        public static string HelpFile
        {
            // Resolved against the program's base directory, not the current directory.
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "help.htm"); }
        }

        /// <summary>
        /// 本机的IPv4地址（没有网卡地址时为127.0.0.1）
        /// </summary>
        public static string GetIP()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Returns the first IPv4 unicast address of the first interface that is up and not
                // loopback, in the order GetAllNetworkInterfaces gives; IPv6 addresses are passed
                // over.
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.Address.ToString();
                    }
                }
            }
            return "127.0.0.1";
        }

        /// <summary>
        /// 皮肤文件：程序目录下Skins\名称.ssk
        /// </summary>
        private static string SkinPath(string name)
        {
            // The menu item's text is the file name, so a text of X maps to
            // BaseDirectory\Skins\X.ssk.
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skins", name + ".ssk");
        }

        private void SetSkin(ToolStripMenuItem item)
        {
            // The file is set and then the engine is activated; msUserconfig_Click later compares
            // SkinFile with SkinPath to tick the matching item.
            skinE.SkinFile = SkinPath(item.Text);
            skinE.Active = true;
        }

        public ClientMain()
        {
            InitializeComponent();
            // Mono排版工具栏文本框时宽度为0，给各关键字框一个最小宽度
            foreach (ToolStripTextBox key in new[] { tstxtClientKey, tstxtClientLinkmanKey, tstxtProductKey, tstxtOrderKey, tstxtsmsReveivedKey, tstxtsmsSendKey, tstxtMemberKey })
            {
                key.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            }
        }

        /// <summary>
        /// 当前用户是否系统管理员（员工分类21）；其他员工只看自己的记录
        /// </summary>
        public static bool IsAdmin
        {
            // Requires a logged-in member whose ClassID has a value, since Nullable .Value throws
            // otherwise. Every list bind calls it to choose between all records and the user's
            // own.
            get { return AdminLogin.member.ClassID.Value == 21; }
        }

        /// <summary>
        /// 把标签页（关闭过的重新）放进tcMain并选中
        /// </summary>
        public void ShowTab(TabPage tp)
        {
            // Pages removed by tsCloseTab still exist as objects, so they can be re-added; a
            // re-added page goes to the end of the tab strip.
            if (!tcMain.TabPages.Contains(tp))
            {
                tcMain.TabPages.Add(tp);
            }
            tcMain.SelectedTab = tp;
        }

        private void ClientMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 关闭主窗口结束程序（注销时只关闭它）；Application.Exit会再次关闭各窗口，先清掉formMain以免重入
            if (!logout && this == formMain)
            {
                formMain = null;
                Application.Exit();
            }
        }

        private void ClientMain_Load(object sender, EventArgs e)
        {
            tsUser.Text = "当前用户：" + AdminLogin.member.Name;
            tsIP.Text = "当前IP：" + GetIP();
            // Each Bind…Area fills its dropdowns before its lists, and all of them depend on the
            // login state.
            BindClientArea();
            BindOrderArea();
            BindSmsArea();
            BindSMSBatArea();
        }

        private void ClientMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the window from the taskbar and shows the tray icon;
            // nfcClientMain_Click brings it back.
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                nfcClientMain.Visible = true;
            }
        }

        private void longhornToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(longhornToolStripMenuItem);
        }

        private void mP10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(mP10ToolStripMenuItem);
        }

        private void mSNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(mSNToolStripMenuItem);
        }

        private void macOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(macOSToolStripMenuItem);
        }

        private void midsummerColor1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(midsummerColor1ToolStripMenuItem);
        }

        private void msAboutus_Click(object sender, EventArgs e)
        {
            // The name and version come from the assembly attributes that Application reads.
            MessageBox.Show(Application.ProductName + "\r\n版本：" + Application.ProductVersion, "关于我们", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void msEditPSW_Click(object sender, EventArgs e)
        {
            new EditPSW(this).Show();
        }

        private void msExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void msHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the .htm with its associated program; a missing file or
                // association is reported in a message box rather than thrown.
                System.Diagnostics.Process.Start(HelpFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开帮助文档" + HelpFile + "：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void msLogout_Click(object sender, EventArgs e)
        {
            // The flag must be set before Close, because Close runs FormClosing at once; the login
            // form is shown afterwards.
            logout = true;
            Close();
            AdminLogin.formLogin.Show();
        }

        private void msReg_Click(object sender, EventArgs e)
        {
            new RegProduct(this).Show();
        }

        private void msUserconfig_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in msUserconfig.DropDownItems)
            {
                // Runs as the skin menu opens: ticks the item whose SkinPath equals the active
                // skin file, or the 系统自带 item when no skin is active.
                item.Checked = skinE.Active ? skinE.SkinFile == SkinPath(item.Text) : item == 系统自带ToolStripMenuItem;
            }
        }

        private void nfcClientMain_Click(object sender, EventArgs e)
        {
            // Show() of the iconified window raises SizeChanged while it still reads Minimized: keep it from hiding again
            SizeChanged -= ClientMain_SizeChanged;
            WindowState = FormWindowState.Normal;
            Show();
            SizeChanged += ClientMain_SizeChanged;
            Activate();
        }

        private void oneBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(oneBlueToolStripMenuItem);
        }

        private void steelBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(steelBlueToolStripMenuItem);
        }

        private void tcMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            for (int i = 0; i < tcMain.TabCount; i++)
            {
                // Selects the tab whose header was right-clicked, so tsCloseTab then removes that
                // tab rather than the one shown before; clicks outside the headers show no menu.
                if (tcMain.GetTabRect(i).Contains(e.Location))
                {
                    tcMain.SelectedIndex = i;
                    cmsTab.Show(tcMain, e.Location);
                    return;
                }
            }
        }

        private void tsCloseTab_Click(object sender, EventArgs e)
        {
            if (tcMain.SelectedTab != null)
            {
                // The page is only removed from tcMain, not disposed, so ShowTab can bring it
                // back.
                tcMain.TabPages.Remove(tcMain.SelectedTab);
            }
        }

        private void tsDataopera_Click(object sender, EventArgs e)
        {
            new DataOperator(this).Show();
        }

        private void tsmenuClientLinkman_Click(object sender, EventArgs e)
        {
            ShowTab(tpClientLinkman);
        }

        private void tsmenuClient_Click(object sender, EventArgs e)
        {
            ShowTab(tpClient);
        }

        private void tsmenuMember_Click(object sender, EventArgs e)
        {
            ShowTab(tpMember);
        }

        private void tsmenuOrder_Click(object sender, EventArgs e)
        {
            ShowTab(tpOrder);
        }

        private void tsmenuProduct_Click(object sender, EventArgs e)
        {
            ShowTab(tpProduct);
        }

        private void vista1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(vista1ToolStripMenuItem);
        }

        private void vista2color2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(vista2color2ToolStripMenuItem);
        }

        private void warmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(warmToolStripMenuItem);
        }

        private void waveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(waveToolStripMenuItem);
        }

        private void xPBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetSkin(xPBlueToolStripMenuItem);
        }

        private void 系统自带ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning off the engine and clearing the file restores the standard look, which
            // msUserconfig_Click then shows as the ticked item.
            skinE.Active = false;
            skinE.SkinFile = null;
        }

        private void tsmenuSMSReveived_Click(object sender, EventArgs e)
        {
            ShowTab(tpSMSReveived);
        }

        private void tsmenuSMSSend_Click(object sender, EventArgs e)
        {
            ShowTab(tpSMSSend);
        }

        private void tsmenuSMSSendBat_Click(object sender, EventArgs e)
        {
            ShowTab(tpSMSSendBat);
        }
    }
}
