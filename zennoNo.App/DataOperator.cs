/*
 * Batch-data form that moves records from one member to another and imports orders and client
 * contacts from an Excel sheet. Six member combo boxes are filled on load through the ClientMain
 * handed to the constructor, and each submit button reads one pair of them and calls Update on one
 * or two BLL objects. The browse buttons open file dialogs whose FileOk handlers copy the chosen
 * path into a text box. Each import button passes that text to LoadDataFromExcel and walks the
 * returned rows by column position. Missing clients, contacts, contact classes and products are
 * created as rows are read, and each new id is read back with GetMaxId right after Add.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using zennoNo.BLL;
using zennoNo.Controls;
using zennoNo.Model;

namespace zennoNo.App
{
    public partial class DataOperator : Form
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so a throwaway instance exists
        /// briefly before the caller's instance replaces it; every later BindDropMember call goes
        /// through the caller's instance.
        /// </summary>
        private ClientMain cClientMain = new ClientMain();
        public DataOperator(ClientMain fClientMain)
        {
            // 占位的ClientMain没有显示过，不释放的话Mono的终结器会在别的线程排版它的工具栏而崩溃
            cClientMain.Dispose();
            cClientMain = fClientMain;
            InitializeComponent();
        }
        /// <summary>
        /// Fills all six member combo boxes the same way through ClientMain; it runs from Load,
        /// after InitializeComponent has created the boxes, and being public it can be called again
        /// to refresh them.
        /// </summary>
        public void BindData()
        {
            cClientMain.BindDropMember(dropClientlkMemberID);
            cClientMain.BindDropMember(dropClientlkMemberID2);
            cClientMain.BindDropMember(dropsmsReMemberID);
            cClientMain.BindDropMember(dropsmsReMemberID2);
            cClientMain.BindDropMember(dropsmsSendMemberID);
            cClientMain.BindDropMember(dropsmsSendMemberID2);
        }

        private void btnsmsReGo_Click(object sender, EventArgs e)
        {
            // Passes the second box's value first and the first box's value second, both under the
            // MemberID column; Convert.ToInt32 turns a null SelectedValue into 0.
            new BLL.smsReveived().Update("MemberID", Convert.ToInt32(dropsmsReMemberID2.SelectedValue), "MemberID", Convert.ToInt32(dropsmsReMemberID.SelectedValue));
            MessageBox.Show("OK");
        }

        private void btnsmsSendGo_Click(object sender, EventArgs e)
        {
            new BLL.smsSend().Update("MemberID", Convert.ToInt32(dropsmsSendMemberID2.SelectedValue), "MemberID", Convert.ToInt32(dropsmsSendMemberID.SelectedValue));
            MessageBox.Show("OK");
        }

        private void btnClientlkGo_Click(object sender, EventArgs e)
        {
            // Contacts and clients get the same member pair, contacts first; the OK message
            // appears only if both calls return.
            new BLL.ClientLinkman().Update("MemberID", Convert.ToInt32(dropClientlkMemberID2.SelectedValue), "MemberID", Convert.ToInt32(dropClientlkMemberID.SelectedValue));
            new BLL.Client().Update("MemberID", Convert.ToInt32(dropClientlkMemberID2.SelectedValue), "MemberID", Convert.ToInt32(dropClientlkMemberID.SelectedValue));
            MessageBox.Show("OK");
        }

        private void DataOperator_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnOrderBro_Click(object sender, EventArgs e)
        {
            ofdOrder.ShowDialog();
        }

        private void btnClientLinkmanBro_Click(object sender, EventArgs e)
        {
            ofdClientLinkman.ShowDialog();
        }

        /// <summary>
        /// The import reads the text box rather than the dialog, so a path typed by hand is used
        /// just like one picked here; cancelling the dialog leaves the box unchanged.
        /// </summary>
        private void ofdOrder_FileOk(object sender, CancelEventArgs e)
        {
            txtOrderPath.Text = ofdOrder.FileName;
        }

        private void ofdClientLinkman_FileOk(object sender, CancelEventArgs e)
        {
            txtClientLinkmanPath.Text = ofdClientLinkman.FileName;
        }

        /// <summary>
        /// 订单批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderPutin_Click(object sender, EventArgs e)
        {
            BLL.Order bOrder = new BLL.Order();
            string strSkipped = "";
            // Columns are read by position. 0 holds the order number, 1 the client name, 2 the
            // contact name, 3 the product list, 4 the step, 5 the total, 6 to 10 the receiver
            // fields, 11 the delivery date, 12 and 13 the shipper and shipment number, 14 the ship
            // date and 15 the remark, so each row is read up to column 15.
            DataTable Dts = LoadDataFromExcel(txtOrderPath.Text);
            if (Dts != null)
            {
                for (int i = 0; i < Dts.Rows.Count; i++)
                {
                    Model.Order mOrder = new Model.Order();
                    mOrder.OrderNo = Dts.Rows[i][0].ToString();

                    //客户名称
                    int ClientID = 0;
                    // An empty client name leaves ClientID at 0; otherwise GetInt returning 0 is
                    // taken as not found, and a client is added with the name as both Name and
                    // SimName.
                    if (!string.IsNullOrEmpty(Dts.Rows[i][1].ToString()))
                    {
                        Model.Client mClient = new Model.Client();
                        BLL.Client bClient = new BLL.Client();
                        ClientID = bClient.GetInt("ClientID", "Name", Dts.Rows[i][1].ToString());
                        if (ClientID == 0)
                        {
                            mClient.Name = Dts.Rows[i][1].ToString();
                            mClient.SimName = Dts.Rows[i][1].ToString();
                            bClient.Add(mClient);
                            ClientID = bClient.GetMaxId();
                        }
                    }
                    mOrder.ClientID = ClientID;
                    //客户联系人
                    int ClientLinkmanID = 0;
                    if (!string.IsNullOrEmpty(Dts.Rows[i][2].ToString()))
                    {
                        BLL.ClientLinkman bClientLinkman = new BLL.ClientLinkman();
                        Model.ClientLinkman mClientLinkman = new Model.ClientLinkman();
                        mClientLinkman.Name = Dts.Rows[i][2].ToString();
                        mClientLinkman.ClientID = ClientID;
                        // The contact is looked up by name within the client just resolved, so the
                        // same name under two clients gives two contacts.
                        ClientLinkmanID = bClientLinkman.GetInt("ClientLinkmanID", mClientLinkman, null, null, null);
                        if (ClientLinkmanID == 0)
                        {
                            // A new contact gets the receiver phone as its mobile only when the
                            // receiver name in column 6 matches the contact name.
                            if(Dts.Rows[i][6].ToString()==Dts.Rows[i][2].ToString())
                            {
                                mClientLinkman.Mobile = Dts.Rows[i][7].ToString();
                            }
                            mClientLinkman.Name = Dts.Rows[i][2].ToString();
                            bClientLinkman.Add(mClientLinkman);
                            ClientLinkmanID = bClientLinkman.GetMaxId();
                        }
                    }
                    mOrder.ClientLinkmanID = ClientLinkmanID;
                    mOrder.Step = Dts.Rows[i][4].ToString();
                    //总价
                    try
                    {
                        // A total, delivery date or ship date that does not convert is skipped
                        // silently, leaving that property as the model was constructed.
                        mOrder.TotalPrice = Convert.ToDecimal(Dts.Rows[i][5].ToString());
                    }
                    catch
                    { }
                    mOrder.ReceiverName = Dts.Rows[i][6].ToString();
                    mOrder.ReceiverPhone = Dts.Rows[i][7].ToString();
                    mOrder.ReceiverEmail = Dts.Rows[i][8].ToString();
                    mOrder.ReceiverPostalcode = Dts.Rows[i][9].ToString();
                    mOrder.ReceiverAddress = Dts.Rows[i][10].ToString();
                    //送货日期
                    try
                    {
                        mOrder.ReceiverDate = Convert.ToDateTime(Dts.Rows[i][11].ToString());
                    }
                    catch
                    { }
                    mOrder.ShipComp = Dts.Rows[i][12].ToString();
                    mOrder.ShipNo = Dts.Rows[i][13].ToString();
                    //发货日期
                    try
                    {
                        mOrder.ShipDate = Convert.ToDateTime(Dts.Rows[i][14].ToString());
                    }
                    catch
                    { }
                    mOrder.Remark = Dts.Rows[i][15].ToString();
                    bOrder.Add(mOrder);
                    // The order id for the product lines is read with GetMaxId straight after Add.
                    int OrderID = bOrder.GetMaxId();
                    BLL.OrderProduct bOrderProduct = new BLL.OrderProduct();
                    // One OrderProduct model is reused for every item of this order; OrderID,
                    // ProductID and ProductNum are overwritten before each Add.
                    Model.OrderProduct mOrderProduct = new Model.OrderProduct();
                    try
                    {
                        // Items are comma separated as name*count. For "Pen*3,Ink*" the first item
                        // adds Pen with 3. The second finds or creates Ink, then
                        // Convert.ToInt32("") throws, so it is recorded as skipped. Empty items
                        // from a trailing comma are passed over.
                        string[] strProducts=Dts.Rows[i][3].ToString().Split(',');
                        for(int j=0;j<strProducts.Length;j++)
                        {
                            if (strProducts[j].ToString() != "")
                            {
                                int ProductID = 0;
                                mOrderProduct.OrderID = OrderID;
                                BLL.Product bProduct = new BLL.Product();
                                Model.Product mProduct = new Model.Product();
                                // The product is found or created before its count is parsed, so a
                                // product named in a skipped item still ends up in the product
                                // table.
                                ProductID = bProduct.GetInt("ProductID", "Name", strProducts[j].ToString().Split('*')[0].ToString());
                                if (ProductID == 0)
                                {
                                    mProduct.Name = strProducts[j].ToString().Split('*')[0].ToString();
                                    bProduct.Add(mProduct);
                                    ProductID = bProduct.GetMaxId();
                                }
                                mOrderProduct.ProductID = ProductID;
                                // An item without '*' or with a count that is not a number is
                                // left out and named in the closing message; the other items go on.
                                try { mOrderProduct.ProductNum = Convert.ToInt32(strProducts[j].ToString().Split('*')[1].ToString()); }
                                catch { strSkipped += "\r\n" + mOrder.OrderNo + "：" + strProducts[j]; continue; }
                                bOrderProduct.Add(mOrderProduct);
                            }
                        }
                    }
                    catch
                    { }
                }
                // One message covers the whole sheet and lists every skipped item by order number.
                MessageBox.Show(strSkipped == "" ? "导入成功" : "导入完成，以下产品的数量有误，未导入：" + strSkipped);
            }
            else
            {
                MessageBox.Show("文件有误");
            }
        }

        /// <summary>
        /// 从Excel加载基础数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DataTable LoadDataFromExcel(string filePath)
        {
            OleDbConnection oleDB = null;
            try
            {
                // Opens the file through the Jet OLEDB provider with the Excel 8.0 format and
                // reads only the sheet named Sheet1.
                string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                  + filePath + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";
              
                oleDB = new OleDbConnection(strConnection);
                oleDB.Open();
                string strExcel = "SELECT * FROM  [Sheet1$]";
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(strExcel, oleDB);
                DataSet ds = new DataSet();
                // Fill copies the rows into the DataSet, so the table stays usable after the
                // finally block closes the connection.
                myAdapter.Fill(ds);
                return ds.Tables[0];
            }
            catch (Exception ex)
            { MessageBox.Show(@"数据绑定Excel失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information); return null; }
            finally { if (oleDB != null) oleDB.Close(); }
        }

        private void btnClientLinkmanPutin_Click(object sender, EventArgs e)
        {
            BLL.ClientLinkman bClientLinkman = new BLL.ClientLinkman();
            // Columns are 0 for the client name, 1 for the contact name, 2 for the contact class
            // and 3 to 11 for department, job, sex, phone, QQ, MSN, email, address and remark.
            DataTable Dts = LoadDataFromExcel(txtClientLinkmanPath.Text);
            if (Dts != null)
            {
                for (int i = 0; i < Dts.Rows.Count; i++)
                {
                    Model.ClientLinkman mClientLinkman = new Model.ClientLinkman();
                    int ClientID = 0;
                    if (!string.IsNullOrEmpty(Dts.Rows[i][0].ToString()))
                    {
                        Model.Client mClient = new Model.Client();
                        BLL.Client bClient = new BLL.Client();
                        ClientID = bClient.GetInt("ClientID", "Name", Dts.Rows[i][0].ToString());
                        if (ClientID == 0)
                        {
                            mClient.Name = Dts.Rows[i][0].ToString();
                            mClient.SimName = Dts.Rows[i][0].ToString();
                            bClient.Add(mClient);
                            ClientID = bClient.GetMaxId();
                        }
                    }
                    mClientLinkman.ClientID = ClientID;
                    mClientLinkman.Name = Dts.Rows[i][1].ToString();
                    // Only ClientID and Name are set when Exists is checked, so a contact already
                    // under that client is skipped silently and none of its other columns are
                    // read.
                    if (!bClientLinkman.Exists(mClientLinkman))
                    {
                        int ClientLinkmanClassID = 0;
                        if (!string.IsNullOrEmpty(Dts.Rows[i][2].ToString()))
                        {
                            Model.ClientLinkmanClass mClientLinkmanClass = new Model.ClientLinkmanClass();
                            BLL.ClientLinkmanClass bClientLinkmanClass = new BLL.ClientLinkmanClass();
                            // The contact class is resolved like the client: GetInt returning 0
                            // means not found, and a new class is added and its id read back with
                            // GetMaxId.
                            ClientLinkmanClassID = bClientLinkmanClass.GetInt("ClientLinkmanClassID", "Name", Dts.Rows[i][2].ToString());
                            if (ClientLinkmanClassID == 0)
                            {
                                mClientLinkmanClass.Name = Dts.Rows[i][2].ToString();
                                bClientLinkmanClass.Add(mClientLinkmanClass);
                                ClientLinkmanClassID = bClientLinkmanClass.GetMaxId();
                            }
                        }
                        mClientLinkman.ClientLinkmanClassID = ClientLinkmanClassID;
                        mClientLinkman.Departman = Dts.Rows[i][3].ToString();
                        mClientLinkman.Job = Dts.Rows[i][4].ToString();
                        mClientLinkman.Sex = Dts.Rows[i][5].ToString();
                        mClientLinkman.Phone = Dts.Rows[i][6].ToString();
                        mClientLinkman.QQ = Dts.Rows[i][7].ToString();
                        mClientLinkman.MSN = Dts.Rows[i][8].ToString();
                        mClientLinkman.Email = Dts.Rows[i][9].ToString();
                        mClientLinkman.Address = Dts.Rows[i][10].ToString();
                        mClientLinkman.Remark = Dts.Rows[i][11].ToString();
                        bClientLinkman.Add(mClientLinkman);
                    }
                } 
                // The success message is shown even when some rows were skipped as existing
                // contacts.
                MessageBox.Show("导入成功");
            }
            else
            {
                MessageBox.Show("文件有误");
            }
        }
    }
}
