using System;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ClientAdd : Form
    {
        private ClientMain cClientMain;

        public ClientAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
