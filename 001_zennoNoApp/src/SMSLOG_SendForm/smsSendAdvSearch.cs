using System;
using System.Windows.Forms;

namespace zennoNo.App.SMSLOG_SendForm
{
    public partial class smsSendAdvSearch : Form
    {
        private ClientMain cClientMain;

        public smsSendAdvSearch(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
