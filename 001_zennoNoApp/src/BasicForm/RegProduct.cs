using System;
using System.Windows.Forms;

namespace zennoNo.App.BasicForm
{
    public partial class RegProduct : Form
    {
        private ClientMain cClientMain;

        public RegProduct(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
