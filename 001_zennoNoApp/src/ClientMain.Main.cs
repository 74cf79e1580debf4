using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        private IContainer components = null;

        public ClientMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前用户是否系统管理员（员工分类21）；其他员工只看自己的记录
        /// </summary>
        public static bool IsAdmin
        {
            get { return AdminLogin.member.ClassID.Value == 21; }
        }

        /// <summary>
        /// 把标签页（关闭过的重新）放进tcMain并选中
        /// </summary>
        public void ShowTab(TabPage tp)
        {
            if (!tcMain.TabPages.Contains(tp))
            {
                tcMain.TabPages.Add(tp);
            }
            tcMain.SelectedTab = tp;
        }

        private void ClientMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ClientMain_Load(object sender, EventArgs e)
        {
        }

        private void ClientMain_SizeChanged(object sender, EventArgs e)
        {
        }

        private void longhornToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mP10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mSNToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void macOSToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void midsummerColor1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void msAboutus_Click(object sender, EventArgs e)
        {
        }

        private void msEditPSW_Click(object sender, EventArgs e)
        {
        }

        private void msExit_Click(object sender, EventArgs e)
        {
        }

        private void msHelp_Click(object sender, EventArgs e)
        {
        }

        private void msLogout_Click(object sender, EventArgs e)
        {
        }

        private void msReg_Click(object sender, EventArgs e)
        {
        }

        private void msUserconfig_Click(object sender, EventArgs e)
        {
        }

        private void nfcClientMain_Click(object sender, EventArgs e)
        {
        }

        private void oneBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void steelBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tcMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tsCloseTab_Click(object sender, EventArgs e)
        {
        }

        private void tsDataopera_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuClientLinkman_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuClient_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuMember_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuOrder_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuProduct_Click(object sender, EventArgs e)
        {
        }

        private void vista1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void vista2color2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void warmToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void waveToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void xPBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 系统自带ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuSMSReveived_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuSMSSend_Click(object sender, EventArgs e)
        {
        }

        private void tsmenuSMSSendBat_Click(object sender, EventArgs e)
        {
        }
    }
}
