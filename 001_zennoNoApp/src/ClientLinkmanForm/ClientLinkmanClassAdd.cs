using System;
using System.Windows.Forms;

namespace zennoNo.App.ClientLinkmanForm
{
    public partial class ClientLinkmanClassAdd : Form
    {
        private ClientMain cClientMain;

        public ClientLinkmanClassAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
