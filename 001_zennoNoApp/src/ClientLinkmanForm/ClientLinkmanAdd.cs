using System;
using System.Windows.Forms;

namespace zennoNo.App.ClientLinkmanForm
{
    public partial class ClientLinkmanAdd : Form
    {
        private ClientMain cClientMain;

        public ClientLinkmanAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
