/*
 * Declares the main window's private control fields (tab pages, grids with their columns, binding
 * navigators, toolbars, menus, file dialogs, a timer, a tray icon and a skin engine), a set of
 * public static fields through which windows hand record ids, list filters and form instances to
 * one another, and a Dispose override. The static fields belong to the class, so a value stored by
 * one action is what the next reader sees until it is overwritten, even across separate ClientMain
 * instances. WindowTest sets AdminLogin.member, resets every public static field whose name
 * contains an underscore to its default, creates a ClientMain, stores it in formMain and shows it.
 * When a test ends, WindowTest closes every other open form and disposes the window, which runs
 * the Dispose override below.
 */
using System;
using System.Windows.Forms;


using zennoNo.BLL;
using zennoNo.Model;
using zennoNo.Common;

using System.Net.NetworkInformation;  //用于IP
using System.Net.Sockets;
using System.Security.Principal;

namespace zennoNo.App
{
    public partial class ClientMain : System.Windows.Forms.Form
    {
        #region 控件
        /// <summary>
        /// This tab control holds one page per list, and the menu entries in the management menu
        /// below correspond to these pages.
        /// </summary>
        private System.Windows.Forms.TabControl tcMain;
        /// <summary>
        /// TestUi.Field and WindowTest.Get read these private fields through reflection by their
        /// exact names. Renaming a control makes GetField return null, and the test that looks it
        /// up then fails with a NullReferenceException instead of reaching the control.
        /// </summary>
        private System.Windows.Forms.TabPage tpClient;
        private System.Windows.Forms.TabPage tpOrder;
        private System.Windows.Forms.TabPage tpMember;
        private System.Windows.Forms.DataGridView gvClient;
        private System.Windows.Forms.BindingNavigator bvClient;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripComboBox tsdropClientClassID;
        private System.Windows.Forms.ToolStripTextBox tstxtClientKey;
        /// <summary>
        /// WindowTest.Click and TestUi.Click call a handler by its method name with a null sender
        /// and EventArgs.Empty. A handler behind a button like this one must therefore not depend
        /// on its sender argument when a test drives it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbtnClientGo;
        private System.Windows.Forms.StatusStrip stsMain;
        private System.Windows.Forms.ToolStripStatusLabel tsUser;
        private System.Windows.Forms.ContextMenuStrip cmsClient;
        private System.Windows.Forms.ToolStripMenuItem tsClientEdit;
        private System.Windows.Forms.ToolStripMenuItem tsClientViewClientLinkman;
        /// <summary>
        /// Each list pairs a CutPager with a BindingNavigator and a DataGridView, the same trio
        /// repeated on every list tab.
        /// </summary>
        private Controls.CutPager PagerClient;
        private System.Windows.Forms.ToolStripButton tsClientAdd;
        /// <summary>
        /// While a test runs a handler through WindowTest.Click, a background thread asks the UI
        /// thread every 50 ms to close each visible modal form whose DialogResult is still None. A
        /// confirmation or message box shown from here is answered with the test's chosen result,
        /// and its title and texts are collected in the order they appeared.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsClientDel;
        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsLogin;
        private System.Windows.Forms.ToolStripMenuItem tsHelp;
        private System.Windows.Forms.ToolStripMenuItem msExit;
        private System.Windows.Forms.ToolStripMenuItem msLogout;
        private System.Windows.Forms.ToolStripMenuItem tsSystem;
        private System.Windows.Forms.ToolStripMenuItem msEditPSW;
        private System.Windows.Forms.ToolStripMenuItem msUserconfig;
        private System.Windows.Forms.ToolStripMenuItem tssysSMSConfig;
        private System.Windows.Forms.ToolStripMenuItem msHelp;
        private System.Windows.Forms.ToolStripMenuItem msAboutus;
        private System.Windows.Forms.TabPage tpClientLinkman;
        private System.Windows.Forms.TabPage tpProduct;
        /// <summary>
        /// SmsGate.Receive opens inbox.txt with no sharing and reads every line, skipping any that
        /// is blank after trimming. It splits each line at its first comma into a trimmed number
        /// and the untouched rest, then truncates the file, so each message comes back once. For
        /// the lines "123,hi, there", "" and "456" it returns {"123", "hi, there"} and {"456", ""}.
        /// With no inbox.txt it returns an empty list, and with Port 0 it throws.
        /// </summary>
        private System.Windows.Forms.TabPage tpSMSReveived;
        /// <summary>
        /// SmsGate.Send appends one line "tel,content" to outbox.txt in UTF-8 without a byte order
        /// mark. It turns a null content into empty text and each CRLF, CR or LF into a single
        /// space, so tel "123" with content a, CRLF, b is written as "123,a b". It throws
        /// InvalidOperationException while Port is still 0, that is, before an Open has succeeded.
        /// </summary>
        private System.Windows.Forms.TabPage tpSMSSend;
        private System.Windows.Forms.TabPage tpSMSSendBat;
        private Controls.CutPager PagerClientLinkman;
        private System.Windows.Forms.DataGridView gvClientLinkman;
        private System.Windows.Forms.BindingNavigator bvClientLinkman;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton tsClientLinkmanAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsClientLinkmanDel;
        private System.Windows.Forms.ToolStripTextBox tstxtClientLinkmanKey;
        private System.Windows.Forms.ToolStripButton tsbtnClientLinkmanGo;
        private System.Windows.Forms.ToolStripMenuItem tsClientAddClientLinkman;
        private System.Windows.Forms.ContextMenuStrip cmsClientLinkman;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanEdit;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanViewClient;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanViewOrder;
        private System.Windows.Forms.ToolStripButton tsClientLinkmanDelClientID;
        private Controls.CutPager PagerProduct;
        private System.Windows.Forms.DataGridView gvProduct;
        private System.Windows.Forms.BindingNavigator bvProduct;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton tsbtnProductAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnProductDel;
        private System.Windows.Forms.ToolStripComboBox tsdropClassID;
        private System.Windows.Forms.ToolStripTextBox tstxtProductKey;
        private System.Windows.Forms.ToolStripButton tsbtnProductGo;
        private System.Windows.Forms.ContextMenuStrip cmsProduct;
        private System.Windows.Forms.ToolStripMenuItem tsProductEdit;
        private System.Windows.Forms.ToolStripButton tsbtnProductDelOrderID;
        private Controls.CutPager PagerOrder;
        private System.Windows.Forms.DataGridView gvOrder;
        private System.Windows.Forms.BindingNavigator bvOrder;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton tsbtnOderAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbtnOrderDel;
        private System.Windows.Forms.ToolStripTextBox tstxtOrderKey;
        private System.Windows.Forms.ToolStripButton tsbtnOrderGo;
        private System.Windows.Forms.ToolStripButton tsbtnOrderDelClientLinkmanID;
        private Controls.CutPager PagersmsReveived;
        private System.Windows.Forms.DataGridView gvsmsReveived;
        private System.Windows.Forms.BindingNavigator bvsmsReveived;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedDel;
        private System.Windows.Forms.ToolStripComboBox tsdropsmsReveivedStatus;
        private System.Windows.Forms.ToolStripTextBox tstxtsmsReveivedKey;
        private System.Windows.Forms.ToolStripButton tssmsReveivedGo;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedDelOrderID;
        private Controls.CutPager PagersmsSend;
        private System.Windows.Forms.BindingNavigator bvsmsSend;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripButton tsbtnsmsSendAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton tsbtnsmsSendDel;
        private System.Windows.Forms.ToolStripComboBox tsdropsmsSendStatus;
        private System.Windows.Forms.ToolStripTextBox tstxtsmsSendKey;
        private System.Windows.Forms.ToolStripButton tsbtnsmsSendGo;
        private System.Windows.Forms.ToolStripButton tsbtnsmsSendDelMemberID;
        private Controls.CutPager PagerMember;
        private System.Windows.Forms.DataGridView gvMember;
        private System.Windows.Forms.BindingNavigator bvMember;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripButton tsbtnMemberAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton tsbtnMemberDel;
        private System.Windows.Forms.ToolStripComboBox tsdropMemberClassID;
        private System.Windows.Forms.ToolStripTextBox tstxtMemberKey;
        private System.Windows.Forms.ToolStripButton tsbtnMemberGo;
        private System.Windows.Forms.DataGridView gvsmsSend;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// SmsGate.Open throws ArgumentException for a null or empty folder or a port below 1, and
        /// creates the folder when it is missing. Only after those steps does it record the folder
        /// and port. Port stays 0 until a successful Open, which is what makes Send and Receive
        /// refuse to run, so 0 is never the port of an opened gateway.
        /// </summary>
        private System.Windows.Forms.ComboBox dropSMSPort;
        private System.Windows.Forms.Button btnSMSDelList;
        private System.Windows.Forms.Button btnSMSAddList;
        private System.Windows.Forms.ComboBox dropSMSClientLinkmanLClassID;
        private System.Windows.Forms.ListBox lbSMSClientLinkmanList;
        /// <summary>
        /// A DateTimePicker's Value is never null and always holds some date. Whether a date was
        /// chosen at all can only be told through Checked, and only when ShowCheckBox is on.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtSMSSendDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSMSAddTel;
        /// <summary>
        /// ListBox.Items accepts duplicate entries, so the same number added twice stays listed
        /// twice unless the adding code checks for it first.
        /// </summary>
        private System.Windows.Forms.ListBox lbSMSList;
        private System.Windows.Forms.Button btnSMSAccess;
        private System.Windows.Forms.Button btnSMSTXT;
        /// <summary>
        /// A workbook read through the OleDbConnection and OleDbDataAdapter in this document must
        /// exist at the connection string's Data Source, or Open throws FileNotFoundException. It
        /// must also contain the sheet named inside "[Name$]" of the query, or Fill throws
        /// InvalidOperationException. Fill treats every row, a header row included, as data, and
        /// adds columns F1, F2, ... as wider rows appear: rows of 2 and then 3 cells give F1 to F3,
        /// with F3 of the first row left DBNull. Fill returns the number of rows read.
        /// </summary>
        private System.Windows.Forms.Button btnSMSExcel;
        /// <summary>
        /// TextBox.Text returns an empty string rather than null when nothing is typed, so an
        /// emptiness check must test for "" or use string.IsNullOrEmpty.
        /// </summary>
        private System.Windows.Forms.TextBox txtSMSTel;
        private System.Windows.Forms.Button btnSMSSend;
        private System.Windows.Forms.TextBox txtSMSContent;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanSendSMS;
        private System.Windows.Forms.ToolStripMenuItem msTemplate;
        /// <summary>
        /// LicenceCheck.Register as shown returns false for every code it is given, empty or not,
        /// so no registration call can succeed.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem msReg;
        private System.Windows.Forms.ToolStripButton tsbtnOrderDelMemberID;
        private System.Windows.Forms.ContextMenuStrip cmsOrder;
        private System.Windows.Forms.ToolStripMenuItem tsOrderEdit;
        private System.Windows.Forms.ToolStripMenuItem tsOrderAddsmsSend;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedDelClientLinkmanID;
        private System.Windows.Forms.ContextMenuStrip cmssmsReveived;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveivedEdit;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveivedViewOrder;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveivedViewClientLinkman;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveivedRsms;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanAddOrder;
        private System.Windows.Forms.ToolStripComboBox tsdropClientLinkmanClassID;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedDelMemberID;
        private System.Windows.Forms.ToolStripButton tsbtnsmsSendDelOrderID;
        private System.Windows.Forms.ToolStripButton tsbtnsmsSendDelClientLinkmanID;
        private System.Windows.Forms.ContextMenuStrip cmssmsSend;
        private System.Windows.Forms.ToolStripMenuItem tssmsSendEdit;
        private System.Windows.Forms.ToolStripMenuItem tssmsSendViewOrder;
        private System.Windows.Forms.ToolStripMenuItem tssmsSendViewClientLinkman;
        private System.Windows.Forms.ContextMenuStrip cmsMember;
        private System.Windows.Forms.ToolStripMenuItem tsMemberEdit;
        private System.Windows.Forms.ToolStripMenuItem tsMemberViewOrder;
        private System.Windows.Forms.ToolStripMenuItem tsMemberViewClientLinkman;
        private System.Windows.Forms.ToolStripMenuItem tsMemberViewsmsReveied;
        private System.Windows.Forms.ToolStripMenuItem tsMemberViewsmsSend;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanClassAdd;
        private System.Windows.Forms.ToolStripMenuItem tsProductAddProductOrder;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The two open-file dialogs are kept as fields so the same instance is reused each time.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdPutinExcel;
        private System.Windows.Forms.OpenFileDialog ofdPutinTXT;
        private System.Windows.Forms.Button btnSMSListClear;
        private System.Windows.Forms.ComboBox dropSMSMemberClassID;
        private System.Windows.Forms.Button btnSMSAddClassID;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveivedViewOrderList;
        private System.Windows.Forms.ToolStripMenuItem tssmsSendViewOrderList;
        private System.Windows.Forms.ToolStripButton tsClientLinkmanDelMemberID;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedAdvSearch;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveievedRead;
        private System.Windows.Forms.ToolStripButton tssmsSendAdvSearch;
        private System.Windows.Forms.ToolStripMenuItem tsRegControl;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch the
        /// controls directly but blocks the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer tsmsReveieved;
        private System.Windows.Forms.ToolStripStatusLabel tsIP;
        /// <summary>
        /// A notify icon stays in the system tray until it is hidden or disposed, so it has to be
        /// released along with the form.
        /// </summary>
        private System.Windows.Forms.NotifyIcon nfcClientMain;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedDelReal;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedClose;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveievedViewDel;
        /// <summary>
        /// These menu items, one per skin, sit together under one menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 系统自带ToolStripMenuItem;
        /// <summary>
        /// SkinEngine as shown ignores the owner passed to its constructor and only stores
        /// SerialNumber, SkinFile and Active. Setting a skin file or activating a skin therefore
        /// changes nothing on screen.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem longhornToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macOSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem midsummerColor1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mP10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mSNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oneBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem steelBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vista1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vista2color2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xPBlueToolStripMenuItem;
        /// <summary>
        /// The skin engine restyles the application's forms as a whole, not just this one.
        /// </summary>
        private Sunisoft.IrisSkin.SkinEngine skinE;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmanRevsms;
        private System.Windows.Forms.ToolStripMenuItem tsClientLinkmansmsSend;
        private System.Windows.Forms.ToolStripMenuItem tssmsReveievedUnlock;
        private System.Windows.Forms.ToolStripButton tsbtnsmsReveivedDelClientLinkmanClassID;
        private System.Windows.Forms.ToolStripMenuItem tsManager;
        private System.Windows.Forms.ToolStripMenuItem tsmenuClient;
        private System.Windows.Forms.ToolStripMenuItem tsmenuClientLinkman;
        private System.Windows.Forms.ToolStripMenuItem tsmenuProduct;
        private System.Windows.Forms.ToolStripMenuItem tsmenuOrder;
        private System.Windows.Forms.ToolStripMenuItem tsmenuSMSReveived;
        private System.Windows.Forms.ToolStripMenuItem tsmenuSMSSend;
        private System.Windows.Forms.ToolStripMenuItem tsmenuSMSSendBat;
        private System.Windows.Forms.ToolStripMenuItem tsmenuMember;
        private System.Windows.Forms.ContextMenuStrip cmsTab;
        private System.Windows.Forms.ToolStripMenuItem tsCloseTab;
        /// <summary>
        /// Each grid's column fields start with a short prefix naming that grid, and within a grid
        /// the cbx column is the row checkbox and the txt columns hold the values.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn lccbxClientID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtClientID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtClassID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtClientClass_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtSimName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtGrad;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtWebsite;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtEmail;
        /// <summary>
        /// Every column that holds a related record's id is followed by a column for that record's
        /// name or number, for example lctxtMemberID with lctxtMember_Name, or lsrtxtOrderID with
        /// lsrtxtOrder_OrderNo.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lctxtMember_Name;
        /// <summary>
        /// An unbound checkbox cell's Value stays null until it is set or clicked. Code that
        /// collects ticked rows must treat null as unticked rather than cast the value straight to
        /// bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn lclmcbxClientLinkmanID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtClientLinkmanID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtClientID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtClient_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtClientLinkmanClassID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtClientLinkmanClass_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtDepartman;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtJob;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtQQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lclmtxtMember_Name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lpcbxProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtClassID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtProductClass_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtMarketPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn lptxtStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn locbxOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtClientLinkmanID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtClientLinkman_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtReceiverDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtShipNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtMember_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lotxtStep;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lsrcbxsmsReveivedID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtsmsReveivedID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtContent;
        /// <summary>
        /// The received grid shows RevDate and ReadDate but has no AddDate column, although
        /// smsReveivedList_AddDateOP and smsReveivedList_AddDateED exist alongside the other two
        /// date pairs.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtRevDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtReadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtMember_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtClientLinkmanID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtClientLinkman_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtOrder_OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsrtxtPort;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lsscbxsmsSendID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtsmsSendID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtPort;
        /// <summary>
        /// The send grid's AddDate, SendDate and Port columns line up with the smsSendList_AddDate
        /// pair, the smsSendList_SendDate pair and smsSendList_Port.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtAddDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtSendDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtMember_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtClientLinkmanID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtClientLinkman_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtOrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtOrder_OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn lsstxtStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lmcbxMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtMemberID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtClassID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtMemberClass_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtRealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmtxtPass;
        private System.Windows.Forms.ToolStripMenuItem tsDataopera;
        private System.Windows.Forms.Button btnSMSAddMemberClassID;
        /// <summary>
        /// A CheckBox starts unchecked, so Checked reads false until the user or the code sets it.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxAutoAddClientLinkman;
        #endregion
        #region 全局变量
        /// <summary>
        /// These fields are static, so they belong to the class rather than to any one window. A
        /// value set by one window stays visible to every other window until something overwrites
        /// it. An int left unassigned reads as 0.
        /// </summary>
        public static int ClientID;
        /// <summary>
        /// Before each window test, WindowTest clears every public static field of ClientMain whose
        /// name contains an underscore, this one included. Activator.CreateInstance gives 0 for int
        /// and false for bool, and reference-typed fields are set to null. Fields whose names lack
        /// an underscore, and the private pX and pY, are not touched by that loop.
        /// </summary>
        public static int ClientLinkmanList_ClientID;
        public static int ClientLinkmanList_MemberID;
        public static int ClientLinkmanAdd_ClientID;
        /// <summary>
        /// A static bool starts as false until something assigns it.
        /// </summary>
        public static bool ClientLinkmanAdd_ClientIDTmp;
        /// <summary>
        /// ClientLinkmanID has no underscore, and neither do ClientID, ProductID, OrderID,
        /// smsReveivedID, smsSendID and MemberID. A window test therefore starts with whatever id
        /// the previous test left in them, and a test that relies on one of these must assign it
        /// first.
        /// </summary>
        public static int ClientLinkmanID;
        public static int ProductID;
        public static int ProductList_OrderID;
        public static int OrderID;
        public static int OrderList_ClientLinkmanID;
        public static int OrderAdd_ClientLinkmanID;
        public static int OrderList_MemberID;
        public static int ClientAdd_ClientLinkmanID;
        public static int smsReveivedList_ClientLinkmanID;
        public static int smsReveivedList_MemberID;
        public static int smsReveivedList_OrderID;
        /// <summary>
        /// Only the received list has a linkman-class filter field; the send list's int filters
        /// cover linkman, member and order but no class.
        /// </summary>
        public static int smsReveivedList_ClientLinkmanClassID;
        public static int smsReveivedID;
        public static int ClientLinkmanAdd_smsReveivedID;
        /// <summary>
        /// A static string starts as null, not empty, so code that reads it before any assignment
        /// gets null.
        /// </summary>
        public static string ClientLinkmanAdd_Tel;
        public static int smsSendList_ClientLinkmanID;
        public static int smsSendList_MemberID;
        public static int smsSendList_OrderID;
        public static int smsSendID;
        public static int smsSendAdd_OrderID;
        public static int smsSendAdd_ClientLinkmanID;
        /// <summary>
        /// WindowTest resets this field to null, not to an empty string, because string is not a
        /// value type. A reader that compares it with "" must handle null as well.
        /// </summary>
        public static string smsSendAdd_Tel;
        public static int ClientLinkmanAdd_smsSendID;
        public static int MemberID;
        public static int ProductOrderAdd_ProductID;

        /// <summary>
        /// These two are private, so only this class touches them. Both start at 0, and being
        /// static they keep their last values for as long as the process runs.
        /// </summary>
        private static int pX = 0, pY = 0;
        /// <summary>
        /// Each static form field holds at most one instance shared by the whole application. The
        /// reference keeps that form object reachable even after it is closed, until the field is
        /// reassigned or set to null.
        /// </summary>
        public static OrderAdd OrderAddForm;
        /// <summary>
        /// OrderAddForm and ClientAddForm have no underscore, so WindowTest's reset leaves them
        /// pointing at any form an earlier test stored, possibly one that WindowTest.Dispose has
        /// since closed. Tests reach a form opened by a handler through Opened&lt;T&gt;, which
        /// returns the last form of that type in Application.OpenForms, not through these fields.
        /// </summary>
        public static ClientAdd ClientAddForm;
        #endregion
        #region smsReveivedList式样列
        /// <summary>
        /// These nullable dates come in pairs ending in OP and ED for each date column of the
        /// received-message list. Each starts as null, so a reader must handle a missing bound on
        /// either side separately.
        /// </summary>
        public static DateTime? smsReveivedList_AddDateOP;
        /// <summary>
        /// WindowTest resets each of these pairs to null, because Activator.CreateInstance returns
        /// null for a Nullable type. HasValue is therefore false again at the start of every window
        /// test.
        /// </summary>
        public static DateTime? smsReveivedList_AddDateED;
        public static DateTime? smsReveivedList_RevDateOP;
        public static DateTime? smsReveivedList_RevDateED;
        public static DateTime? smsReveivedList_ReadDateOP;
        public static DateTime? smsReveivedList_ReadDateED;
        #endregion
        #region smsSendList式样列
        /// <summary>
        /// This block works like the received-message block above, with its own set of pairs, so
        /// changing one list's pairs leaves the other list's untouched.
        /// </summary>
        public static DateTime? smsSendList_AddDateOP;
        /// <summary>
        /// The send list carries only the AddDate and SendDate pairs. It has no read-date or
        /// receive-date bounds, unlike the received list's three pairs.
        /// </summary>
        public static DateTime? smsSendList_AddDateED;
        public static DateTime? smsSendList_SendDateOP;
        public static DateTime? smsSendList_SendDateED;
        /// <summary>
        /// Unlike the date fields, the port is a plain int, so "not set" and port 0 cannot be told
        /// apart here.
        /// </summary>
        public static int smsSendList_Port;
        #endregion




        /// <summary>
        /// This is a single static reference to the main window, visible to every form, and it
        /// starts as null until assigned.
        /// </summary>
        public static ClientMain formMain;

        /// <summary>
        /// Releases the designer-created components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only touched when disposing is true, meaning the call
            // came from Dispose rather than the finalizer. It may also be null when no designer
            // component needed it, hence the check.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it; a
                // component never added there is not released by this call. WindowTest.Dispose
                // reaches this path through main.Dispose(), after closing every other open form.
                components.Dispose();
            }
            // The base call must run after the components are released so the form's own handle
            // and child controls are torn down last.
            base.Dispose(disposing);
        }
    }
}
