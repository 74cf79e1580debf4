using System;
using System.Windows.Forms;

namespace zennoNo.App.SMSForm
{
    public partial class SMSTemplateManage : Form
    {
        private ClientMain cClientMain;

        public SMSTemplateManage(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
