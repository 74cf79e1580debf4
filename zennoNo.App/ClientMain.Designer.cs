using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.BLL;
using zennoNo.Model;
using ShouYan_SmsGate7Lib;
using zennoNo.Common;
using zennoNo.Controls;
using zennoNo.App.ClientLinkmanForm;
using zennoNo.App.MemberForm;
using zennoNo.App.ProductForm;
using zennoNo.App.SMSLOG_SendForm;
using zennoNo.App.SMSLOG_ReceiveForm;
using zennoNo.App.SMSForm;
using zennoNo.App.SystemForm;
using zennoNo.App.BasicForm;
namespace zennoNo.App
{
    public partial class ClientMain : Form
    {
        /// <summary>
        /// Builds every tab, grid, pager and menu with layout suspended until the end; the receive
        /// timer starts enabled here and ticks every 60000 ms, once a minute.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientMain));
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpClient = new System.Windows.Forms.TabPage();
            this.PagerClient = new zennoNo.Controls.CutPager();
            this.gvClient = new System.Windows.Forms.DataGridView();
            this.lccbxClientID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lctxtClientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtClassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtClientClass_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtSimName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtGrad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtWebsite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lctxtMember_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvClient = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdropClientClassID = new System.Windows.Forms.ToolStripComboBox();
            this.tstxtClientKey = new System.Windows.Forms.ToolStripTextBox();
            this.tpClientLinkman = new System.Windows.Forms.TabPage();
            this.PagerClientLinkman = new zennoNo.Controls.CutPager();
            this.gvClientLinkman = new System.Windows.Forms.DataGridView();
            this.lclmcbxClientLinkmanID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lclmtxtClientLinkmanID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtClientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtClient_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtClientLinkmanClassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtClientLinkmanClass_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtDepartman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtJob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtQQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lclmtxtMember_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvClientLinkman = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdropClientLinkmanClassID = new System.Windows.Forms.ToolStripComboBox();
            this.tstxtClientLinkmanKey = new System.Windows.Forms.ToolStripTextBox();
            this.tpProduct = new System.Windows.Forms.TabPage();
            this.PagerProduct = new zennoNo.Controls.CutPager();
            this.gvProduct = new System.Windows.Forms.DataGridView();
            this.lpcbxProductID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lptxtProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtClassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtProductClass_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtMarketPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtStorage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lptxtStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvProduct = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdropClassID = new System.Windows.Forms.ToolStripComboBox();
            this.tstxtProductKey = new System.Windows.Forms.ToolStripTextBox();
            this.tpOrder = new System.Windows.Forms.TabPage();
            this.PagerOrder = new zennoNo.Controls.CutPager();
            this.gvOrder = new System.Windows.Forms.DataGridView();
            this.locbxOrderID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lotxtOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtClientLinkmanID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtClientLinkman_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtShipDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtReceiverDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtShipNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtMember_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lotxtStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvOrder = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tstxtOrderKey = new System.Windows.Forms.ToolStripTextBox();
            this.tpSMSReveived = new System.Windows.Forms.TabPage();
            this.PagersmsReveived = new zennoNo.Controls.CutPager();
            this.gvsmsReveived = new System.Windows.Forms.DataGridView();
            this.lsrcbxsmsReveivedID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lsrtxtsmsReveivedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtRevDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtReadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtMember_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtClientLinkmanID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtClientLinkman_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtOrder_OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsrtxtPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvsmsReveived = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox5 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdropsmsReveivedStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tstxtsmsReveivedKey = new System.Windows.Forms.ToolStripTextBox();
            this.tpSMSSend = new System.Windows.Forms.TabPage();
            this.gvsmsSend = new System.Windows.Forms.DataGridView();
            this.lsscbxsmsSendID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lsstxtsmsSendID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtAddDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtSendDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtMember_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtClientLinkmanID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtClientLinkman_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtOrder_OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsstxtStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvsmsSend = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox7 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdropsmsSendStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tstxtsmsSendKey = new System.Windows.Forms.ToolStripTextBox();
            this.PagersmsSend = new zennoNo.Controls.CutPager();
            this.tpSMSSendBat = new System.Windows.Forms.TabPage();
            this.btnSMSAddMemberClassID = new System.Windows.Forms.Button();
            this.btnSMSAddClassID = new System.Windows.Forms.Button();
            this.dropSMSMemberClassID = new System.Windows.Forms.ComboBox();
            this.btnSMSListClear = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dropSMSPort = new System.Windows.Forms.ComboBox();
            this.btnSMSDelList = new System.Windows.Forms.Button();
            this.btnSMSAddList = new System.Windows.Forms.Button();
            this.dropSMSClientLinkmanLClassID = new System.Windows.Forms.ComboBox();
            this.lbSMSClientLinkmanList = new System.Windows.Forms.ListBox();
            this.txtSMSSendDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSMSAddTel = new System.Windows.Forms.Button();
            this.lbSMSList = new System.Windows.Forms.ListBox();
            this.btnSMSAccess = new System.Windows.Forms.Button();
            this.btnSMSTXT = new System.Windows.Forms.Button();
            this.btnSMSExcel = new System.Windows.Forms.Button();
            this.txtSMSTel = new System.Windows.Forms.TextBox();
            this.btnSMSSend = new System.Windows.Forms.Button();
            this.txtSMSContent = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpMember = new System.Windows.Forms.TabPage();
            this.PagerMember = new zennoNo.Controls.CutPager();
            this.gvMember = new System.Windows.Forms.DataGridView();
            this.lmcbxMemberID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lmtxtMemberID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtClassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtMemberClass_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtSex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmtxtPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvMember = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox9 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdropMemberClassID = new System.Windows.Forms.ToolStripComboBox();
            this.tstxtMemberKey = new System.Windows.Forms.ToolStripTextBox();
            this.stsMain = new System.Windows.Forms.StatusStrip();
            this.tsUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsIP = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmsClient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsClientEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientViewClientLinkman = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientAddClientLinkman = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tsLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.msExit = new System.Windows.Forms.ToolStripMenuItem();
            this.msLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.msEditPSW = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.msUserconfig = new System.Windows.Forms.ToolStripMenuItem();
            this.系统自带ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.longhornToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.macOSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.midsummerColor1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mP10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mSNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oneBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.steelBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vista1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vista2color2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xPBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tssysSMSConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.msTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRegControl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDataopera = new System.Windows.Forms.ToolStripMenuItem();
            this.tsManager = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuClient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuClientLinkman = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuSMSReveived = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuSMSSend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuSMSSendBat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmenuMember = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.msHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.msAboutus = new System.Windows.Forms.ToolStripMenuItem();
            this.msReg = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsClientLinkman = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsClientLinkmanEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmanViewClient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmanViewOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmanAddOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmanSendSMS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmanClassAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmanRevsms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClientLinkmansmsSend = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsProductEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsProductAddProductOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOrderEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOrderAddsmsSend = new System.Windows.Forms.ToolStripMenuItem();
            this.cmssmsReveived = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tssmsReveivedEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveivedViewOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveivedViewOrderList = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveivedViewClientLinkman = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveivedRsms = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveievedRead = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveievedViewDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsReveievedUnlock = new System.Windows.Forms.ToolStripMenuItem();
            this.cmssmsSend = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tssmsSendEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsSendViewOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsSendViewOrderList = new System.Windows.Forms.ToolStripMenuItem();
            this.tssmsSendViewClientLinkman = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMember = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMemberEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMemberViewOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMemberViewClientLinkman = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMemberViewsmsReveied = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMemberViewsmsSend = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdPutinExcel = new System.Windows.Forms.OpenFileDialog();
            this.ofdPutinTXT = new System.Windows.Forms.OpenFileDialog();
            this.tsmsReveieved = new System.Windows.Forms.Timer(this.components);
            this.nfcClientMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.skinE = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.cmsTab = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsCloseTab = new System.Windows.Forms.ToolStripMenuItem();
            this.cbxAutoAddClientLinkman = new System.Windows.Forms.CheckBox();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.tsClientAdd = new System.Windows.Forms.ToolStripButton();
            this.tsClientDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClientGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.tsClientLinkmanAdd = new System.Windows.Forms.ToolStripButton();
            this.tsClientLinkmanDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClientLinkmanGo = new System.Windows.Forms.ToolStripButton();
            this.tsClientLinkmanDelClientID = new System.Windows.Forms.ToolStripButton();
            this.tsClientLinkmanDelMemberID = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnProductAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnProductDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnProductGo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnProductDelOrderID = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOderAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOrderDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOrderGo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOrderDelMemberID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOrderDelClientLinkmanID = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedDelReal = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedDel = new System.Windows.Forms.ToolStripButton();
            this.tssmsReveivedGo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedAdvSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedDelClientLinkmanID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedDelMemberID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedDelOrderID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsReveivedDelClientLinkmanClassID = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsSendAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsSendDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsSendGo = new System.Windows.Forms.ToolStripButton();
            this.tssmsSendAdvSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsSendDelOrderID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsSendDelClientLinkmanID = new System.Windows.Forms.ToolStripButton();
            this.tsbtnsmsSendDelMemberID = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMemberAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMemberDel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMemberGo = new System.Windows.Forms.ToolStripButton();
            this.tcMain.SuspendLayout();
            this.tpClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvClient)).BeginInit();
            this.bvClient.SuspendLayout();
            this.tpClientLinkman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientLinkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvClientLinkman)).BeginInit();
            this.bvClientLinkman.SuspendLayout();
            this.tpProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvProduct)).BeginInit();
            this.bvProduct.SuspendLayout();
            this.tpOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvOrder)).BeginInit();
            this.bvOrder.SuspendLayout();
            this.tpSMSReveived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvsmsReveived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvsmsReveived)).BeginInit();
            this.bvsmsReveived.SuspendLayout();
            this.tpSMSSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvsmsSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvsmsSend)).BeginInit();
            this.bvsmsSend.SuspendLayout();
            this.tpSMSSendBat.SuspendLayout();
            this.tpMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvMember)).BeginInit();
            this.bvMember.SuspendLayout();
            this.stsMain.SuspendLayout();
            this.cmsClient.SuspendLayout();
            this.msMain.SuspendLayout();
            this.cmsClientLinkman.SuspendLayout();
            this.cmsProduct.SuspendLayout();
            this.cmsOrder.SuspendLayout();
            this.cmssmsReveived.SuspendLayout();
            this.cmssmsSend.SuspendLayout();
            this.cmsMember.SuspendLayout();
            this.cmsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpClient);
            this.tcMain.Controls.Add(this.tpClientLinkman);
            this.tcMain.Controls.Add(this.tpProduct);
            this.tcMain.Controls.Add(this.tpOrder);
            this.tcMain.Controls.Add(this.tpSMSReveived);
            this.tcMain.Controls.Add(this.tpSMSSend);
            this.tcMain.Controls.Add(this.tpSMSSendBat);
            this.tcMain.Controls.Add(this.tpMember);
            this.tcMain.Location = new System.Drawing.Point(0, 24);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(993, 563);
            this.tcMain.TabIndex = 0;
            this.tcMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tcMain_MouseDown);
            // 
            // tpClient
            // 
            this.tpClient.Controls.Add(this.PagerClient);
            this.tpClient.Controls.Add(this.gvClient);
            this.tpClient.Controls.Add(this.bvClient);
            this.tpClient.Location = new System.Drawing.Point(4, 21);
            this.tpClient.Name = "tpClient";
            this.tpClient.Size = new System.Drawing.Size(985, 538);
            this.tpClient.TabIndex = 0;
            this.tpClient.Text = "客户管理";
            this.tpClient.UseVisualStyleBackColor = true;
            // 
            // PagerClient
            // 
            this.PagerClient.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagerClient.Location = new System.Drawing.Point(0, 509);
            this.PagerClient.Name = "PagerClient";
            this.PagerClient.PageIndex = 1;
            this.PagerClient.PageSize = 20;
            this.PagerClient.RecordCount = 0;
            this.PagerClient.Size = new System.Drawing.Size(985, 29);
            this.PagerClient.TabIndex = 2;
            this.PagerClient.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagerClient_PageChanged);
            // 
            // gvClient
            // 
            this.gvClient.AllowUserToAddRows = false;
            this.gvClient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvClient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvClient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lccbxClientID,
            this.lctxtClientID,
            this.lctxtClassID,
            this.lctxtClientClass_Name,
            this.lctxtSimName,
            this.lctxtGrad,
            this.lctxtWebsite,
            this.lctxtPhone,
            this.lctxtEmail,
            this.lctxtMemberID,
            this.lctxtMember_Name});
            this.gvClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvClient.Location = new System.Drawing.Point(0, 25);
            this.gvClient.Name = "gvClient";
            this.gvClient.RowTemplate.Height = 23;
            this.gvClient.Size = new System.Drawing.Size(985, 513);
            this.gvClient.TabIndex = 1;
            this.gvClient.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvClient_CellMouseDown);
            this.gvClient.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvClient_RowPostPaint);
            // 
            // lccbxClientID
            // 
            this.lccbxClientID.HeaderText = "√";
            this.lccbxClientID.Name = "lccbxClientID";
            // 
            // lctxtClientID
            // 
            this.lctxtClientID.DataPropertyName = "ClientID";
            this.lctxtClientID.HeaderText = "ID";
            this.lctxtClientID.Name = "lctxtClientID";
            this.lctxtClientID.ReadOnly = true;
            // 
            // lctxtClassID
            // 
            this.lctxtClassID.DataPropertyName = "ClassID";
            this.lctxtClassID.HeaderText = "2";
            this.lctxtClassID.Name = "lctxtClassID";
            this.lctxtClassID.ReadOnly = true;
            this.lctxtClassID.Visible = false;
            // 
            // lctxtClientClass_Name
            // 
            this.lctxtClientClass_Name.DataPropertyName = "ClientClass_Name";
            this.lctxtClientClass_Name.HeaderText = "分类";
            this.lctxtClientClass_Name.Name = "lctxtClientClass_Name";
            this.lctxtClientClass_Name.ReadOnly = true;
            // 
            // lctxtSimName
            // 
            this.lctxtSimName.DataPropertyName = "SimName";
            this.lctxtSimName.HeaderText = "简称";
            this.lctxtSimName.Name = "lctxtSimName";
            this.lctxtSimName.ReadOnly = true;
            // 
            // lctxtGrad
            // 
            this.lctxtGrad.DataPropertyName = "Grade";
            this.lctxtGrad.HeaderText = "等级";
            this.lctxtGrad.Name = "lctxtGrad";
            this.lctxtGrad.ReadOnly = true;
            this.lctxtGrad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lctxtWebsite
            // 
            this.lctxtWebsite.DataPropertyName = "Website";
            this.lctxtWebsite.HeaderText = "网站";
            this.lctxtWebsite.Name = "lctxtWebsite";
            this.lctxtWebsite.ReadOnly = true;
            // 
            // lctxtPhone
            // 
            this.lctxtPhone.DataPropertyName = "Phone";
            this.lctxtPhone.HeaderText = "固话";
            this.lctxtPhone.Name = "lctxtPhone";
            this.lctxtPhone.ReadOnly = true;
            // 
            // lctxtEmail
            // 
            this.lctxtEmail.DataPropertyName = "Email";
            this.lctxtEmail.HeaderText = "Email";
            this.lctxtEmail.Name = "lctxtEmail";
            this.lctxtEmail.ReadOnly = true;
            // 
            // lctxtMemberID
            // 
            this.lctxtMemberID.DataPropertyName = "MemberID";
            this.lctxtMemberID.HeaderText = "9";
            this.lctxtMemberID.Name = "lctxtMemberID";
            this.lctxtMemberID.ReadOnly = true;
            this.lctxtMemberID.Visible = false;
            // 
            // lctxtMember_Name
            // 
            this.lctxtMember_Name.DataPropertyName = "Member_Name";
            this.lctxtMember_Name.HeaderText = "员工";
            this.lctxtMember_Name.Name = "lctxtMember_Name";
            this.lctxtMember_Name.ReadOnly = true;
            // 
            // bvClient
            // 
            this.bvClient.AddNewItem = null;
            this.bvClient.CountItem = this.bindingNavigatorCountItem;
            this.bvClient.DeleteItem = null;
            this.bvClient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.tsClientAdd,
            this.bindingNavigatorSeparator2,
            this.tsClientDel,
            this.tsdropClientClassID,
            this.tstxtClientKey,
            this.tsbtnClientGo});
            this.bvClient.Location = new System.Drawing.Point(0, 0);
            this.bvClient.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bvClient.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bvClient.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bvClient.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bvClient.Name = "bvClient";
            this.bvClient.PositionItem = this.bindingNavigatorPositionItem;
            this.bvClient.Size = new System.Drawing.Size(985, 25);
            this.bvClient.TabIndex = 0;
            this.bvClient.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdropClientClassID
            // 
            this.tsdropClientClassID.Name = "tsdropClientClassID";
            this.tsdropClientClassID.Size = new System.Drawing.Size(121, 25);
            this.tsdropClientClassID.DropDownClosed += new System.EventHandler(this.tsdropClientClassID_DropDownClosed);
            // 
            // tstxtClientKey
            // 
            this.tstxtClientKey.Name = "tstxtClientKey";
            this.tstxtClientKey.Size = new System.Drawing.Size(100, 25);
            // 
            // tpClientLinkman
            // 
            this.tpClientLinkman.Controls.Add(this.PagerClientLinkman);
            this.tpClientLinkman.Controls.Add(this.gvClientLinkman);
            this.tpClientLinkman.Controls.Add(this.bvClientLinkman);
            this.tpClientLinkman.Location = new System.Drawing.Point(4, 21);
            this.tpClientLinkman.Name = "tpClientLinkman";
            this.tpClientLinkman.Size = new System.Drawing.Size(985, 538);
            this.tpClientLinkman.TabIndex = 3;
            this.tpClientLinkman.Text = "联系人";
            this.tpClientLinkman.UseVisualStyleBackColor = true;
            // 
            // PagerClientLinkman
            // 
            this.PagerClientLinkman.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagerClientLinkman.Location = new System.Drawing.Point(0, 511);
            this.PagerClientLinkman.Name = "PagerClientLinkman";
            this.PagerClientLinkman.PageIndex = 1;
            this.PagerClientLinkman.PageSize = 20;
            this.PagerClientLinkman.RecordCount = 0;
            this.PagerClientLinkman.Size = new System.Drawing.Size(985, 27);
            this.PagerClientLinkman.TabIndex = 5;
            this.PagerClientLinkman.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagerClientLinkman_PageChanged);
            // 
            // gvClientLinkman
            // 
            this.gvClientLinkman.AllowUserToAddRows = false;
            this.gvClientLinkman.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvClientLinkman.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvClientLinkman.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lclmcbxClientLinkmanID,
            this.lclmtxtClientLinkmanID,
            this.lclmtxtClientID,
            this.lclmtxtClient_Name,
            this.lclmtxtName,
            this.lclmtxtClientLinkmanClassID,
            this.lclmtxtClientLinkmanClass_Name,
            this.lclmtxtSex,
            this.lclmtxtDepartman,
            this.lclmtxtJob,
            this.lclmtxtMobile,
            this.lclmtxtQQ,
            this.lclmtxtMemberID,
            this.lclmtxtMember_Name});
            this.gvClientLinkman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvClientLinkman.Location = new System.Drawing.Point(0, 25);
            this.gvClientLinkman.Name = "gvClientLinkman";
            this.gvClientLinkman.RowTemplate.Height = 23;
            this.gvClientLinkman.Size = new System.Drawing.Size(985, 513);
            this.gvClientLinkman.TabIndex = 4;
            this.gvClientLinkman.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvClientLinkman_CellMouseDown);
            this.gvClientLinkman.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvClientLinkman_RowPostPaint);
            // 
            // lclmcbxClientLinkmanID
            // 
            this.lclmcbxClientLinkmanID.HeaderText = "√";
            this.lclmcbxClientLinkmanID.Name = "lclmcbxClientLinkmanID";
            // 
            // lclmtxtClientLinkmanID
            // 
            this.lclmtxtClientLinkmanID.DataPropertyName = "ClientLinkmanID";
            this.lclmtxtClientLinkmanID.HeaderText = "ID";
            this.lclmtxtClientLinkmanID.Name = "lclmtxtClientLinkmanID";
            this.lclmtxtClientLinkmanID.ReadOnly = true;
            // 
            // lclmtxtClientID
            // 
            this.lclmtxtClientID.DataPropertyName = "ClientID";
            this.lclmtxtClientID.HeaderText = "2";
            this.lclmtxtClientID.Name = "lclmtxtClientID";
            this.lclmtxtClientID.ReadOnly = true;
            this.lclmtxtClientID.Visible = false;
            // 
            // lclmtxtClient_Name
            // 
            this.lclmtxtClient_Name.DataPropertyName = "Client_Name";
            this.lclmtxtClient_Name.HeaderText = "客户";
            this.lclmtxtClient_Name.Name = "lclmtxtClient_Name";
            this.lclmtxtClient_Name.ReadOnly = true;
            // 
            // lclmtxtName
            // 
            this.lclmtxtName.DataPropertyName = "Name";
            this.lclmtxtName.HeaderText = "姓名";
            this.lclmtxtName.Name = "lclmtxtName";
            this.lclmtxtName.ReadOnly = true;
            // 
            // lclmtxtClientLinkmanClassID
            // 
            this.lclmtxtClientLinkmanClassID.DataPropertyName = "ClientLinkmanClassID";
            this.lclmtxtClientLinkmanClassID.HeaderText = "5";
            this.lclmtxtClientLinkmanClassID.Name = "lclmtxtClientLinkmanClassID";
            this.lclmtxtClientLinkmanClassID.ReadOnly = true;
            this.lclmtxtClientLinkmanClassID.Visible = false;
            // 
            // lclmtxtClientLinkmanClass_Name
            // 
            this.lclmtxtClientLinkmanClass_Name.DataPropertyName = "ClientLinkmanClass_Name";
            this.lclmtxtClientLinkmanClass_Name.HeaderText = "分类";
            this.lclmtxtClientLinkmanClass_Name.Name = "lclmtxtClientLinkmanClass_Name";
            this.lclmtxtClientLinkmanClass_Name.ReadOnly = true;
            // 
            // lclmtxtSex
            // 
            this.lclmtxtSex.DataPropertyName = "Sex";
            this.lclmtxtSex.HeaderText = "性别";
            this.lclmtxtSex.Name = "lclmtxtSex";
            this.lclmtxtSex.ReadOnly = true;
            // 
            // lclmtxtDepartman
            // 
            this.lclmtxtDepartman.DataPropertyName = "Departman";
            this.lclmtxtDepartman.HeaderText = "部门";
            this.lclmtxtDepartman.Name = "lclmtxtDepartman";
            this.lclmtxtDepartman.ReadOnly = true;
            this.lclmtxtDepartman.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lclmtxtJob
            // 
            this.lclmtxtJob.DataPropertyName = "Job";
            this.lclmtxtJob.HeaderText = "岗位";
            this.lclmtxtJob.Name = "lclmtxtJob";
            this.lclmtxtJob.ReadOnly = true;
            // 
            // lclmtxtMobile
            // 
            this.lclmtxtMobile.DataPropertyName = "Mobile";
            this.lclmtxtMobile.HeaderText = "手机";
            this.lclmtxtMobile.Name = "lclmtxtMobile";
            this.lclmtxtMobile.ReadOnly = true;
            // 
            // lclmtxtQQ
            // 
            this.lclmtxtQQ.DataPropertyName = "QQ";
            this.lclmtxtQQ.HeaderText = "QQ";
            this.lclmtxtQQ.Name = "lclmtxtQQ";
            this.lclmtxtQQ.ReadOnly = true;
            // 
            // lclmtxtMemberID
            // 
            this.lclmtxtMemberID.DataPropertyName = "MemberID";
            this.lclmtxtMemberID.HeaderText = "12";
            this.lclmtxtMemberID.Name = "lclmtxtMemberID";
            this.lclmtxtMemberID.ReadOnly = true;
            this.lclmtxtMemberID.Visible = false;
            // 
            // lclmtxtMember_Name
            // 
            this.lclmtxtMember_Name.DataPropertyName = "Member_Name";
            this.lclmtxtMember_Name.HeaderText = "员工";
            this.lclmtxtMember_Name.Name = "lclmtxtMember_Name";
            this.lclmtxtMember_Name.ReadOnly = true;
            // 
            // bvClientLinkman
            // 
            this.bvClientLinkman.AddNewItem = null;
            this.bvClientLinkman.CountItem = this.toolStripLabel1;
            this.bvClientLinkman.DeleteItem = null;
            this.bvClientLinkman.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.tsClientLinkmanAdd,
            this.toolStripSeparator3,
            this.tsClientLinkmanDel,
            this.tsdropClientLinkmanClassID,
            this.tstxtClientLinkmanKey,
            this.tsbtnClientLinkmanGo,
            this.tsClientLinkmanDelClientID,
            this.tsClientLinkmanDelMemberID});
            this.bvClientLinkman.Location = new System.Drawing.Point(0, 0);
            this.bvClientLinkman.MoveFirstItem = this.toolStripButton1;
            this.bvClientLinkman.MoveLastItem = this.toolStripButton4;
            this.bvClientLinkman.MoveNextItem = this.toolStripButton3;
            this.bvClientLinkman.MovePreviousItem = this.toolStripButton2;
            this.bvClientLinkman.Name = "bvClientLinkman";
            this.bvClientLinkman.PositionItem = this.toolStripTextBox1;
            this.bvClientLinkman.Size = new System.Drawing.Size(985, 25);
            this.bvClientLinkman.TabIndex = 3;
            this.bvClientLinkman.Text = "bindingNavigator1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Text = "/ {0}";
            this.toolStripLabel1.ToolTipText = "总项数";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "位置";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "当前位置";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdropClientLinkmanClassID
            // 
            this.tsdropClientLinkmanClassID.Name = "tsdropClientLinkmanClassID";
            this.tsdropClientLinkmanClassID.Size = new System.Drawing.Size(121, 25);
            this.tsdropClientLinkmanClassID.DropDownClosed += new System.EventHandler(this.tsdropClientLinkmanClassID_DropDownClosed);
            // 
            // tstxtClientLinkmanKey
            // 
            this.tstxtClientLinkmanKey.Name = "tstxtClientLinkmanKey";
            this.tstxtClientLinkmanKey.Size = new System.Drawing.Size(100, 25);
            // 
            // tpProduct
            // 
            this.tpProduct.Controls.Add(this.PagerProduct);
            this.tpProduct.Controls.Add(this.gvProduct);
            this.tpProduct.Controls.Add(this.bvProduct);
            this.tpProduct.Location = new System.Drawing.Point(4, 21);
            this.tpProduct.Name = "tpProduct";
            this.tpProduct.Size = new System.Drawing.Size(985, 538);
            this.tpProduct.TabIndex = 7;
            this.tpProduct.Text = "产品管理";
            this.tpProduct.UseVisualStyleBackColor = true;
            // 
            // PagerProduct
            // 
            this.PagerProduct.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagerProduct.Location = new System.Drawing.Point(0, 512);
            this.PagerProduct.Name = "PagerProduct";
            this.PagerProduct.PageIndex = 1;
            this.PagerProduct.PageSize = 20;
            this.PagerProduct.RecordCount = 0;
            this.PagerProduct.Size = new System.Drawing.Size(985, 26);
            this.PagerProduct.TabIndex = 5;
            this.PagerProduct.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagerProduct_PageChanged);
            // 
            // gvProduct
            // 
            this.gvProduct.AllowUserToAddRows = false;
            this.gvProduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lpcbxProductID,
            this.lptxtProductID,
            this.lptxtClassID,
            this.lptxtProductClass_Name,
            this.lptxtName,
            this.lptxtNum,
            this.lptxtMarketPrice,
            this.lptxtUnit,
            this.lptxtStorage,
            this.lptxtStatus});
            this.gvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvProduct.Location = new System.Drawing.Point(0, 25);
            this.gvProduct.Name = "gvProduct";
            this.gvProduct.RowTemplate.Height = 23;
            this.gvProduct.Size = new System.Drawing.Size(985, 513);
            this.gvProduct.TabIndex = 4;
            this.gvProduct.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvProduct_CellMouseDown);
            this.gvProduct.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvProduct_RowPostPaint);
            // 
            // lpcbxProductID
            // 
            this.lpcbxProductID.HeaderText = "√";
            this.lpcbxProductID.Name = "lpcbxProductID";
            // 
            // lptxtProductID
            // 
            this.lptxtProductID.DataPropertyName = "ProductID";
            this.lptxtProductID.HeaderText = "ID";
            this.lptxtProductID.Name = "lptxtProductID";
            this.lptxtProductID.ReadOnly = true;
            // 
            // lptxtClassID
            // 
            this.lptxtClassID.DataPropertyName = "ClassID";
            this.lptxtClassID.HeaderText = "2";
            this.lptxtClassID.Name = "lptxtClassID";
            this.lptxtClassID.ReadOnly = true;
            this.lptxtClassID.Visible = false;
            // 
            // lptxtProductClass_Name
            // 
            this.lptxtProductClass_Name.DataPropertyName = "ProductClass_Name";
            this.lptxtProductClass_Name.HeaderText = "分类";
            this.lptxtProductClass_Name.Name = "lptxtProductClass_Name";
            this.lptxtProductClass_Name.ReadOnly = true;
            // 
            // lptxtName
            // 
            this.lptxtName.DataPropertyName = "Name";
            this.lptxtName.HeaderText = "名称";
            this.lptxtName.Name = "lptxtName";
            this.lptxtName.ReadOnly = true;
            // 
            // lptxtNum
            // 
            this.lptxtNum.DataPropertyName = "Num";
            this.lptxtNum.HeaderText = "型号";
            this.lptxtNum.Name = "lptxtNum";
            this.lptxtNum.ReadOnly = true;
            this.lptxtNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lptxtMarketPrice
            // 
            this.lptxtMarketPrice.DataPropertyName = "MarketPrice";
            this.lptxtMarketPrice.HeaderText = "市场价";
            this.lptxtMarketPrice.Name = "lptxtMarketPrice";
            this.lptxtMarketPrice.ReadOnly = true;
            this.lptxtMarketPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lptxtUnit
            // 
            this.lptxtUnit.DataPropertyName = "Unit";
            this.lptxtUnit.HeaderText = "单位";
            this.lptxtUnit.Name = "lptxtUnit";
            this.lptxtUnit.ReadOnly = true;
            // 
            // lptxtStorage
            // 
            this.lptxtStorage.DataPropertyName = "Storage";
            this.lptxtStorage.HeaderText = "库存";
            this.lptxtStorage.Name = "lptxtStorage";
            this.lptxtStorage.ReadOnly = true;
            // 
            // lptxtStatus
            // 
            this.lptxtStatus.DataPropertyName = "Status";
            this.lptxtStatus.HeaderText = "状态";
            this.lptxtStatus.Name = "lptxtStatus";
            this.lptxtStatus.ReadOnly = true;
            // 
            // bvProduct
            // 
            this.bvProduct.AddNewItem = null;
            this.bvProduct.CountItem = this.toolStripLabel2;
            this.bvProduct.DeleteItem = null;
            this.bvProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator4,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator5,
            this.toolStripButton7,
            this.toolStripButton8,
            this.tsbtnProductAdd,
            this.toolStripSeparator6,
            this.tsbtnProductDel,
            this.tsdropClassID,
            this.tstxtProductKey,
            this.tsbtnProductGo,
            this.tsbtnProductDelOrderID});
            this.bvProduct.Location = new System.Drawing.Point(0, 0);
            this.bvProduct.MoveFirstItem = this.toolStripButton5;
            this.bvProduct.MoveLastItem = this.toolStripButton8;
            this.bvProduct.MoveNextItem = this.toolStripButton7;
            this.bvProduct.MovePreviousItem = this.toolStripButton6;
            this.bvProduct.Name = "bvProduct";
            this.bvProduct.PositionItem = this.toolStripTextBox2;
            this.bvProduct.Size = new System.Drawing.Size(985, 25);
            this.bvProduct.TabIndex = 3;
            this.bvProduct.Text = "bindingNavigator1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel2.Text = "/ {0}";
            this.toolStripLabel2.ToolTipText = "总项数";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "位置";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "当前位置";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdropClassID
            // 
            this.tsdropClassID.Name = "tsdropClassID";
            this.tsdropClassID.Size = new System.Drawing.Size(121, 25);
            this.tsdropClassID.DropDownClosed += new System.EventHandler(this.tsdropClassID_DropDownClosed);
            // 
            // tstxtProductKey
            // 
            this.tstxtProductKey.Name = "tstxtProductKey";
            this.tstxtProductKey.Size = new System.Drawing.Size(100, 25);
            // 
            // tpOrder
            // 
            this.tpOrder.Controls.Add(this.PagerOrder);
            this.tpOrder.Controls.Add(this.gvOrder);
            this.tpOrder.Controls.Add(this.bvOrder);
            this.tpOrder.Location = new System.Drawing.Point(4, 21);
            this.tpOrder.Name = "tpOrder";
            this.tpOrder.Size = new System.Drawing.Size(985, 538);
            this.tpOrder.TabIndex = 1;
            this.tpOrder.Text = "订单管理";
            this.tpOrder.UseVisualStyleBackColor = true;
            // 
            // PagerOrder
            // 
            this.PagerOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagerOrder.Location = new System.Drawing.Point(0, 512);
            this.PagerOrder.Name = "PagerOrder";
            this.PagerOrder.PageIndex = 1;
            this.PagerOrder.PageSize = 20;
            this.PagerOrder.RecordCount = 0;
            this.PagerOrder.Size = new System.Drawing.Size(985, 26);
            this.PagerOrder.TabIndex = 8;
            this.PagerOrder.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagerOrder_PageChanged);
            // 
            // gvOrder
            // 
            this.gvOrder.AllowUserToAddRows = false;
            this.gvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.locbxOrderID,
            this.lotxtOrderID,
            this.lotxtOrderNo,
            this.lotxtClientLinkmanID,
            this.lotxtClientLinkman_Name,
            this.lotxtOrderDate,
            this.lotxtShipDate,
            this.lotxtReceiverDate,
            this.lotxtTotalPrice,
            this.lotxtShipNo,
            this.lotxtMemberID,
            this.lotxtMember_Name,
            this.lotxtStep});
            this.gvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvOrder.Location = new System.Drawing.Point(0, 25);
            this.gvOrder.Name = "gvOrder";
            this.gvOrder.RowTemplate.Height = 23;
            this.gvOrder.Size = new System.Drawing.Size(985, 513);
            this.gvOrder.TabIndex = 7;
            this.gvOrder.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvOrder_CellMouseDown);
            this.gvOrder.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvOrder_RowPostPaint);
            // 
            // locbxOrderID
            // 
            this.locbxOrderID.HeaderText = "√";
            this.locbxOrderID.Name = "locbxOrderID";
            // 
            // lotxtOrderID
            // 
            this.lotxtOrderID.DataPropertyName = "OrderID";
            this.lotxtOrderID.HeaderText = "ID";
            this.lotxtOrderID.Name = "lotxtOrderID";
            this.lotxtOrderID.ReadOnly = true;
            // 
            // lotxtOrderNo
            // 
            this.lotxtOrderNo.DataPropertyName = "OrderNo";
            this.lotxtOrderNo.HeaderText = "订单号";
            this.lotxtOrderNo.Name = "lotxtOrderNo";
            this.lotxtOrderNo.ReadOnly = true;
            // 
            // lotxtClientLinkmanID
            // 
            this.lotxtClientLinkmanID.DataPropertyName = "ClientLinkmanID";
            this.lotxtClientLinkmanID.HeaderText = "3";
            this.lotxtClientLinkmanID.Name = "lotxtClientLinkmanID";
            this.lotxtClientLinkmanID.ReadOnly = true;
            this.lotxtClientLinkmanID.Visible = false;
            // 
            // lotxtClientLinkman_Name
            // 
            this.lotxtClientLinkman_Name.DataPropertyName = "ClientLinkman_Name";
            this.lotxtClientLinkman_Name.HeaderText = "联系人";
            this.lotxtClientLinkman_Name.Name = "lotxtClientLinkman_Name";
            this.lotxtClientLinkman_Name.ReadOnly = true;
            // 
            // lotxtOrderDate
            // 
            this.lotxtOrderDate.DataPropertyName = "OrderDate";
            this.lotxtOrderDate.HeaderText = "下单日期";
            this.lotxtOrderDate.Name = "lotxtOrderDate";
            this.lotxtOrderDate.ReadOnly = true;
            this.lotxtOrderDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lotxtShipDate
            // 
            this.lotxtShipDate.DataPropertyName = "ShipDate";
            this.lotxtShipDate.HeaderText = "发货时间";
            this.lotxtShipDate.Name = "lotxtShipDate";
            this.lotxtShipDate.ReadOnly = true;
            this.lotxtShipDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lotxtReceiverDate
            // 
            this.lotxtReceiverDate.DataPropertyName = "ReceiverDate";
            this.lotxtReceiverDate.HeaderText = "到货时间";
            this.lotxtReceiverDate.Name = "lotxtReceiverDate";
            this.lotxtReceiverDate.ReadOnly = true;
            // 
            // lotxtTotalPrice
            // 
            this.lotxtTotalPrice.DataPropertyName = "TotalPrice";
            this.lotxtTotalPrice.HeaderText = "总价";
            this.lotxtTotalPrice.Name = "lotxtTotalPrice";
            this.lotxtTotalPrice.ReadOnly = true;
            // 
            // lotxtShipNo
            // 
            this.lotxtShipNo.DataPropertyName = "ShipNo";
            this.lotxtShipNo.HeaderText = "物流单";
            this.lotxtShipNo.Name = "lotxtShipNo";
            this.lotxtShipNo.ReadOnly = true;
            // 
            // lotxtMemberID
            // 
            this.lotxtMemberID.DataPropertyName = "MemberID";
            this.lotxtMemberID.HeaderText = "10";
            this.lotxtMemberID.Name = "lotxtMemberID";
            this.lotxtMemberID.ReadOnly = true;
            this.lotxtMemberID.Visible = false;
            // 
            // lotxtMember_Name
            // 
            this.lotxtMember_Name.DataPropertyName = "Member_Name";
            this.lotxtMember_Name.HeaderText = "员工";
            this.lotxtMember_Name.Name = "lotxtMember_Name";
            this.lotxtMember_Name.ReadOnly = true;
            // 
            // lotxtStep
            // 
            this.lotxtStep.DataPropertyName = "Step";
            this.lotxtStep.HeaderText = "状态";
            this.lotxtStep.Name = "lotxtStep";
            this.lotxtStep.ReadOnly = true;
            // 
            // bvOrder
            // 
            this.bvOrder.AddNewItem = null;
            this.bvOrder.CountItem = this.toolStripLabel3;
            this.bvOrder.DeleteItem = null;
            this.bvOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator7,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator8,
            this.toolStripButton11,
            this.toolStripButton12,
            this.tsbtnOderAdd,
            this.toolStripSeparator9,
            this.tsbtnOrderDel,
            this.tstxtOrderKey,
            this.tsbtnOrderGo,
            this.tsbtnOrderDelMemberID,
            this.tsbtnOrderDelClientLinkmanID});
            this.bvOrder.Location = new System.Drawing.Point(0, 0);
            this.bvOrder.MoveFirstItem = this.toolStripButton9;
            this.bvOrder.MoveLastItem = this.toolStripButton12;
            this.bvOrder.MoveNextItem = this.toolStripButton11;
            this.bvOrder.MovePreviousItem = this.toolStripButton10;
            this.bvOrder.Name = "bvOrder";
            this.bvOrder.PositionItem = this.toolStripTextBox3;
            this.bvOrder.Size = new System.Drawing.Size(985, 25);
            this.bvOrder.TabIndex = 6;
            this.bvOrder.Text = "bindingNavigator1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel3.Text = "/ {0}";
            this.toolStripLabel3.ToolTipText = "总项数";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "位置";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "当前位置";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tstxtOrderKey
            // 
            this.tstxtOrderKey.Name = "tstxtOrderKey";
            this.tstxtOrderKey.Size = new System.Drawing.Size(100, 25);
            // 
            // tpSMSReveived
            // 
            this.tpSMSReveived.Controls.Add(this.PagersmsReveived);
            this.tpSMSReveived.Controls.Add(this.gvsmsReveived);
            this.tpSMSReveived.Controls.Add(this.bvsmsReveived);
            this.tpSMSReveived.Location = new System.Drawing.Point(4, 21);
            this.tpSMSReveived.Name = "tpSMSReveived";
            this.tpSMSReveived.Size = new System.Drawing.Size(985, 538);
            this.tpSMSReveived.TabIndex = 4;
            this.tpSMSReveived.Text = "收取短信记录";
            this.tpSMSReveived.UseVisualStyleBackColor = true;
            // 
            // PagersmsReveived
            // 
            this.PagersmsReveived.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagersmsReveived.Location = new System.Drawing.Point(0, 512);
            this.PagersmsReveived.Name = "PagersmsReveived";
            this.PagersmsReveived.PageIndex = 1;
            this.PagersmsReveived.PageSize = 20;
            this.PagersmsReveived.RecordCount = 0;
            this.PagersmsReveived.Size = new System.Drawing.Size(985, 26);
            this.PagersmsReveived.TabIndex = 8;
            this.PagersmsReveived.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagersmsReveived_PageChanged);
            // 
            // gvsmsReveived
            // 
            this.gvsmsReveived.AllowUserToAddRows = false;
            this.gvsmsReveived.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvsmsReveived.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvsmsReveived.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lsrcbxsmsReveivedID,
            this.lsrtxtsmsReveivedID,
            this.lsrtxtTel,
            this.lsrtxtContent,
            this.lsrtxtRevDate,
            this.lsrtxtReadDate,
            this.lsrtxtMemberID,
            this.lsrtxtMember_Name,
            this.lsrtxtClientLinkmanID,
            this.lsrtxtClientLinkman_Name,
            this.lsrtxtOrderID,
            this.lsrtxtOrder_OrderNo,
            this.lsrtxtStatus,
            this.lsrtxtPort});
            this.gvsmsReveived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvsmsReveived.Location = new System.Drawing.Point(0, 25);
            this.gvsmsReveived.Name = "gvsmsReveived";
            this.gvsmsReveived.RowTemplate.Height = 23;
            this.gvsmsReveived.Size = new System.Drawing.Size(985, 513);
            this.gvsmsReveived.TabIndex = 7;
            this.gvsmsReveived.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvsmsReveived_CellMouseDown);
            this.gvsmsReveived.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvsmsReveived_RowPostPaint);
            this.gvsmsReveived.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gvsmsReveived_MouseDoubleClick);
            // 
            // lsrcbxsmsReveivedID
            // 
            this.lsrcbxsmsReveivedID.HeaderText = "√";
            this.lsrcbxsmsReveivedID.Name = "lsrcbxsmsReveivedID";
            // 
            // lsrtxtsmsReveivedID
            // 
            this.lsrtxtsmsReveivedID.DataPropertyName = "smsReveivedID";
            this.lsrtxtsmsReveivedID.HeaderText = "ID";
            this.lsrtxtsmsReveivedID.Name = "lsrtxtsmsReveivedID";
            this.lsrtxtsmsReveivedID.ReadOnly = true;
            // 
            // lsrtxtTel
            // 
            this.lsrtxtTel.DataPropertyName = "Tel";
            this.lsrtxtTel.HeaderText = "号码";
            this.lsrtxtTel.Name = "lsrtxtTel";
            this.lsrtxtTel.ReadOnly = true;
            // 
            // lsrtxtContent
            // 
            this.lsrtxtContent.DataPropertyName = "Content";
            this.lsrtxtContent.HeaderText = "内容";
            this.lsrtxtContent.Name = "lsrtxtContent";
            this.lsrtxtContent.ReadOnly = true;
            // 
            // lsrtxtRevDate
            // 
            this.lsrtxtRevDate.DataPropertyName = "RevDate";
            this.lsrtxtRevDate.HeaderText = "接收时间";
            this.lsrtxtRevDate.Name = "lsrtxtRevDate";
            this.lsrtxtRevDate.ReadOnly = true;
            this.lsrtxtRevDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lsrtxtReadDate
            // 
            this.lsrtxtReadDate.DataPropertyName = "ReadDate";
            this.lsrtxtReadDate.HeaderText = "读取时间";
            this.lsrtxtReadDate.Name = "lsrtxtReadDate";
            this.lsrtxtReadDate.ReadOnly = true;
            this.lsrtxtReadDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lsrtxtMemberID
            // 
            this.lsrtxtMemberID.DataPropertyName = "MemberID";
            this.lsrtxtMemberID.HeaderText = "6";
            this.lsrtxtMemberID.Name = "lsrtxtMemberID";
            this.lsrtxtMemberID.ReadOnly = true;
            this.lsrtxtMemberID.Visible = false;
            // 
            // lsrtxtMember_Name
            // 
            this.lsrtxtMember_Name.DataPropertyName = "Member_Name";
            this.lsrtxtMember_Name.HeaderText = "员工";
            this.lsrtxtMember_Name.Name = "lsrtxtMember_Name";
            this.lsrtxtMember_Name.ReadOnly = true;
            // 
            // lsrtxtClientLinkmanID
            // 
            this.lsrtxtClientLinkmanID.DataPropertyName = "ClientLinkmanID";
            this.lsrtxtClientLinkmanID.HeaderText = "8";
            this.lsrtxtClientLinkmanID.Name = "lsrtxtClientLinkmanID";
            this.lsrtxtClientLinkmanID.ReadOnly = true;
            this.lsrtxtClientLinkmanID.Visible = false;
            // 
            // lsrtxtClientLinkman_Name
            // 
            this.lsrtxtClientLinkman_Name.DataPropertyName = "ClientLinkman_Name";
            this.lsrtxtClientLinkman_Name.HeaderText = "联系人";
            this.lsrtxtClientLinkman_Name.Name = "lsrtxtClientLinkman_Name";
            this.lsrtxtClientLinkman_Name.ReadOnly = true;
            // 
            // lsrtxtOrderID
            // 
            this.lsrtxtOrderID.DataPropertyName = "OrderID";
            this.lsrtxtOrderID.HeaderText = "10";
            this.lsrtxtOrderID.Name = "lsrtxtOrderID";
            this.lsrtxtOrderID.ReadOnly = true;
            this.lsrtxtOrderID.Visible = false;
            // 
            // lsrtxtOrder_OrderNo
            // 
            this.lsrtxtOrder_OrderNo.DataPropertyName = "Order_OrderNo";
            this.lsrtxtOrder_OrderNo.HeaderText = "订单";
            this.lsrtxtOrder_OrderNo.Name = "lsrtxtOrder_OrderNo";
            this.lsrtxtOrder_OrderNo.ReadOnly = true;
            // 
            // lsrtxtStatus
            // 
            this.lsrtxtStatus.DataPropertyName = "Status";
            this.lsrtxtStatus.HeaderText = "状态";
            this.lsrtxtStatus.Name = "lsrtxtStatus";
            this.lsrtxtStatus.ReadOnly = true;
            // 
            // lsrtxtPort
            // 
            this.lsrtxtPort.DataPropertyName = "Port";
            this.lsrtxtPort.HeaderText = "设备";
            this.lsrtxtPort.Name = "lsrtxtPort";
            this.lsrtxtPort.ReadOnly = true;
            // 
            // bvsmsReveived
            // 
            this.bvsmsReveived.AddNewItem = null;
            this.bvsmsReveived.CountItem = this.toolStripLabel4;
            this.bvsmsReveived.DeleteItem = null;
            this.bvsmsReveived.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripSeparator10,
            this.toolStripTextBox5,
            this.toolStripLabel4,
            this.toolStripSeparator11,
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripSeparator12,
            this.tsbtnsmsReveivedDelReal,
            this.tsbtnsmsReveivedDel,
            this.tsdropsmsReveivedStatus,
            this.tstxtsmsReveivedKey,
            this.tssmsReveivedGo,
            this.tsbtnsmsReveivedAdvSearch,
            this.tsbtnsmsReveivedDelClientLinkmanID,
            this.tsbtnsmsReveivedDelMemberID,
            this.tsbtnsmsReveivedDelOrderID,
            this.tsbtnsmsReveivedClose,
            this.tsbtnsmsReveivedDelClientLinkmanClassID});
            this.bvsmsReveived.Location = new System.Drawing.Point(0, 0);
            this.bvsmsReveived.MoveFirstItem = this.toolStripButton17;
            this.bvsmsReveived.MoveLastItem = this.toolStripButton20;
            this.bvsmsReveived.MoveNextItem = this.toolStripButton19;
            this.bvsmsReveived.MovePreviousItem = this.toolStripButton18;
            this.bvsmsReveived.Name = "bvsmsReveived";
            this.bvsmsReveived.PositionItem = this.toolStripTextBox5;
            this.bvsmsReveived.Size = new System.Drawing.Size(985, 25);
            this.bvsmsReveived.TabIndex = 6;
            this.bvsmsReveived.Text = "bindingNavigator1";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel4.Text = "/ {0}";
            this.toolStripLabel4.ToolTipText = "总项数";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.AccessibleName = "位置";
            this.toolStripTextBox5.AutoSize = false;
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox5.Text = "0";
            this.toolStripTextBox5.ToolTipText = "当前位置";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdropsmsReveivedStatus
            // 
            this.tsdropsmsReveivedStatus.Items.AddRange(new object[] {
            "全部",
            "未读",
            "已读"});
            this.tsdropsmsReveivedStatus.Name = "tsdropsmsReveivedStatus";
            this.tsdropsmsReveivedStatus.Size = new System.Drawing.Size(121, 25);
            this.tsdropsmsReveivedStatus.DropDownClosed += new System.EventHandler(this.tsdropsmsReveivedStatus_DropDownClosed);
            // 
            // tstxtsmsReveivedKey
            // 
            this.tstxtsmsReveivedKey.Name = "tstxtsmsReveivedKey";
            this.tstxtsmsReveivedKey.Size = new System.Drawing.Size(100, 25);
            // 
            // tpSMSSend
            // 
            this.tpSMSSend.Controls.Add(this.gvsmsSend);
            this.tpSMSSend.Controls.Add(this.bvsmsSend);
            this.tpSMSSend.Controls.Add(this.PagersmsSend);
            this.tpSMSSend.Location = new System.Drawing.Point(4, 21);
            this.tpSMSSend.Name = "tpSMSSend";
            this.tpSMSSend.Size = new System.Drawing.Size(985, 538);
            this.tpSMSSend.TabIndex = 5;
            this.tpSMSSend.Text = "发送短信记录";
            this.tpSMSSend.UseVisualStyleBackColor = true;
            // 
            // gvsmsSend
            // 
            this.gvsmsSend.AllowUserToAddRows = false;
            this.gvsmsSend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvsmsSend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvsmsSend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lsscbxsmsSendID,
            this.lsstxtsmsSendID,
            this.lsstxtTel,
            this.lsstxtContent,
            this.lsstxtPort,
            this.lsstxtAddDate,
            this.lsstxtSendDate,
            this.lsstxtMemberID,
            this.lsstxtMember_Name,
            this.lsstxtClientLinkmanID,
            this.lsstxtClientLinkman_Name,
            this.lsstxtOrderID,
            this.lsstxtOrder_OrderNo,
            this.lsstxtStatus});
            this.gvsmsSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvsmsSend.Location = new System.Drawing.Point(0, 25);
            this.gvsmsSend.Name = "gvsmsSend";
            this.gvsmsSend.RowTemplate.Height = 23;
            this.gvsmsSend.Size = new System.Drawing.Size(985, 487);
            this.gvsmsSend.TabIndex = 9;
            this.gvsmsSend.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvsmsSend_CellMouseDown);
            this.gvsmsSend.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvsmsSend_RowPostPaint);
            this.gvsmsSend.DoubleClick += new System.EventHandler(this.gvsmsSend_DoubleClick);
            // 
            // lsscbxsmsSendID
            // 
            this.lsscbxsmsSendID.HeaderText = "√";
            this.lsscbxsmsSendID.Name = "lsscbxsmsSendID";
            // 
            // lsstxtsmsSendID
            // 
            this.lsstxtsmsSendID.DataPropertyName = "smsSendID";
            this.lsstxtsmsSendID.HeaderText = "ID";
            this.lsstxtsmsSendID.Name = "lsstxtsmsSendID";
            this.lsstxtsmsSendID.ReadOnly = true;
            // 
            // lsstxtTel
            // 
            this.lsstxtTel.DataPropertyName = "Tel";
            this.lsstxtTel.HeaderText = "号码";
            this.lsstxtTel.Name = "lsstxtTel";
            this.lsstxtTel.ReadOnly = true;
            // 
            // lsstxtContent
            // 
            this.lsstxtContent.DataPropertyName = "Content";
            this.lsstxtContent.HeaderText = "内容";
            this.lsstxtContent.Name = "lsstxtContent";
            this.lsstxtContent.ReadOnly = true;
            // 
            // lsstxtPort
            // 
            this.lsstxtPort.DataPropertyName = "Port";
            this.lsstxtPort.HeaderText = "设备";
            this.lsstxtPort.Name = "lsstxtPort";
            this.lsstxtPort.ReadOnly = true;
            // 
            // lsstxtAddDate
            // 
            this.lsstxtAddDate.DataPropertyName = "AddDate";
            this.lsstxtAddDate.HeaderText = "提交";
            this.lsstxtAddDate.Name = "lsstxtAddDate";
            this.lsstxtAddDate.ReadOnly = true;
            this.lsstxtAddDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lsstxtSendDate
            // 
            this.lsstxtSendDate.DataPropertyName = "SendDate";
            this.lsstxtSendDate.HeaderText = "发送";
            this.lsstxtSendDate.Name = "lsstxtSendDate";
            this.lsstxtSendDate.ReadOnly = true;
            this.lsstxtSendDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lsstxtMemberID
            // 
            this.lsstxtMemberID.DataPropertyName = "MemberID";
            this.lsstxtMemberID.HeaderText = "7";
            this.lsstxtMemberID.Name = "lsstxtMemberID";
            this.lsstxtMemberID.ReadOnly = true;
            this.lsstxtMemberID.Visible = false;
            // 
            // lsstxtMember_Name
            // 
            this.lsstxtMember_Name.DataPropertyName = "Member_Name";
            this.lsstxtMember_Name.HeaderText = "员工";
            this.lsstxtMember_Name.Name = "lsstxtMember_Name";
            this.lsstxtMember_Name.ReadOnly = true;
            // 
            // lsstxtClientLinkmanID
            // 
            this.lsstxtClientLinkmanID.DataPropertyName = "ClientLinkmanID";
            this.lsstxtClientLinkmanID.HeaderText = "9";
            this.lsstxtClientLinkmanID.Name = "lsstxtClientLinkmanID";
            this.lsstxtClientLinkmanID.ReadOnly = true;
            this.lsstxtClientLinkmanID.Visible = false;
            // 
            // lsstxtClientLinkman_Name
            // 
            this.lsstxtClientLinkman_Name.DataPropertyName = "ClientLinkman_Name";
            this.lsstxtClientLinkman_Name.HeaderText = "联系人";
            this.lsstxtClientLinkman_Name.Name = "lsstxtClientLinkman_Name";
            this.lsstxtClientLinkman_Name.ReadOnly = true;
            // 
            // lsstxtOrderID
            // 
            this.lsstxtOrderID.DataPropertyName = "OrderID";
            this.lsstxtOrderID.HeaderText = "11";
            this.lsstxtOrderID.Name = "lsstxtOrderID";
            this.lsstxtOrderID.ReadOnly = true;
            this.lsstxtOrderID.Visible = false;
            // 
            // lsstxtOrder_OrderNo
            // 
            this.lsstxtOrder_OrderNo.DataPropertyName = "Order_OrderNo";
            this.lsstxtOrder_OrderNo.HeaderText = "订单";
            this.lsstxtOrder_OrderNo.Name = "lsstxtOrder_OrderNo";
            this.lsstxtOrder_OrderNo.ReadOnly = true;
            // 
            // lsstxtStatus
            // 
            this.lsstxtStatus.DataPropertyName = "Status";
            this.lsstxtStatus.HeaderText = "状态";
            this.lsstxtStatus.Name = "lsstxtStatus";
            this.lsstxtStatus.ReadOnly = true;
            // 
            // bvsmsSend
            // 
            this.bvsmsSend.AddNewItem = null;
            this.bvsmsSend.CountItem = this.toolStripLabel5;
            this.bvsmsSend.DeleteItem = null;
            this.bvsmsSend.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator13,
            this.toolStripTextBox7,
            this.toolStripLabel5,
            this.toolStripSeparator14,
            this.toolStripButton27,
            this.toolStripButton28,
            this.tsbtnsmsSendAdd,
            this.toolStripSeparator15,
            this.tsbtnsmsSendDel,
            this.tsdropsmsSendStatus,
            this.tstxtsmsSendKey,
            this.tsbtnsmsSendGo,
            this.tssmsSendAdvSearch,
            this.tsbtnsmsSendDelOrderID,
            this.tsbtnsmsSendDelClientLinkmanID,
            this.tsbtnsmsSendDelMemberID});
            this.bvsmsSend.Location = new System.Drawing.Point(0, 0);
            this.bvsmsSend.MoveFirstItem = this.toolStripButton25;
            this.bvsmsSend.MoveLastItem = this.toolStripButton28;
            this.bvsmsSend.MoveNextItem = this.toolStripButton27;
            this.bvsmsSend.MovePreviousItem = this.toolStripButton26;
            this.bvsmsSend.Name = "bvsmsSend";
            this.bvsmsSend.PositionItem = this.toolStripTextBox7;
            this.bvsmsSend.Size = new System.Drawing.Size(985, 25);
            this.bvsmsSend.TabIndex = 6;
            this.bvsmsSend.Text = "bindingNavigator1";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel5.Text = "/ {0}";
            this.toolStripLabel5.ToolTipText = "总项数";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.AccessibleName = "位置";
            this.toolStripTextBox7.AutoSize = false;
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox7.Text = "0";
            this.toolStripTextBox7.ToolTipText = "当前位置";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdropsmsSendStatus
            // 
            this.tsdropsmsSendStatus.Items.AddRange(new object[] {
            "全部",
            "待发送",
            "队列中",
            "已发送",
            "发送失败"});
            this.tsdropsmsSendStatus.Name = "tsdropsmsSendStatus";
            this.tsdropsmsSendStatus.Size = new System.Drawing.Size(121, 25);
            this.tsdropsmsSendStatus.DropDownClosed += new System.EventHandler(this.tsdropsmsSendStatus_DropDownClosed);
            // 
            // tstxtsmsSendKey
            // 
            this.tstxtsmsSendKey.Name = "tstxtsmsSendKey";
            this.tstxtsmsSendKey.Size = new System.Drawing.Size(100, 25);
            // 
            // PagersmsSend
            // 
            this.PagersmsSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagersmsSend.Location = new System.Drawing.Point(0, 512);
            this.PagersmsSend.Name = "PagersmsSend";
            this.PagersmsSend.PageIndex = 1;
            this.PagersmsSend.PageSize = 20;
            this.PagersmsSend.RecordCount = 0;
            this.PagersmsSend.Size = new System.Drawing.Size(985, 26);
            this.PagersmsSend.TabIndex = 8;
            this.PagersmsSend.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagersmsSend_PageChanged);
            // 
            // tpSMSSendBat
            // 
            this.tpSMSSendBat.Controls.Add(this.cbxAutoAddClientLinkman);
            this.tpSMSSendBat.Controls.Add(this.btnSMSAddMemberClassID);
            this.tpSMSSendBat.Controls.Add(this.btnSMSAddClassID);
            this.tpSMSSendBat.Controls.Add(this.dropSMSMemberClassID);
            this.tpSMSSendBat.Controls.Add(this.btnSMSListClear);
            this.tpSMSSendBat.Controls.Add(this.label6);
            this.tpSMSSendBat.Controls.Add(this.label4);
            this.tpSMSSendBat.Controls.Add(this.dropSMSPort);
            this.tpSMSSendBat.Controls.Add(this.btnSMSDelList);
            this.tpSMSSendBat.Controls.Add(this.btnSMSAddList);
            this.tpSMSSendBat.Controls.Add(this.dropSMSClientLinkmanLClassID);
            this.tpSMSSendBat.Controls.Add(this.lbSMSClientLinkmanList);
            this.tpSMSSendBat.Controls.Add(this.txtSMSSendDate);
            this.tpSMSSendBat.Controls.Add(this.label2);
            this.tpSMSSendBat.Controls.Add(this.btnSMSAddTel);
            this.tpSMSSendBat.Controls.Add(this.lbSMSList);
            this.tpSMSSendBat.Controls.Add(this.btnSMSAccess);
            this.tpSMSSendBat.Controls.Add(this.btnSMSTXT);
            this.tpSMSSendBat.Controls.Add(this.btnSMSExcel);
            this.tpSMSSendBat.Controls.Add(this.txtSMSTel);
            this.tpSMSSendBat.Controls.Add(this.btnSMSSend);
            this.tpSMSSendBat.Controls.Add(this.txtSMSContent);
            this.tpSMSSendBat.Controls.Add(this.label17);
            this.tpSMSSendBat.Controls.Add(this.label1);
            this.tpSMSSendBat.Location = new System.Drawing.Point(4, 21);
            this.tpSMSSendBat.Name = "tpSMSSendBat";
            this.tpSMSSendBat.Size = new System.Drawing.Size(985, 538);
            this.tpSMSSendBat.TabIndex = 6;
            this.tpSMSSendBat.Text = "短信群发";
            this.tpSMSSendBat.UseVisualStyleBackColor = true;
            // 
            // btnSMSAddMemberClassID
            // 
            this.btnSMSAddMemberClassID.Location = new System.Drawing.Point(821, 19);
            this.btnSMSAddMemberClassID.Name = "btnSMSAddMemberClassID";
            this.btnSMSAddMemberClassID.Size = new System.Drawing.Size(26, 23);
            this.btnSMSAddMemberClassID.TabIndex = 96;
            this.btnSMSAddMemberClassID.Text = "<<";
            this.btnSMSAddMemberClassID.UseVisualStyleBackColor = true;
            this.btnSMSAddMemberClassID.Click += new System.EventHandler(this.btnSMSAddMemberClassID_Click);
            // 
            // btnSMSAddClassID
            // 
            this.btnSMSAddClassID.Location = new System.Drawing.Point(585, 19);
            this.btnSMSAddClassID.Name = "btnSMSAddClassID";
            this.btnSMSAddClassID.Size = new System.Drawing.Size(29, 23);
            this.btnSMSAddClassID.TabIndex = 95;
            this.btnSMSAddClassID.Text = "<<";
            this.btnSMSAddClassID.UseVisualStyleBackColor = true;
            this.btnSMSAddClassID.Click += new System.EventHandler(this.btnSMSAddClassID_Click);
            // 
            // dropSMSMemberClassID
            // 
            this.dropSMSMemberClassID.FormattingEnabled = true;
            this.dropSMSMemberClassID.Location = new System.Drawing.Point(853, 20);
            this.dropSMSMemberClassID.Name = "dropSMSMemberClassID";
            this.dropSMSMemberClassID.Size = new System.Drawing.Size(123, 20);
            this.dropSMSMemberClassID.TabIndex = 94;
            this.dropSMSMemberClassID.DropDownClosed += new System.EventHandler(this.dropSMSMemberClassID_DropDownClosed);
            // 
            // btnSMSListClear
            // 
            this.btnSMSListClear.Location = new System.Drawing.Point(520, 168);
            this.btnSMSListClear.Name = "btnSMSListClear";
            this.btnSMSListClear.Size = new System.Drawing.Size(98, 23);
            this.btnSMSListClear.TabIndex = 93;
            this.btnSMSListClear.Text = "全部清空";
            this.btnSMSListClear.UseVisualStyleBackColor = true;
            this.btnSMSListClear.Click += new System.EventHandler(this.btnSMSListClear_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(157, 478);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 12);
            this.label6.TabIndex = 90;
            this.label6.Text = "[Name]_[Tel]_[SendDate]_[Port]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(358, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 87;
            this.label4.Text = "设备：";
            // 
            // dropSMSPort
            // 
            this.dropSMSPort.FormattingEnabled = true;
            this.dropSMSPort.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.dropSMSPort.Location = new System.Drawing.Point(400, 21);
            this.dropSMSPort.Name = "dropSMSPort";
            this.dropSMSPort.Size = new System.Drawing.Size(49, 20);
            this.dropSMSPort.TabIndex = 86;
            // 
            // btnSMSDelList
            // 
            this.btnSMSDelList.Location = new System.Drawing.Point(519, 139);
            this.btnSMSDelList.Name = "btnSMSDelList";
            this.btnSMSDelList.Size = new System.Drawing.Size(40, 23);
            this.btnSMSDelList.TabIndex = 84;
            this.btnSMSDelList.Text = ">>";
            this.btnSMSDelList.UseVisualStyleBackColor = true;
            this.btnSMSDelList.Click += new System.EventHandler(this.btnSMSDelList_Click);
            // 
            // btnSMSAddList
            // 
            this.btnSMSAddList.Location = new System.Drawing.Point(578, 139);
            this.btnSMSAddList.Name = "btnSMSAddList";
            this.btnSMSAddList.Size = new System.Drawing.Size(40, 23);
            this.btnSMSAddList.TabIndex = 84;
            this.btnSMSAddList.Text = "<<";
            this.btnSMSAddList.UseVisualStyleBackColor = true;
            this.btnSMSAddList.Click += new System.EventHandler(this.btnSMSAddList_Click);
            // 
            // dropSMSClientLinkmanLClassID
            // 
            this.dropSMSClientLinkmanLClassID.FormattingEnabled = true;
            this.dropSMSClientLinkmanLClassID.Location = new System.Drawing.Point(624, 20);
            this.dropSMSClientLinkmanLClassID.Name = "dropSMSClientLinkmanLClassID";
            this.dropSMSClientLinkmanLClassID.Size = new System.Drawing.Size(128, 20);
            this.dropSMSClientLinkmanLClassID.TabIndex = 83;
            this.dropSMSClientLinkmanLClassID.DropDownClosed += new System.EventHandler(this.dropSMSClientLinkmanLClassID_DropDownClosed);
            // 
            // lbSMSClientLinkmanList
            // 
            this.lbSMSClientLinkmanList.FormattingEnabled = true;
            this.lbSMSClientLinkmanList.ItemHeight = 12;
            this.lbSMSClientLinkmanList.Location = new System.Drawing.Point(624, 52);
            this.lbSMSClientLinkmanList.Name = "lbSMSClientLinkmanList";
            this.lbSMSClientLinkmanList.Size = new System.Drawing.Size(352, 412);
            this.lbSMSClientLinkmanList.TabIndex = 82;
            // 
            // txtSMSSendDate
            // 
            this.txtSMSSendDate.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.txtSMSSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtSMSSendDate.Location = new System.Drawing.Point(238, 20);
            this.txtSMSSendDate.Name = "txtSMSSendDate";
            this.txtSMSSendDate.Size = new System.Drawing.Size(109, 21);
            this.txtSMSSendDate.TabIndex = 81;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 80;
            this.label2.Text = "队列：";
            // 
            // btnSMSAddTel
            // 
            this.btnSMSAddTel.Location = new System.Drawing.Point(455, 19);
            this.btnSMSAddTel.Name = "btnSMSAddTel";
            this.btnSMSAddTel.Size = new System.Drawing.Size(75, 23);
            this.btnSMSAddTel.TabIndex = 79;
            this.btnSMSAddTel.Text = "加入队列";
            this.btnSMSAddTel.UseVisualStyleBackColor = true;
            this.btnSMSAddTel.Click += new System.EventHandler(this.btnSMSAddTel_Click);
            // 
            // lbSMSList
            // 
            this.lbSMSList.FormattingEnabled = true;
            this.lbSMSList.ItemHeight = 12;
            this.lbSMSList.Location = new System.Drawing.Point(75, 52);
            this.lbSMSList.Name = "lbSMSList";
            this.lbSMSList.Size = new System.Drawing.Size(436, 292);
            this.lbSMSList.TabIndex = 78;
            // 
            // btnSMSAccess
            // 
            this.btnSMSAccess.Enabled = false;
            this.btnSMSAccess.Location = new System.Drawing.Point(519, 110);
            this.btnSMSAccess.Name = "btnSMSAccess";
            this.btnSMSAccess.Size = new System.Drawing.Size(95, 23);
            this.btnSMSAccess.TabIndex = 77;
            this.btnSMSAccess.Text = "导入ACCESS";
            this.btnSMSAccess.UseVisualStyleBackColor = true;
            // 
            // btnSMSTXT
            // 
            this.btnSMSTXT.Location = new System.Drawing.Point(519, 81);
            this.btnSMSTXT.Name = "btnSMSTXT";
            this.btnSMSTXT.Size = new System.Drawing.Size(97, 23);
            this.btnSMSTXT.TabIndex = 76;
            this.btnSMSTXT.Text = "导入TXT";
            this.btnSMSTXT.UseVisualStyleBackColor = true;
            this.btnSMSTXT.Click += new System.EventHandler(this.btnSMSTXT_Click);
            // 
            // btnSMSExcel
            // 
            this.btnSMSExcel.Enabled = false;
            this.btnSMSExcel.Location = new System.Drawing.Point(520, 52);
            this.btnSMSExcel.Name = "btnSMSExcel";
            this.btnSMSExcel.Size = new System.Drawing.Size(96, 23);
            this.btnSMSExcel.TabIndex = 75;
            this.btnSMSExcel.Text = "导入EXCEL";
            this.btnSMSExcel.UseVisualStyleBackColor = true;
            this.btnSMSExcel.Click += new System.EventHandler(this.btnSMSExcel_Click);
            // 
            // txtSMSTel
            // 
            this.txtSMSTel.Location = new System.Drawing.Point(75, 20);
            this.txtSMSTel.Name = "txtSMSTel";
            this.txtSMSTel.Size = new System.Drawing.Size(157, 21);
            this.txtSMSTel.TabIndex = 74;
            // 
            // btnSMSSend
            // 
            this.btnSMSSend.Location = new System.Drawing.Point(75, 468);
            this.btnSMSSend.Name = "btnSMSSend";
            this.btnSMSSend.Size = new System.Drawing.Size(75, 23);
            this.btnSMSSend.TabIndex = 71;
            this.btnSMSSend.Text = "发送";
            this.btnSMSSend.UseVisualStyleBackColor = true;
            this.btnSMSSend.Click += new System.EventHandler(this.btnSMSSend_Click);
            // 
            // txtSMSContent
            // 
            this.txtSMSContent.Location = new System.Drawing.Point(75, 355);
            this.txtSMSContent.Multiline = true;
            this.txtSMSContent.Name = "txtSMSContent";
            this.txtSMSContent.Size = new System.Drawing.Size(436, 107);
            this.txtSMSContent.TabIndex = 70;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(28, 355);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 69;
            this.label17.Text = "内容：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "号码：";
            // 
            // tpMember
            // 
            this.tpMember.Controls.Add(this.PagerMember);
            this.tpMember.Controls.Add(this.gvMember);
            this.tpMember.Controls.Add(this.bvMember);
            this.tpMember.Location = new System.Drawing.Point(4, 21);
            this.tpMember.Name = "tpMember";
            this.tpMember.Size = new System.Drawing.Size(985, 538);
            this.tpMember.TabIndex = 2;
            this.tpMember.Text = "员工管理";
            this.tpMember.UseVisualStyleBackColor = true;
            // 
            // PagerMember
            // 
            this.PagerMember.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagerMember.Location = new System.Drawing.Point(0, 512);
            this.PagerMember.Name = "PagerMember";
            this.PagerMember.PageIndex = 1;
            this.PagerMember.PageSize = 20;
            this.PagerMember.RecordCount = 0;
            this.PagerMember.Size = new System.Drawing.Size(985, 26);
            this.PagerMember.TabIndex = 8;
            this.PagerMember.PageChanged += new zennoNo.Controls.PageChangedEventHandler(this.PagerMember_PageChanged);
            // 
            // gvMember
            // 
            this.gvMember.AllowUserToAddRows = false;
            this.gvMember.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lmcbxMemberID,
            this.lmtxtMemberID,
            this.lmtxtClassID,
            this.lmtxtMemberClass_Name,
            this.lmtxtName,
            this.lmtxtRealName,
            this.lmtxtSex,
            this.lmtxtMobile,
            this.lmtxtEmail,
            this.lmtxtPass});
            this.gvMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMember.Location = new System.Drawing.Point(0, 25);
            this.gvMember.Name = "gvMember";
            this.gvMember.RowTemplate.Height = 23;
            this.gvMember.Size = new System.Drawing.Size(985, 513);
            this.gvMember.TabIndex = 7;
            this.gvMember.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvMember_CellMouseDown);
            this.gvMember.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvMember_RowPostPaint);
            // 
            // lmcbxMemberID
            // 
            this.lmcbxMemberID.HeaderText = "√";
            this.lmcbxMemberID.Name = "lmcbxMemberID";
            // 
            // lmtxtMemberID
            // 
            this.lmtxtMemberID.DataPropertyName = "MemberID";
            this.lmtxtMemberID.HeaderText = "ID";
            this.lmtxtMemberID.Name = "lmtxtMemberID";
            this.lmtxtMemberID.ReadOnly = true;
            // 
            // lmtxtClassID
            // 
            this.lmtxtClassID.DataPropertyName = "ClassID";
            this.lmtxtClassID.HeaderText = "2";
            this.lmtxtClassID.Name = "lmtxtClassID";
            this.lmtxtClassID.ReadOnly = true;
            this.lmtxtClassID.Visible = false;
            // 
            // lmtxtMemberClass_Name
            // 
            this.lmtxtMemberClass_Name.DataPropertyName = "MemberClass_Name";
            this.lmtxtMemberClass_Name.HeaderText = "分类";
            this.lmtxtMemberClass_Name.Name = "lmtxtMemberClass_Name";
            this.lmtxtMemberClass_Name.ReadOnly = true;
            // 
            // lmtxtName
            // 
            this.lmtxtName.DataPropertyName = "Name";
            this.lmtxtName.HeaderText = "帐号";
            this.lmtxtName.Name = "lmtxtName";
            this.lmtxtName.ReadOnly = true;
            // 
            // lmtxtRealName
            // 
            this.lmtxtRealName.DataPropertyName = "RealName";
            this.lmtxtRealName.HeaderText = "真实姓名";
            this.lmtxtRealName.Name = "lmtxtRealName";
            this.lmtxtRealName.ReadOnly = true;
            this.lmtxtRealName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lmtxtSex
            // 
            this.lmtxtSex.DataPropertyName = "Sex";
            this.lmtxtSex.HeaderText = "性别";
            this.lmtxtSex.Name = "lmtxtSex";
            this.lmtxtSex.ReadOnly = true;
            this.lmtxtSex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lmtxtMobile
            // 
            this.lmtxtMobile.DataPropertyName = "Mobile";
            this.lmtxtMobile.HeaderText = "手机";
            this.lmtxtMobile.Name = "lmtxtMobile";
            this.lmtxtMobile.ReadOnly = true;
            // 
            // lmtxtEmail
            // 
            this.lmtxtEmail.DataPropertyName = "Email";
            this.lmtxtEmail.HeaderText = "Email";
            this.lmtxtEmail.Name = "lmtxtEmail";
            this.lmtxtEmail.ReadOnly = true;
            // 
            // lmtxtPass
            // 
            this.lmtxtPass.DataPropertyName = "IsPass";
            this.lmtxtPass.HeaderText = "状态";
            this.lmtxtPass.Name = "lmtxtPass";
            this.lmtxtPass.ReadOnly = true;
            // 
            // bvMember
            // 
            this.bvMember.AddNewItem = null;
            this.bvMember.CountItem = this.toolStripLabel6;
            this.bvMember.DeleteItem = null;
            this.bvMember.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton33,
            this.toolStripButton34,
            this.toolStripSeparator16,
            this.toolStripTextBox9,
            this.toolStripLabel6,
            this.toolStripSeparator17,
            this.toolStripButton35,
            this.toolStripButton36,
            this.tsbtnMemberAdd,
            this.toolStripSeparator18,
            this.tsbtnMemberDel,
            this.tsdropMemberClassID,
            this.tstxtMemberKey,
            this.tsbtnMemberGo});
            this.bvMember.Location = new System.Drawing.Point(0, 0);
            this.bvMember.MoveFirstItem = this.toolStripButton33;
            this.bvMember.MoveLastItem = this.toolStripButton36;
            this.bvMember.MoveNextItem = this.toolStripButton35;
            this.bvMember.MovePreviousItem = this.toolStripButton34;
            this.bvMember.Name = "bvMember";
            this.bvMember.PositionItem = this.toolStripTextBox9;
            this.bvMember.Size = new System.Drawing.Size(985, 25);
            this.bvMember.TabIndex = 6;
            this.bvMember.Text = "bindingNavigator1";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel6.Text = "/ {0}";
            this.toolStripLabel6.ToolTipText = "总项数";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox9
            // 
            this.toolStripTextBox9.AccessibleName = "位置";
            this.toolStripTextBox9.AutoSize = false;
            this.toolStripTextBox9.Name = "toolStripTextBox9";
            this.toolStripTextBox9.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox9.Text = "0";
            this.toolStripTextBox9.ToolTipText = "当前位置";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // tsdropMemberClassID
            // 
            this.tsdropMemberClassID.Name = "tsdropMemberClassID";
            this.tsdropMemberClassID.Size = new System.Drawing.Size(121, 25);
            this.tsdropMemberClassID.DropDownClosed += new System.EventHandler(this.tsdropMemberClassID_DropDownClosed);
            // 
            // tstxtMemberKey
            // 
            this.tstxtMemberKey.Name = "tstxtMemberKey";
            this.tstxtMemberKey.Size = new System.Drawing.Size(100, 25);
            // 
            // stsMain
            // 
            this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsUser,
            this.tsIP});
            this.stsMain.Location = new System.Drawing.Point(0, 590);
            this.stsMain.Name = "stsMain";
            this.stsMain.Size = new System.Drawing.Size(993, 22);
            this.stsMain.TabIndex = 1;
            this.stsMain.Text = "statusStrip1";
            // 
            // tsUser
            // 
            this.tsUser.Name = "tsUser";
            this.tsUser.Size = new System.Drawing.Size(65, 17);
            this.tsUser.Text = "当前用户：";
            // 
            // tsIP
            // 
            this.tsIP.Name = "tsIP";
            this.tsIP.Size = new System.Drawing.Size(53, 17);
            this.tsIP.Text = "当前IP：";
            // 
            // cmsClient
            // 
            this.cmsClient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsClientEdit,
            this.tsClientViewClientLinkman,
            this.tsClientAddClientLinkman});
            this.cmsClient.Name = "cmsClient";
            this.cmsClient.Size = new System.Drawing.Size(131, 70);
            // 
            // tsClientEdit
            // 
            this.tsClientEdit.Name = "tsClientEdit";
            this.tsClientEdit.Size = new System.Drawing.Size(130, 22);
            this.tsClientEdit.Text = "修改客户";
            this.tsClientEdit.Click += new System.EventHandler(this.tsClientEdit_Click);
            // 
            // tsClientViewClientLinkman
            // 
            this.tsClientViewClientLinkman.Name = "tsClientViewClientLinkman";
            this.tsClientViewClientLinkman.Size = new System.Drawing.Size(130, 22);
            this.tsClientViewClientLinkman.Text = "查看联系人";
            this.tsClientViewClientLinkman.Click += new System.EventHandler(this.tsClientViewLinkman_Click);
            // 
            // tsClientAddClientLinkman
            // 
            this.tsClientAddClientLinkman.Name = "tsClientAddClientLinkman";
            this.tsClientAddClientLinkman.Size = new System.Drawing.Size(130, 22);
            this.tsClientAddClientLinkman.Text = "新增联系人";
            this.tsClientAddClientLinkman.Click += new System.EventHandler(this.tsClientAddClientLinkman_Click);
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLogin,
            this.tsSystem,
            this.tsManager,
            this.tsHelp});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(993, 24);
            this.msMain.TabIndex = 4;
            this.msMain.Text = "menuStrip1";
            // 
            // tsLogin
            // 
            this.tsLogin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msExit,
            this.msLogout,
            this.msEditPSW});
            this.tsLogin.Name = "tsLogin";
            this.tsLogin.Size = new System.Drawing.Size(41, 20);
            this.tsLogin.Text = "用户";
            // 
            // msExit
            // 
            this.msExit.Name = "msExit";
            this.msExit.Size = new System.Drawing.Size(118, 22);
            this.msExit.Text = "退出系统";
            this.msExit.Click += new System.EventHandler(this.msExit_Click);
            // 
            // msLogout
            // 
            this.msLogout.Name = "msLogout";
            this.msLogout.Size = new System.Drawing.Size(118, 22);
            this.msLogout.Text = "重新登录";
            this.msLogout.Visible = false;
            this.msLogout.Click += new System.EventHandler(this.msLogout_Click);
            // 
            // msEditPSW
            // 
            this.msEditPSW.Name = "msEditPSW";
            this.msEditPSW.Size = new System.Drawing.Size(118, 22);
            this.msEditPSW.Text = "修改密码";
            this.msEditPSW.Click += new System.EventHandler(this.msEditPSW_Click);
            // 
            // tsSystem
            // 
            this.tsSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msUserconfig,
            this.tssysSMSConfig,
            this.msTemplate,
            this.tsRegControl,
            this.tsDataopera});
            this.tsSystem.Name = "tsSystem";
            this.tsSystem.Size = new System.Drawing.Size(41, 20);
            this.tsSystem.Text = "系统";
            // 
            // msUserconfig
            // 
            this.msUserconfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统自带ToolStripMenuItem,
            this.longhornToolStripMenuItem,
            this.macOSToolStripMenuItem,
            this.midsummerColor1ToolStripMenuItem,
            this.mP10ToolStripMenuItem,
            this.mSNToolStripMenuItem,
            this.oneBlueToolStripMenuItem,
            this.steelBlueToolStripMenuItem,
            this.vista1ToolStripMenuItem,
            this.vista2color2ToolStripMenuItem,
            this.warmToolStripMenuItem,
            this.waveToolStripMenuItem,
            this.xPBlueToolStripMenuItem});
            this.msUserconfig.Name = "msUserconfig";
            this.msUserconfig.Size = new System.Drawing.Size(152, 22);
            this.msUserconfig.Text = "皮肤选择";
            this.msUserconfig.Click += new System.EventHandler(this.msUserconfig_Click);
            // 
            // 系统自带ToolStripMenuItem
            // 
            this.系统自带ToolStripMenuItem.Name = "系统自带ToolStripMenuItem";
            this.系统自带ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.系统自带ToolStripMenuItem.Text = "系统自带";
            this.系统自带ToolStripMenuItem.Click += new System.EventHandler(this.系统自带ToolStripMenuItem_Click);
            // 
            // longhornToolStripMenuItem
            // 
            this.longhornToolStripMenuItem.Name = "longhornToolStripMenuItem";
            this.longhornToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.longhornToolStripMenuItem.Text = "Longhorn";
            this.longhornToolStripMenuItem.Click += new System.EventHandler(this.longhornToolStripMenuItem_Click);
            // 
            // macOSToolStripMenuItem
            // 
            this.macOSToolStripMenuItem.Name = "macOSToolStripMenuItem";
            this.macOSToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.macOSToolStripMenuItem.Text = "MacOS";
            this.macOSToolStripMenuItem.Click += new System.EventHandler(this.macOSToolStripMenuItem_Click);
            // 
            // midsummerColor1ToolStripMenuItem
            // 
            this.midsummerColor1ToolStripMenuItem.Name = "midsummerColor1ToolStripMenuItem";
            this.midsummerColor1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.midsummerColor1ToolStripMenuItem.Text = "MidsummerColor1";
            this.midsummerColor1ToolStripMenuItem.Click += new System.EventHandler(this.midsummerColor1ToolStripMenuItem_Click);
            // 
            // mP10ToolStripMenuItem
            // 
            this.mP10ToolStripMenuItem.Name = "mP10ToolStripMenuItem";
            this.mP10ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mP10ToolStripMenuItem.Text = "MP10";
            this.mP10ToolStripMenuItem.Click += new System.EventHandler(this.mP10ToolStripMenuItem_Click);
            // 
            // mSNToolStripMenuItem
            // 
            this.mSNToolStripMenuItem.Name = "mSNToolStripMenuItem";
            this.mSNToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.mSNToolStripMenuItem.Text = "MSN";
            this.mSNToolStripMenuItem.Click += new System.EventHandler(this.mSNToolStripMenuItem_Click);
            // 
            // oneBlueToolStripMenuItem
            // 
            this.oneBlueToolStripMenuItem.Name = "oneBlueToolStripMenuItem";
            this.oneBlueToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.oneBlueToolStripMenuItem.Text = "OneBlue";
            this.oneBlueToolStripMenuItem.Click += new System.EventHandler(this.oneBlueToolStripMenuItem_Click);
            // 
            // steelBlueToolStripMenuItem
            // 
            this.steelBlueToolStripMenuItem.Name = "steelBlueToolStripMenuItem";
            this.steelBlueToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.steelBlueToolStripMenuItem.Text = "SteelBlue";
            this.steelBlueToolStripMenuItem.Click += new System.EventHandler(this.steelBlueToolStripMenuItem_Click);
            // 
            // vista1ToolStripMenuItem
            // 
            this.vista1ToolStripMenuItem.Name = "vista1ToolStripMenuItem";
            this.vista1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.vista1ToolStripMenuItem.Text = "vista1";
            this.vista1ToolStripMenuItem.Click += new System.EventHandler(this.vista1ToolStripMenuItem_Click);
            // 
            // vista2color2ToolStripMenuItem
            // 
            this.vista2color2ToolStripMenuItem.Name = "vista2color2ToolStripMenuItem";
            this.vista2color2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.vista2color2ToolStripMenuItem.Text = "Vista2_color2";
            this.vista2color2ToolStripMenuItem.Click += new System.EventHandler(this.vista2color2ToolStripMenuItem_Click);
            // 
            // warmToolStripMenuItem
            // 
            this.warmToolStripMenuItem.Name = "warmToolStripMenuItem";
            this.warmToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.warmToolStripMenuItem.Text = "Warm";
            this.warmToolStripMenuItem.Click += new System.EventHandler(this.warmToolStripMenuItem_Click);
            // 
            // waveToolStripMenuItem
            // 
            this.waveToolStripMenuItem.Name = "waveToolStripMenuItem";
            this.waveToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.waveToolStripMenuItem.Text = "Wave";
            this.waveToolStripMenuItem.Click += new System.EventHandler(this.waveToolStripMenuItem_Click);
            // 
            // xPBlueToolStripMenuItem
            // 
            this.xPBlueToolStripMenuItem.Name = "xPBlueToolStripMenuItem";
            this.xPBlueToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.xPBlueToolStripMenuItem.Text = "XPBlue";
            this.xPBlueToolStripMenuItem.Click += new System.EventHandler(this.xPBlueToolStripMenuItem_Click);
            // 
            // tssysSMSConfig
            // 
            this.tssysSMSConfig.Name = "tssysSMSConfig";
            this.tssysSMSConfig.Size = new System.Drawing.Size(152, 22);
            this.tssysSMSConfig.Text = "服务配置";
            this.tssysSMSConfig.Click += new System.EventHandler(this.tssysSMSConfig_Click);
            // 
            // msTemplate
            // 
            this.msTemplate.Name = "msTemplate";
            this.msTemplate.Size = new System.Drawing.Size(152, 22);
            this.msTemplate.Text = "短信模板";
            this.msTemplate.Click += new System.EventHandler(this.msTemplate_Click);
            // 
            // tsRegControl
            // 
            this.tsRegControl.Name = "tsRegControl";
            this.tsRegControl.Size = new System.Drawing.Size(152, 22);
            this.tsRegControl.Text = "注册组件";
            this.tsRegControl.Click += new System.EventHandler(this.tsRegControl_Click);
            // 
            // tsDataopera
            // 
            this.tsDataopera.Name = "tsDataopera";
            this.tsDataopera.Size = new System.Drawing.Size(152, 22);
            this.tsDataopera.Text = "数据操作";
            this.tsDataopera.Click += new System.EventHandler(this.tsDataopera_Click);
            // 
            // tsManager
            // 
            this.tsManager.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmenuClient,
            this.tsmenuClientLinkman,
            this.tsmenuProduct,
            this.tsmenuOrder,
            this.tsmenuSMSReveived,
            this.tsmenuSMSSend,
            this.tsmenuSMSSendBat,
            this.tsmenuMember});
            this.tsManager.Name = "tsManager";
            this.tsManager.Size = new System.Drawing.Size(41, 20);
            this.tsManager.Text = "业务";
            // 
            // tsmenuClient
            // 
            this.tsmenuClient.Name = "tsmenuClient";
            this.tsmenuClient.Size = new System.Drawing.Size(152, 22);
            this.tsmenuClient.Text = "客户管理";
            this.tsmenuClient.Click += new System.EventHandler(this.tsmenuClient_Click);
            // 
            // tsmenuClientLinkman
            // 
            this.tsmenuClientLinkman.Name = "tsmenuClientLinkman";
            this.tsmenuClientLinkman.Size = new System.Drawing.Size(152, 22);
            this.tsmenuClientLinkman.Text = "联系人管理";
            this.tsmenuClientLinkman.Click += new System.EventHandler(this.tsmenuClientLinkman_Click);
            // 
            // tsmenuProduct
            // 
            this.tsmenuProduct.Name = "tsmenuProduct";
            this.tsmenuProduct.Size = new System.Drawing.Size(152, 22);
            this.tsmenuProduct.Text = "产品管理";
            this.tsmenuProduct.Click += new System.EventHandler(this.tsmenuProduct_Click);
            // 
            // tsmenuOrder
            // 
            this.tsmenuOrder.Name = "tsmenuOrder";
            this.tsmenuOrder.Size = new System.Drawing.Size(152, 22);
            this.tsmenuOrder.Text = "订单管理";
            this.tsmenuOrder.Click += new System.EventHandler(this.tsmenuOrder_Click);
            // 
            // tsmenuSMSReveived
            // 
            this.tsmenuSMSReveived.Name = "tsmenuSMSReveived";
            this.tsmenuSMSReveived.Size = new System.Drawing.Size(152, 22);
            this.tsmenuSMSReveived.Text = "收取短信记录";
            this.tsmenuSMSReveived.Click += new System.EventHandler(this.tsmenuSMSReveived_Click);
            // 
            // tsmenuSMSSend
            // 
            this.tsmenuSMSSend.Name = "tsmenuSMSSend";
            this.tsmenuSMSSend.Size = new System.Drawing.Size(152, 22);
            this.tsmenuSMSSend.Text = "发送短信记录";
            this.tsmenuSMSSend.Click += new System.EventHandler(this.tsmenuSMSSend_Click);
            // 
            // tsmenuSMSSendBat
            // 
            this.tsmenuSMSSendBat.Name = "tsmenuSMSSendBat";
            this.tsmenuSMSSendBat.Size = new System.Drawing.Size(152, 22);
            this.tsmenuSMSSendBat.Text = "短信群发";
            this.tsmenuSMSSendBat.Click += new System.EventHandler(this.tsmenuSMSSendBat_Click);
            // 
            // tsmenuMember
            // 
            this.tsmenuMember.Name = "tsmenuMember";
            this.tsmenuMember.Size = new System.Drawing.Size(152, 22);
            this.tsmenuMember.Text = "员工管理";
            this.tsmenuMember.Click += new System.EventHandler(this.tsmenuMember_Click);
            // 
            // tsHelp
            // 
            this.tsHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msHelp,
            this.msAboutus,
            this.msReg});
            this.tsHelp.Name = "tsHelp";
            this.tsHelp.Size = new System.Drawing.Size(41, 20);
            this.tsHelp.Text = "帮助";
            // 
            // msHelp
            // 
            this.msHelp.Name = "msHelp";
            this.msHelp.Size = new System.Drawing.Size(152, 22);
            this.msHelp.Text = "帮助文档";
            this.msHelp.Click += new System.EventHandler(this.msHelp_Click);
            // 
            // msAboutus
            // 
            this.msAboutus.Name = "msAboutus";
            this.msAboutus.Size = new System.Drawing.Size(152, 22);
            this.msAboutus.Text = "关于我们";
            this.msAboutus.Click += new System.EventHandler(this.msAboutus_Click);
            // 
            // msReg
            // 
            this.msReg.Name = "msReg";
            this.msReg.Size = new System.Drawing.Size(152, 22);
            this.msReg.Text = "注册产品";
            this.msReg.Click += new System.EventHandler(this.msReg_Click);
            // 
            // cmsClientLinkman
            // 
            this.cmsClientLinkman.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsClientLinkmanEdit,
            this.tsClientLinkmanViewClient,
            this.tsClientLinkmanViewOrder,
            this.tsClientLinkmanAddOrder,
            this.tsClientLinkmanSendSMS,
            this.tsClientLinkmanClassAdd,
            this.tsClientLinkmanRevsms,
            this.tsClientLinkmansmsSend});
            this.cmsClientLinkman.Name = "cmsClient";
            this.cmsClientLinkman.Size = new System.Drawing.Size(167, 180);
            // 
            // tsClientLinkmanEdit
            // 
            this.tsClientLinkmanEdit.Name = "tsClientLinkmanEdit";
            this.tsClientLinkmanEdit.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanEdit.Text = "修改联系人";
            this.tsClientLinkmanEdit.Click += new System.EventHandler(this.tsClientLinkmanEdit_Click);
            // 
            // tsClientLinkmanViewClient
            // 
            this.tsClientLinkmanViewClient.Name = "tsClientLinkmanViewClient";
            this.tsClientLinkmanViewClient.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanViewClient.Text = "查看该客户";
            this.tsClientLinkmanViewClient.Click += new System.EventHandler(this.tsClientLinkmanViewClient_Click);
            // 
            // tsClientLinkmanViewOrder
            // 
            this.tsClientLinkmanViewOrder.Name = "tsClientLinkmanViewOrder";
            this.tsClientLinkmanViewOrder.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanViewOrder.Text = "查看该联系人订单";
            this.tsClientLinkmanViewOrder.Click += new System.EventHandler(this.tsClientLinkmanViewOrder_Click);
            // 
            // tsClientLinkmanAddOrder
            // 
            this.tsClientLinkmanAddOrder.Name = "tsClientLinkmanAddOrder";
            this.tsClientLinkmanAddOrder.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanAddOrder.Text = "新增订单";
            this.tsClientLinkmanAddOrder.Click += new System.EventHandler(this.tsClientLinkmanAddOrder_Click);
            // 
            // tsClientLinkmanSendSMS
            // 
            this.tsClientLinkmanSendSMS.Name = "tsClientLinkmanSendSMS";
            this.tsClientLinkmanSendSMS.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanSendSMS.Text = "发送短信";
            this.tsClientLinkmanSendSMS.Click += new System.EventHandler(this.tsClientLinkmanSendSMS_Click);
            // 
            // tsClientLinkmanClassAdd
            // 
            this.tsClientLinkmanClassAdd.Name = "tsClientLinkmanClassAdd";
            this.tsClientLinkmanClassAdd.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanClassAdd.Text = "联系人分类管理";
            this.tsClientLinkmanClassAdd.Click += new System.EventHandler(this.tsClientLinkmanClassAdd_Click);
            // 
            // tsClientLinkmanRevsms
            // 
            this.tsClientLinkmanRevsms.Name = "tsClientLinkmanRevsms";
            this.tsClientLinkmanRevsms.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmanRevsms.Text = "查看接收短信";
            this.tsClientLinkmanRevsms.Click += new System.EventHandler(this.tsClientLinkmanRevsms_Click);
            // 
            // tsClientLinkmansmsSend
            // 
            this.tsClientLinkmansmsSend.Name = "tsClientLinkmansmsSend";
            this.tsClientLinkmansmsSend.Size = new System.Drawing.Size(166, 22);
            this.tsClientLinkmansmsSend.Text = "查看发送短信";
            this.tsClientLinkmansmsSend.Click += new System.EventHandler(this.tsClientLinkmansmsSend_Click);
            // 
            // cmsProduct
            // 
            this.cmsProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsProductEdit,
            this.tsProductAddProductOrder});
            this.cmsProduct.Name = "cmsClient";
            this.cmsProduct.Size = new System.Drawing.Size(131, 48);
            // 
            // tsProductEdit
            // 
            this.tsProductEdit.Name = "tsProductEdit";
            this.tsProductEdit.Size = new System.Drawing.Size(130, 22);
            this.tsProductEdit.Text = "修改产品";
            this.tsProductEdit.Click += new System.EventHandler(this.tsProductEdit_Click);
            // 
            // tsProductAddProductOrder
            // 
            this.tsProductAddProductOrder.Name = "tsProductAddProductOrder";
            this.tsProductAddProductOrder.Size = new System.Drawing.Size(130, 22);
            this.tsProductAddProductOrder.Text = "添加到订单";
            this.tsProductAddProductOrder.Visible = false;
            this.tsProductAddProductOrder.Click += new System.EventHandler(this.tsProductAddProductOrder_Click);
            // 
            // cmsOrder
            // 
            this.cmsOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOrderEdit,
            this.tsOrderAddsmsSend});
            this.cmsOrder.Name = "cmsClient";
            this.cmsOrder.Size = new System.Drawing.Size(119, 48);
            // 
            // tsOrderEdit
            // 
            this.tsOrderEdit.Name = "tsOrderEdit";
            this.tsOrderEdit.Size = new System.Drawing.Size(118, 22);
            this.tsOrderEdit.Text = "修改订单";
            this.tsOrderEdit.Click += new System.EventHandler(this.tsOrderEdit_Click);
            // 
            // tsOrderAddsmsSend
            // 
            this.tsOrderAddsmsSend.Name = "tsOrderAddsmsSend";
            this.tsOrderAddsmsSend.Size = new System.Drawing.Size(118, 22);
            this.tsOrderAddsmsSend.Text = "发送短信";
            this.tsOrderAddsmsSend.Click += new System.EventHandler(this.tsOrderAddsmsSend_Click);
            // 
            // cmssmsReveived
            // 
            this.cmssmsReveived.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssmsReveivedEdit,
            this.tssmsReveivedViewOrder,
            this.tssmsReveivedViewOrderList,
            this.tssmsReveivedViewClientLinkman,
            this.tssmsReveivedRsms,
            this.tssmsReveievedRead,
            this.tssmsReveievedViewDel,
            this.tssmsReveievedUnlock});
            this.cmssmsReveived.Name = "cmsClient";
            this.cmssmsReveived.Size = new System.Drawing.Size(155, 180);
            // 
            // tssmsReveivedEdit
            // 
            this.tssmsReveivedEdit.Name = "tssmsReveivedEdit";
            this.tssmsReveivedEdit.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveivedEdit.Text = "查看短信";
            this.tssmsReveivedEdit.Click += new System.EventHandler(this.tssmsReveivedEdit_Click);
            // 
            // tssmsReveivedViewOrder
            // 
            this.tssmsReveivedViewOrder.Name = "tssmsReveivedViewOrder";
            this.tssmsReveivedViewOrder.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveivedViewOrder.Text = "查看该订单";
            this.tssmsReveivedViewOrder.Click += new System.EventHandler(this.tssmsReveivedViewOrder_Click);
            // 
            // tssmsReveivedViewOrderList
            // 
            this.tssmsReveivedViewOrderList.Name = "tssmsReveivedViewOrderList";
            this.tssmsReveivedViewOrderList.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveivedViewOrderList.Text = "查看该号码订单";
            this.tssmsReveivedViewOrderList.Click += new System.EventHandler(this.tssmsReveivedViewOrderList_Click);
            // 
            // tssmsReveivedViewClientLinkman
            // 
            this.tssmsReveivedViewClientLinkman.Name = "tssmsReveivedViewClientLinkman";
            this.tssmsReveivedViewClientLinkman.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveivedViewClientLinkman.Text = "查看该联系人";
            this.tssmsReveivedViewClientLinkman.Click += new System.EventHandler(this.tssmsReveivedViewClientLinkman_Click);
            // 
            // tssmsReveivedRsms
            // 
            this.tssmsReveivedRsms.Name = "tssmsReveivedRsms";
            this.tssmsReveivedRsms.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveivedRsms.Text = "回复短信";
            this.tssmsReveivedRsms.Click += new System.EventHandler(this.tssmsReveivedRsms_Click);
            // 
            // tssmsReveievedRead
            // 
            this.tssmsReveievedRead.Name = "tssmsReveievedRead";
            this.tssmsReveievedRead.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveievedRead.Text = "标记为未读";
            this.tssmsReveievedRead.Click += new System.EventHandler(this.tssmsReveievedRead_Click);
            // 
            // tssmsReveievedViewDel
            // 
            this.tssmsReveievedViewDel.Name = "tssmsReveievedViewDel";
            this.tssmsReveievedViewDel.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveievedViewDel.Text = "查看回收站";
            this.tssmsReveievedViewDel.Click += new System.EventHandler(this.tssmsReveievedViewDel_Click);
            // 
            // tssmsReveievedUnlock
            // 
            this.tssmsReveievedUnlock.Name = "tssmsReveievedUnlock";
            this.tssmsReveievedUnlock.Size = new System.Drawing.Size(154, 22);
            this.tssmsReveievedUnlock.Text = "解除锁定";
            this.tssmsReveievedUnlock.Click += new System.EventHandler(this.tssmsReveievedUnlock_Click);
            // 
            // cmssmsSend
            // 
            this.cmssmsSend.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssmsSendEdit,
            this.tssmsSendViewOrder,
            this.tssmsSendViewOrderList,
            this.tssmsSendViewClientLinkman});
            this.cmssmsSend.Name = "cmsClient";
            this.cmssmsSend.Size = new System.Drawing.Size(155, 92);
            // 
            // tssmsSendEdit
            // 
            this.tssmsSendEdit.Name = "tssmsSendEdit";
            this.tssmsSendEdit.Size = new System.Drawing.Size(154, 22);
            this.tssmsSendEdit.Text = "查看短信";
            this.tssmsSendEdit.Click += new System.EventHandler(this.tssmsSendEdit_Click);
            // 
            // tssmsSendViewOrder
            // 
            this.tssmsSendViewOrder.Name = "tssmsSendViewOrder";
            this.tssmsSendViewOrder.Size = new System.Drawing.Size(154, 22);
            this.tssmsSendViewOrder.Text = "查看该订单";
            this.tssmsSendViewOrder.Click += new System.EventHandler(this.tssmsSendViewOrder_Click);
            // 
            // tssmsSendViewOrderList
            // 
            this.tssmsSendViewOrderList.Name = "tssmsSendViewOrderList";
            this.tssmsSendViewOrderList.Size = new System.Drawing.Size(154, 22);
            this.tssmsSendViewOrderList.Text = "查看该号码订单";
            this.tssmsSendViewOrderList.Click += new System.EventHandler(this.tssmsSendViewOrderList_Click);
            // 
            // tssmsSendViewClientLinkman
            // 
            this.tssmsSendViewClientLinkman.Name = "tssmsSendViewClientLinkman";
            this.tssmsSendViewClientLinkman.Size = new System.Drawing.Size(154, 22);
            this.tssmsSendViewClientLinkman.Text = "查看该联系人";
            this.tssmsSendViewClientLinkman.Click += new System.EventHandler(this.tssmsSendViewClientLinkman_Click);
            // 
            // cmsMember
            // 
            this.cmsMember.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMemberEdit,
            this.tsMemberViewOrder,
            this.tsMemberViewClientLinkman,
            this.tsMemberViewsmsReveied,
            this.tsMemberViewsmsSend});
            this.cmsMember.Name = "cmsClient";
            this.cmsMember.Size = new System.Drawing.Size(191, 114);
            // 
            // tsMemberEdit
            // 
            this.tsMemberEdit.Name = "tsMemberEdit";
            this.tsMemberEdit.Size = new System.Drawing.Size(190, 22);
            this.tsMemberEdit.Text = "查看员工信息";
            this.tsMemberEdit.Click += new System.EventHandler(this.tsMemberEdit_Click);
            // 
            // tsMemberViewOrder
            // 
            this.tsMemberViewOrder.Name = "tsMemberViewOrder";
            this.tsMemberViewOrder.Size = new System.Drawing.Size(190, 22);
            this.tsMemberViewOrder.Text = "查看该员工订单";
            this.tsMemberViewOrder.Click += new System.EventHandler(this.tsMemberViewOrder_Click);
            // 
            // tsMemberViewClientLinkman
            // 
            this.tsMemberViewClientLinkman.Name = "tsMemberViewClientLinkman";
            this.tsMemberViewClientLinkman.Size = new System.Drawing.Size(190, 22);
            this.tsMemberViewClientLinkman.Text = "查看该员工联系人";
            this.tsMemberViewClientLinkman.Click += new System.EventHandler(this.tsMemberViewClientLinkman_Click);
            // 
            // tsMemberViewsmsReveied
            // 
            this.tsMemberViewsmsReveied.Name = "tsMemberViewsmsReveied";
            this.tsMemberViewsmsReveied.Size = new System.Drawing.Size(190, 22);
            this.tsMemberViewsmsReveied.Text = "查看该员工接收的短信";
            this.tsMemberViewsmsReveied.Click += new System.EventHandler(this.tsMemberViewsmsReveied_Click);
            // 
            // tsMemberViewsmsSend
            // 
            this.tsMemberViewsmsSend.Name = "tsMemberViewsmsSend";
            this.tsMemberViewsmsSend.Size = new System.Drawing.Size(190, 22);
            this.tsMemberViewsmsSend.Text = "查看该员工发送的短信";
            this.tsMemberViewsmsSend.Click += new System.EventHandler(this.tsMemberViewsmsSend_Click);
            // 
            // ofdPutinExcel
            // 
            this.ofdPutinExcel.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdPutinExcel_FileOk);
            // 
            // ofdPutinTXT
            // 
            this.ofdPutinTXT.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdPutinTXT_FileOk);
            // 
            // tsmsReveieved
            // 
            this.tsmsReveieved.Enabled = true;
            this.tsmsReveieved.Interval = 60000;
            this.tsmsReveieved.Tick += new System.EventHandler(this.tsmsReveieved_Tick);
            // 
            // nfcClientMain
            // 
            this.nfcClientMain.Icon = ((System.Drawing.Icon)(resources.GetObject("nfcClientMain.Icon")));
            this.nfcClientMain.Text = "短信系统客户端";
            this.nfcClientMain.Click += new System.EventHandler(this.nfcClientMain_Click);
            // 
            // skinE
            // 
            this.skinE.SerialNumber = "";
            this.skinE.SkinFile = null;
            // 
            // cmsTab
            // 
            this.cmsTab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCloseTab});
            this.cmsTab.Name = "cmsClient";
            this.cmsTab.Size = new System.Drawing.Size(131, 26);
            // 
            // tsCloseTab
            // 
            this.tsCloseTab.Name = "tsCloseTab";
            this.tsCloseTab.Size = new System.Drawing.Size(130, 22);
            this.tsCloseTab.Text = "关闭选项卡";
            this.tsCloseTab.Click += new System.EventHandler(this.tsCloseTab_Click);
            // 
            // cbxAutoAddClientLinkman
            // 
            this.cbxAutoAddClientLinkman.AutoSize = true;
            this.cbxAutoAddClientLinkman.Checked = true;
            this.cbxAutoAddClientLinkman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAutoAddClientLinkman.Location = new System.Drawing.Point(360, 474);
            this.cbxAutoAddClientLinkman.Name = "cbxAutoAddClientLinkman";
            this.cbxAutoAddClientLinkman.Size = new System.Drawing.Size(132, 16);
            this.cbxAutoAddClientLinkman.TabIndex = 97;
            this.cbxAutoAddClientLinkman.Text = "是否自动录入联系人";
            this.cbxAutoAddClientLinkman.UseVisualStyleBackColor = true;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // tsClientAdd
            // 
            this.tsClientAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsClientAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsClientAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClientAdd.Name = "tsClientAdd";
            this.tsClientAdd.Size = new System.Drawing.Size(23, 22);
            this.tsClientAdd.Click += new System.EventHandler(this.tsClientAdd_Click);
            // 
            // tsClientDel
            // 
            this.tsClientDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsClientDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsClientDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClientDel.Name = "tsClientDel";
            this.tsClientDel.Size = new System.Drawing.Size(23, 22);
            this.tsClientDel.Click += new System.EventHandler(this.tsClientDel_Click);
            // 
            // tsbtnClientGo
            // 
            this.tsbtnClientGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClientGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClientGo.Image")));
            this.tsbtnClientGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClientGo.Name = "tsbtnClientGo";
            this.tsbtnClientGo.Size = new System.Drawing.Size(33, 22);
            this.tsbtnClientGo.Text = "搜索";
            this.tsbtnClientGo.Click += new System.EventHandler(this.tsbtnClient_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "移到第一条记录";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "移到上一条记录";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "移到下一条记录";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "移到最后一条记录";
            // 
            // tsClientLinkmanAdd
            // 
            this.tsClientLinkmanAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsClientLinkmanAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsClientLinkmanAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClientLinkmanAdd.Name = "tsClientLinkmanAdd";
            this.tsClientLinkmanAdd.Size = new System.Drawing.Size(23, 22);
            this.tsClientLinkmanAdd.Click += new System.EventHandler(this.tsClientLinkmanAdd_Click);
            // 
            // tsClientLinkmanDel
            // 
            this.tsClientLinkmanDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsClientLinkmanDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsClientLinkmanDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClientLinkmanDel.Name = "tsClientLinkmanDel";
            this.tsClientLinkmanDel.Size = new System.Drawing.Size(23, 22);
            this.tsClientLinkmanDel.Click += new System.EventHandler(this.tsClientLinkmanDel_Click);
            // 
            // tsbtnClientLinkmanGo
            // 
            this.tsbtnClientLinkmanGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClientLinkmanGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClientLinkmanGo.Image")));
            this.tsbtnClientLinkmanGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClientLinkmanGo.Name = "tsbtnClientLinkmanGo";
            this.tsbtnClientLinkmanGo.Size = new System.Drawing.Size(33, 22);
            this.tsbtnClientLinkmanGo.Text = "搜索";
            this.tsbtnClientLinkmanGo.Click += new System.EventHandler(this.tsbtnClientLinkmanGo_Click);
            // 
            // tsClientLinkmanDelClientID
            // 
            this.tsClientLinkmanDelClientID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsClientLinkmanDelClientID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClientLinkmanDelClientID.Name = "tsClientLinkmanDelClientID";
            this.tsClientLinkmanDelClientID.Size = new System.Drawing.Size(55, 22);
            this.tsClientLinkmanDelClientID.Text = "客户:";
            this.tsClientLinkmanDelClientID.Click += new System.EventHandler(this.tsClientLinkmanDelClientID_Click);
            // 
            // tsClientLinkmanDelMemberID
            // 
            this.tsClientLinkmanDelMemberID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsClientLinkmanDelMemberID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClientLinkmanDelMemberID.Name = "tsClientLinkmanDelMemberID";
            this.tsClientLinkmanDelMemberID.Size = new System.Drawing.Size(55, 22);
            this.tsClientLinkmanDelMemberID.Text = "员工:";
            this.tsClientLinkmanDelMemberID.Click += new System.EventHandler(this.tsClientLinkmanDelMemberID_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "移到第一条记录";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "移到上一条记录";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.RightToLeftAutoMirrorImage = true;
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "移到下一条记录";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.RightToLeftAutoMirrorImage = true;
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "移到最后一条记录";
            // 
            // tsbtnProductAdd
            // 
            this.tsbtnProductAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnProductAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsbtnProductAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnProductAdd.Name = "tsbtnProductAdd";
            this.tsbtnProductAdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnProductAdd.Click += new System.EventHandler(this.tsbtnProductAdd_Click);
            // 
            // tsbtnProductDel
            // 
            this.tsbtnProductDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnProductDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnProductDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnProductDel.Name = "tsbtnProductDel";
            this.tsbtnProductDel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnProductDel.Click += new System.EventHandler(this.tsbtnProductDel_Click);
            // 
            // tsbtnProductGo
            // 
            this.tsbtnProductGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnProductGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnProductGo.Image")));
            this.tsbtnProductGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnProductGo.Name = "tsbtnProductGo";
            this.tsbtnProductGo.Size = new System.Drawing.Size(33, 22);
            this.tsbtnProductGo.Text = "搜索";
            this.tsbtnProductGo.Click += new System.EventHandler(this.tsbtnProductGo_Click);
            // 
            // tsbtnProductDelOrderID
            // 
            this.tsbtnProductDelOrderID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnProductDelOrderID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnProductDelOrderID.Name = "tsbtnProductDelOrderID";
            this.tsbtnProductDelOrderID.Size = new System.Drawing.Size(79, 22);
            this.tsbtnProductDelOrderID.Text = "当前订单:";
            this.tsbtnProductDelOrderID.Click += new System.EventHandler(this.tsbtnProductDelOrderID_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.RightToLeftAutoMirrorImage = true;
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Text = "移到第一条记录";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.RightToLeftAutoMirrorImage = true;
            this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton10.Text = "移到上一条记录";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.RightToLeftAutoMirrorImage = true;
            this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton11.Text = "移到下一条记录";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.RightToLeftAutoMirrorImage = true;
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = "移到最后一条记录";
            // 
            // tsbtnOderAdd
            // 
            this.tsbtnOderAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOderAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsbtnOderAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOderAdd.Name = "tsbtnOderAdd";
            this.tsbtnOderAdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOderAdd.Click += new System.EventHandler(this.tsbtnOderAdd_Click);
            // 
            // tsbtnOrderDel
            // 
            this.tsbtnOrderDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOrderDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnOrderDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOrderDel.Name = "tsbtnOrderDel";
            this.tsbtnOrderDel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOrderDel.Click += new System.EventHandler(this.tsbtnOrderDel_Click);
            // 
            // tsbtnOrderGo
            // 
            this.tsbtnOrderGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnOrderGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOrderGo.Image")));
            this.tsbtnOrderGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOrderGo.Name = "tsbtnOrderGo";
            this.tsbtnOrderGo.Size = new System.Drawing.Size(33, 22);
            this.tsbtnOrderGo.Text = "搜索";
            this.tsbtnOrderGo.Click += new System.EventHandler(this.tsbtnOrderGo_Click);
            // 
            // tsbtnOrderDelMemberID
            // 
            this.tsbtnOrderDelMemberID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnOrderDelMemberID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOrderDelMemberID.Name = "tsbtnOrderDelMemberID";
            this.tsbtnOrderDelMemberID.Size = new System.Drawing.Size(79, 22);
            this.tsbtnOrderDelMemberID.Text = "当前员工:";
            this.tsbtnOrderDelMemberID.Click += new System.EventHandler(this.tsbtnOrderDelMemberID_Click);
            // 
            // tsbtnOrderDelClientLinkmanID
            // 
            this.tsbtnOrderDelClientLinkmanID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnOrderDelClientLinkmanID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOrderDelClientLinkmanID.Name = "tsbtnOrderDelClientLinkmanID";
            this.tsbtnOrderDelClientLinkmanID.Size = new System.Drawing.Size(91, 22);
            this.tsbtnOrderDelClientLinkmanID.Text = "当前联系人:";
            this.tsbtnOrderDelClientLinkmanID.Click += new System.EventHandler(this.tsbtnOrderDelClientLinkmanID_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.RightToLeftAutoMirrorImage = true;
            this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton17.Text = "移到第一条记录";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.RightToLeftAutoMirrorImage = true;
            this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton18.Text = "移到上一条记录";
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.RightToLeftAutoMirrorImage = true;
            this.toolStripButton19.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton19.Text = "移到下一条记录";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.RightToLeftAutoMirrorImage = true;
            this.toolStripButton20.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton20.Text = "移到最后一条记录";
            // 
            // tsbtnsmsReveivedDelReal
            // 
            this.tsbtnsmsReveivedDelReal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnsmsReveivedDelReal.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedDelReal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedDelReal.Name = "tsbtnsmsReveivedDelReal";
            this.tsbtnsmsReveivedDelReal.Size = new System.Drawing.Size(23, 22);
            this.tsbtnsmsReveivedDelReal.Visible = false;
            this.tsbtnsmsReveivedDelReal.Click += new System.EventHandler(this.tsbtnsmsReveivedDelReal_Click);
            // 
            // tsbtnsmsReveivedDel
            // 
            this.tsbtnsmsReveivedDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnsmsReveivedDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedDel.Name = "tsbtnsmsReveivedDel";
            this.tsbtnsmsReveivedDel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnsmsReveivedDel.Click += new System.EventHandler(this.tsbtnsmsReveivedDel_Click);
            // 
            // tssmsReveivedGo
            // 
            this.tssmsReveivedGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssmsReveivedGo.Image = ((System.Drawing.Image)(resources.GetObject("tssmsReveivedGo.Image")));
            this.tssmsReveivedGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssmsReveivedGo.Name = "tssmsReveivedGo";
            this.tssmsReveivedGo.Size = new System.Drawing.Size(33, 22);
            this.tssmsReveivedGo.Text = "搜索";
            this.tssmsReveivedGo.Click += new System.EventHandler(this.tssmsReveivedGo_Click);
            // 
            // tsbtnsmsReveivedAdvSearch
            // 
            this.tsbtnsmsReveivedAdvSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnsmsReveivedAdvSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnsmsReveivedAdvSearch.Image")));
            this.tsbtnsmsReveivedAdvSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedAdvSearch.Name = "tsbtnsmsReveivedAdvSearch";
            this.tsbtnsmsReveivedAdvSearch.Size = new System.Drawing.Size(33, 22);
            this.tsbtnsmsReveivedAdvSearch.Text = "统计";
            this.tsbtnsmsReveivedAdvSearch.Click += new System.EventHandler(this.tsbtnsmsReveivedAdvSearch_Click);
            // 
            // tsbtnsmsReveivedDelClientLinkmanID
            // 
            this.tsbtnsmsReveivedDelClientLinkmanID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedDelClientLinkmanID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedDelClientLinkmanID.Name = "tsbtnsmsReveivedDelClientLinkmanID";
            this.tsbtnsmsReveivedDelClientLinkmanID.Size = new System.Drawing.Size(67, 22);
            this.tsbtnsmsReveivedDelClientLinkmanID.Text = "联系人:";
            this.tsbtnsmsReveivedDelClientLinkmanID.Click += new System.EventHandler(this.tsbtnsmsReveivedDelClientLinkmanID_Click);
            // 
            // tsbtnsmsReveivedDelMemberID
            // 
            this.tsbtnsmsReveivedDelMemberID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedDelMemberID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedDelMemberID.Name = "tsbtnsmsReveivedDelMemberID";
            this.tsbtnsmsReveivedDelMemberID.Size = new System.Drawing.Size(55, 22);
            this.tsbtnsmsReveivedDelMemberID.Text = "员工:";
            this.tsbtnsmsReveivedDelMemberID.Click += new System.EventHandler(this.tsbtnsmsReveivedDelMemberID_Click);
            // 
            // tsbtnsmsReveivedDelOrderID
            // 
            this.tsbtnsmsReveivedDelOrderID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedDelOrderID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedDelOrderID.Name = "tsbtnsmsReveivedDelOrderID";
            this.tsbtnsmsReveivedDelOrderID.Size = new System.Drawing.Size(55, 22);
            this.tsbtnsmsReveivedDelOrderID.Text = "订单:";
            this.tsbtnsmsReveivedDelOrderID.Click += new System.EventHandler(this.tsbtnsmsReveivedDelOrderID_Click);
            // 
            // tsbtnsmsReveivedClose
            // 
            this.tsbtnsmsReveivedClose.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedClose.Name = "tsbtnsmsReveivedClose";
            this.tsbtnsmsReveivedClose.Size = new System.Drawing.Size(85, 22);
            this.tsbtnsmsReveivedClose.Text = "关闭回收站";
            this.tsbtnsmsReveivedClose.Visible = false;
            this.tsbtnsmsReveivedClose.Click += new System.EventHandler(this.tsbtnsmsReveivedClose_Click);
            // 
            // tsbtnsmsReveivedDelClientLinkmanClassID
            // 
            this.tsbtnsmsReveivedDelClientLinkmanClassID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsReveivedDelClientLinkmanClassID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsReveivedDelClientLinkmanClassID.Name = "tsbtnsmsReveivedDelClientLinkmanClassID";
            this.tsbtnsmsReveivedDelClientLinkmanClassID.Size = new System.Drawing.Size(91, 22);
            this.tsbtnsmsReveivedDelClientLinkmanClassID.Text = "联系人分类:";
            this.tsbtnsmsReveivedDelClientLinkmanClassID.Click += new System.EventHandler(this.tsbtnsmsReveivedDelClientLinkmanClassID_Click);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.RightToLeftAutoMirrorImage = true;
            this.toolStripButton25.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton25.Text = "移到第一条记录";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.RightToLeftAutoMirrorImage = true;
            this.toolStripButton26.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton26.Text = "移到上一条记录";
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.RightToLeftAutoMirrorImage = true;
            this.toolStripButton27.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton27.Text = "移到下一条记录";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.RightToLeftAutoMirrorImage = true;
            this.toolStripButton28.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton28.Text = "移到最后一条记录";
            // 
            // tsbtnsmsSendAdd
            // 
            this.tsbtnsmsSendAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnsmsSendAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsbtnsmsSendAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsSendAdd.Name = "tsbtnsmsSendAdd";
            this.tsbtnsmsSendAdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnsmsSendAdd.Click += new System.EventHandler(this.tsbtnsmsSendAdd_Click);
            // 
            // tsbtnsmsSendDel
            // 
            this.tsbtnsmsSendDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnsmsSendDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsSendDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsSendDel.Name = "tsbtnsmsSendDel";
            this.tsbtnsmsSendDel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnsmsSendDel.Click += new System.EventHandler(this.tsbtnsmsSendDel_Click);
            // 
            // tsbtnsmsSendGo
            // 
            this.tsbtnsmsSendGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnsmsSendGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnsmsSendGo.Image")));
            this.tsbtnsmsSendGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsSendGo.Name = "tsbtnsmsSendGo";
            this.tsbtnsmsSendGo.Size = new System.Drawing.Size(33, 22);
            this.tsbtnsmsSendGo.Text = "搜索";
            this.tsbtnsmsSendGo.Click += new System.EventHandler(this.tsbtnsmsSendGo_Click);
            // 
            // tssmsSendAdvSearch
            // 
            this.tssmsSendAdvSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssmsSendAdvSearch.Image = ((System.Drawing.Image)(resources.GetObject("tssmsSendAdvSearch.Image")));
            this.tssmsSendAdvSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssmsSendAdvSearch.Name = "tssmsSendAdvSearch";
            this.tssmsSendAdvSearch.Size = new System.Drawing.Size(33, 22);
            this.tssmsSendAdvSearch.Text = "统计";
            this.tssmsSendAdvSearch.Click += new System.EventHandler(this.tssmsSendAdvSearch_Click);
            // 
            // tsbtnsmsSendDelOrderID
            // 
            this.tsbtnsmsSendDelOrderID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsSendDelOrderID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsSendDelOrderID.Name = "tsbtnsmsSendDelOrderID";
            this.tsbtnsmsSendDelOrderID.Size = new System.Drawing.Size(55, 22);
            this.tsbtnsmsSendDelOrderID.Text = "订单:";
            this.tsbtnsmsSendDelOrderID.Click += new System.EventHandler(this.tsbtnsmsSendDelOrderID_Click);
            // 
            // tsbtnsmsSendDelClientLinkmanID
            // 
            this.tsbtnsmsSendDelClientLinkmanID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsSendDelClientLinkmanID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsSendDelClientLinkmanID.Name = "tsbtnsmsSendDelClientLinkmanID";
            this.tsbtnsmsSendDelClientLinkmanID.Size = new System.Drawing.Size(67, 22);
            this.tsbtnsmsSendDelClientLinkmanID.Text = "联系人:";
            this.tsbtnsmsSendDelClientLinkmanID.Click += new System.EventHandler(this.tsbtnsmsSendDelClientLinkmanID_Click);
            // 
            // tsbtnsmsSendDelMemberID
            // 
            this.tsbtnsmsSendDelMemberID.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnsmsSendDelMemberID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsmsSendDelMemberID.Name = "tsbtnsmsSendDelMemberID";
            this.tsbtnsmsSendDelMemberID.Size = new System.Drawing.Size(55, 22);
            this.tsbtnsmsSendDelMemberID.Text = "员工:";
            this.tsbtnsmsSendDelMemberID.Click += new System.EventHandler(this.tsbtnsmsSendDelMemberID_Click);
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton33.Image")));
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.RightToLeftAutoMirrorImage = true;
            this.toolStripButton33.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton33.Text = "移到第一条记录";
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.RightToLeftAutoMirrorImage = true;
            this.toolStripButton34.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton34.Text = "移到上一条记录";
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton35.Image")));
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.RightToLeftAutoMirrorImage = true;
            this.toolStripButton35.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton35.Text = "移到下一条记录";
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton36.Image")));
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.RightToLeftAutoMirrorImage = true;
            this.toolStripButton36.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton36.Text = "移到最后一条记录";
            // 
            // tsbtnMemberAdd
            // 
            this.tsbtnMemberAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMemberAdd.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorAddNewItem_Image;
            this.tsbtnMemberAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMemberAdd.Name = "tsbtnMemberAdd";
            this.tsbtnMemberAdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnMemberAdd.Click += new System.EventHandler(this.tsbtnMemberAdd_Click);
            // 
            // tsbtnMemberDel
            // 
            this.tsbtnMemberDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMemberDel.Image = global::zennoNo.App.Properties.Resources.bindingNavigatorDeleteItem_Image;
            this.tsbtnMemberDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMemberDel.Name = "tsbtnMemberDel";
            this.tsbtnMemberDel.Size = new System.Drawing.Size(23, 22);
            this.tsbtnMemberDel.Click += new System.EventHandler(this.tsbtnMemberDel_Click);
            // 
            // tsbtnMemberGo
            // 
            this.tsbtnMemberGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnMemberGo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMemberGo.Image")));
            this.tsbtnMemberGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMemberGo.Name = "tsbtnMemberGo";
            this.tsbtnMemberGo.Size = new System.Drawing.Size(33, 22);
            this.tsbtnMemberGo.Text = "搜索";
            this.tsbtnMemberGo.Click += new System.EventHandler(this.tsbtnMemberGo_Click);
            // 
            // ClientMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 612);
            this.Controls.Add(this.msMain);
            this.Controls.Add(this.stsMain);
            this.Controls.Add(this.tcMain);
            this.Name = "ClientMain";
            this.Text = "业务系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientMain_FormClosing);
            this.Load += new System.EventHandler(this.ClientMain_Load);
            this.SizeChanged += new System.EventHandler(this.ClientMain_SizeChanged);
            this.tcMain.ResumeLayout(false);
            this.tpClient.ResumeLayout(false);
            this.tpClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvClient)).EndInit();
            this.bvClient.ResumeLayout(false);
            this.bvClient.PerformLayout();
            this.tpClientLinkman.ResumeLayout(false);
            this.tpClientLinkman.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientLinkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvClientLinkman)).EndInit();
            this.bvClientLinkman.ResumeLayout(false);
            this.bvClientLinkman.PerformLayout();
            this.tpProduct.ResumeLayout(false);
            this.tpProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvProduct)).EndInit();
            this.bvProduct.ResumeLayout(false);
            this.bvProduct.PerformLayout();
            this.tpOrder.ResumeLayout(false);
            this.tpOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvOrder)).EndInit();
            this.bvOrder.ResumeLayout(false);
            this.bvOrder.PerformLayout();
            this.tpSMSReveived.ResumeLayout(false);
            this.tpSMSReveived.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvsmsReveived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvsmsReveived)).EndInit();
            this.bvsmsReveived.ResumeLayout(false);
            this.bvsmsReveived.PerformLayout();
            this.tpSMSSend.ResumeLayout(false);
            this.tpSMSSend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvsmsSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvsmsSend)).EndInit();
            this.bvsmsSend.ResumeLayout(false);
            this.bvsmsSend.PerformLayout();
            this.tpSMSSendBat.ResumeLayout(false);
            this.tpSMSSendBat.PerformLayout();
            this.tpMember.ResumeLayout(false);
            this.tpMember.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bvMember)).EndInit();
            this.bvMember.ResumeLayout(false);
            this.bvMember.PerformLayout();
            this.stsMain.ResumeLayout(false);
            this.stsMain.PerformLayout();
            this.cmsClient.ResumeLayout(false);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.cmsClientLinkman.ResumeLayout(false);
            this.cmsProduct.ResumeLayout(false);
            this.cmsOrder.ResumeLayout(false);
            this.cmssmsReveived.ResumeLayout(false);
            this.cmssmsSend.ResumeLayout(false);
            this.cmsMember.ResumeLayout(false);
            this.cmsTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
