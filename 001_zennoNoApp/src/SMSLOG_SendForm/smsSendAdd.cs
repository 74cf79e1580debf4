using System;
using System.Windows.Forms;

namespace zennoNo.App.SMSLOG_SendForm
{
    public partial class smsSendAdd : Form
    {
        private ClientMain cClientMain;

        public smsSendAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
