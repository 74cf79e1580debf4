/*
 * Collects optional filters for the received-SMS list and hands them to the main window. The
 * constructor takes the caller's ClientMain, and on Load, InitData fills the four combo boxes
 * through it. On confirm, each checked box writes its date range or ID into ClientMain's static
 * smsReveivedList_ fields, and each unchecked box resets its field to null or 0. The list is then
 * rebound on the passed-in ClientMain and the form closes.
 */
using System;
using System.Windows.Forms;
using zennoNo.Controls;
using zennoNo.Model;

namespace zennoNo.App
{
    public partial class smsReveivedAdvSearch : Form
    {
        //定义ClientMain
        ClientMain cClientMain = new ClientMain();

        public smsReveivedAdvSearch(ClientMain fClientMain)
        {
            // 占位的ClientMain没有显示过，不释放的话Mono的终结器会在别的线程排版它的工具栏而崩溃
            cClientMain.Dispose();
            // From here on every call goes to the caller's instance, so the rebind in
            // btnSave_Click refreshes the window that opened this form.
            cClientMain = fClientMain;
            InitializeComponent();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it fills combo boxes that the designer
        /// creates.
        /// </summary>
        public void InitData()
        {
            cClientMain.BindDropClientLinkman(dropClientLinkmanID);
            cClientMain.BindDropOrder(dropOrderID);
            cClientMain.BindDropMember(dropMemberID);
            zennoNo.Common.PageHelper.ControlBind.BindDropCS(new zennoNo.BLL.ClientLinkmanClass().GetList(), "Name", "ClientLinkmanClassID", dropClientLinkmanClassID,"全部", null, null);

            //如果不是系统管理员则只能看自已的
            if (!ClientMain.IsAdmin)
            {
                // Non-admins cannot tick this box. Since the designer never checks it, the click
                // handler's else branch resets the salesperson filter to 0.
                cbxMemberID.Enabled = false;
            }
            


        }



        private void smsReveivedAdvSearch_Load(object sender, EventArgs e)
        {
            InitData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //接收时间
            if (cbxAddDate.Checked)
            {
                // The picker's displayed text, in its custom format, is parsed back into a
                // DateTime; OP is the start of the range and ED the end.
                ClientMain.smsReveivedList_AddDateOP = Convert.ToDateTime(txtAddDateOp.Text);
                ClientMain.smsReveivedList_AddDateED = Convert.ToDateTime(txtAddDateED.Text);
            }
            else
            {
                ClientMain.smsReveivedList_AddDateED = null;
                ClientMain.smsReveivedList_AddDateOP = null;
            }

            //发送时间
            if (cbxRevDate.Checked)
            {
                ClientMain.smsReveivedList_RevDateOP = Convert.ToDateTime(txtRevDateOp.Text);
                ClientMain.smsReveivedList_RevDateED = Convert.ToDateTime(txtRevDateED.Text);
            }
            else
            {
                ClientMain.smsReveivedList_RevDateED = null;
                ClientMain.smsReveivedList_RevDateOP = null;
            }

            //读取时间
            if (cbxReadDate.Checked)
            {
                ClientMain.smsReveivedList_ReadDateOP = Convert.ToDateTime(txtReadDateOp.Text);
                ClientMain.smsReveivedList_ReadDateED = Convert.ToDateTime(txtReadDateED.Text);
            }
            else
            {
                ClientMain.smsReveivedList_ReadDateED = null;
                ClientMain.smsReveivedList_ReadDateOP = null;
            }


            //所属业务员
            if (cbxMemberID.Checked)
            {
                // If the box is checked but the user is not an admin, the stored salesperson ID is
                // left as it was.
                if (ClientMain.IsAdmin)
                {
                    ClientMain.smsReveivedList_MemberID = Convert.ToInt32(dropMemberID.SelectedValue);
                }
            }
            else
            {
                ClientMain.smsReveivedList_MemberID = 0;
            }

            //所属联系人
            if (cbxClientLinkmanID.Checked)
            {
                ClientMain.smsReveivedList_ClientLinkmanID = Convert.ToInt32(dropClientLinkmanID.SelectedValue);
            }
            else
            {
                ClientMain.smsReveivedList_ClientLinkmanID = 0;
            }
            //所属订单
            if (cbxOrderID.Checked)
            {
                ClientMain.smsReveivedList_OrderID = Convert.ToInt32(dropOrderID.SelectedValue);
            }
            else
            {
                ClientMain.smsReveivedList_OrderID = 0;
            }

            //联系人分类
            if (cbxClientLinkmanClassID.Checked)
            {
                // "全部" is the text passed to BindDropCS in InitData; choosing it stores 0, the
                // same value as leaving the box unchecked.
                if (dropClientLinkmanClassID.SelectedItem.ToString() != "全部")
                {
                    ClientMain.smsReveivedList_ClientLinkmanClassID = Convert.ToInt32(dropClientLinkmanClassID.SelectedValue);
                }
                else
                {
                    ClientMain.smsReveivedList_ClientLinkmanClassID = 0;
                }
            }
            else
            {
                ClientMain.smsReveivedList_ClientLinkmanClassID = 0;
            }
            
            //重新绑定短信记录列表
            cClientMain.BindsmsReveivedList();
            // Closing only after the rebind means the list already reflects every value written
            // above.
            Close();
        }
    }
}
