using System;
using System.Windows.Forms;

namespace zennoNo.App.SMSLOG_ReceiveForm
{
    public partial class smsReveivedView : Form
    {
        private ClientMain cClientMain;

        public smsReveivedView(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
