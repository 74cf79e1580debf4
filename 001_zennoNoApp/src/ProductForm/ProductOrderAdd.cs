using System;
using System.Collections;
using System.Windows.Forms;

namespace zennoNo.App
{
    public partial class ProductOrderAdd : Form
    {
        /// <summary>
        /// 未保存订单的产品行（OrderProductID为0的OrderProduct），保存订单时写入
        /// </summary>
        public static ArrayList arrTmpOrderList;
        private ClientMain cClientMain;

        public ProductOrderAdd(ClientMain fClientMain)
        {
            cClientMain = fClientMain;
        }
    }
}
