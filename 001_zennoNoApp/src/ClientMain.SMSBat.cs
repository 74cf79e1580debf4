using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        private void btnSMSAddClassID_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSAddList_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSAddMemberClassID_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSAddTel_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSDelList_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSExcel_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSListClear_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSSend_Click(object sender, EventArgs e)
        {
        }

        private void btnSMSTXT_Click(object sender, EventArgs e)
        {
        }

        private void dropSMSClientLinkmanLClassID_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void dropSMSMemberClassID_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void ofdPutinExcel_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void ofdPutinTXT_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void tsRegControl_Click(object sender, EventArgs e)
        {
        }

        private void tsmsReveieved_Tick(object sender, EventArgs e)
        {
        }

        private void tssysSMSConfig_Click(object sender, EventArgs e)
        {
        }
    }
}
