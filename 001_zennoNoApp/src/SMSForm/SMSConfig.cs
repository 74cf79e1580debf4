using System;
using System.Windows.Forms;

namespace zennoNo.App.SMSForm
{
    public partial class SMSConfig : Form
    {
        private ClientMain cClientMain;

        public SMSConfig(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
