using System;
using System.Windows.Forms;

namespace zennoNo.App.MemberForm
{
    public partial class MemberAdd : Form
    {
        private ClientMain cClientMain;

        public MemberAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
