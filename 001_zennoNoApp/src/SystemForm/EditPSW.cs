using System;
using System.Windows.Forms;

namespace zennoNo.App.SystemForm
{
    public partial class EditPSW : Form
    {
        private ClientMain cClientMain;

        public EditPSW(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
