using System;
using System.Windows.Forms;

namespace zennoNo.App.ProductForm
{
    public partial class ProductAdd : Form
    {
        private ClientMain cClientMain;

        public ProductAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
