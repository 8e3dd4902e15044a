using System;
using System.Windows.Forms;
using ElteRia.Win.FastBars;
using ElteRia.Usl.Core;
using Velvotec.Net.Language;

namespace Velvotec.Net {
    partial class Desktop {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Desktop));
            ElteRia.Usl.Core.SuperToolTip superToolTip1 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem1 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip2 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem2 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip3 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem3 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip4 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem4 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip5 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem5 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip6 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem6 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip7 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem7 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip8 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem8 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip9 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem9 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip10 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem10 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip11 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem11 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip12 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem12 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip13 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem13 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip14 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem14 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip15 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem15 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip16 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem16 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip17 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem17 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip18 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem18 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip19 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem19 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SuperToolTip superToolTip20 = new ElteRia.Usl.Core.SuperToolTip();
            ElteRia.Usl.Core.ToolTipItem toolTipItem20 = new ElteRia.Usl.Core.ToolTipItem();
            ElteRia.Usl.Core.SerializableAppearanceObject serializableAppearanceObject1 = new ElteRia.Usl.Core.SerializableAppearanceObject();
            this.ribbonMain = new ElteRia.Win.FastBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new ElteRia.Win.FastBars.Ribbon.ApplicationMenu();
            this.MenuLogin = new ElteRia.Win.FastBars.BarButtonItem();
            this.ExitSystem = new ElteRia.Win.FastBars.BarButtonItem();
            this.imageSmall = new ElteRia.Usl.Core.ImageCollection();
            this.barBI_Basic = new ElteRia.Win.FastBars.BarButtonItem();
            this.barPay = new ElteRia.Win.FastBars.BarButtonItem();
            this.barOptc = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem3 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem4 = new ElteRia.Win.FastBars.BarButtonItem();
            this.SendGoods = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem2 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barEditItem1 = new ElteRia.Win.FastBars.BarEditItem();
            this.repositoryItemPictureEdit3 = new ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit();
            this.SmapleShop = new ElteRia.Win.FastBars.BarButtonItem();
            this.MyGoods = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem8 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem9 = new ElteRia.Win.FastBars.BarButtonItem();
            this.UserCenter = new ElteRia.Win.FastBars.BarButtonItem();
            this.MyFriend = new ElteRia.Win.FastBars.BarButtonItem();
            this.rgbiSkins = new ElteRia.Win.FastBars.RibbonGalleryBarItem();
            this.biStyle = new ElteRia.Win.FastBars.BarEditItem();
            this.riicStyle = new ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox();
            this.iAbout = new ElteRia.Win.FastBars.BarButtonItem();
            this.SiteUpdate = new ElteRia.Win.FastBars.BarButtonItem();
            this.SiteManage = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem15 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem16 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem17 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem18 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem19 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem20 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem21 = new ElteRia.Win.FastBars.BarButtonItem();
            this.ElteRiaSoft = new ElteRia.Win.FastBars.BarButtonItem();
            this.UpLoadDown = new ElteRia.Win.FastBars.BarButtonItem();
            this.Login = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem1 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem7 = new ElteRia.Win.FastBars.BarButtonItem();
            this.askPurchase = new ElteRia.Win.FastBars.BarButtonItem();
            this.GoodsAdmin = new ElteRia.Win.FastBars.BarButtonItem();
            this.SearchList = new ElteRia.Win.FastBars.BarButtonItem();
            this.Quoteprice = new ElteRia.Win.FastBars.BarButtonItem();
            this.OrderLists = new ElteRia.Win.FastBars.BarButtonItem();
            this.StockOrder = new ElteRia.Win.FastBars.BarButtonItem();
            this.SalesOrder = new ElteRia.Win.FastBars.BarButtonItem();
            this.GoodsShips = new ElteRia.Win.FastBars.BarButtonItem();
            this.GoodsCheck = new ElteRia.Win.FastBars.BarButtonItem();
            this.SetCentral = new ElteRia.Win.FastBars.BarButtonItem();
            this.barStaticItem1 = new ElteRia.Win.FastBars.BarStaticItem();
            this.versionSwitch = new ElteRia.Win.FastBars.BarButtonItem();
            this.barEditItemVip = new ElteRia.Win.FastBars.BarEditItem();
            this.repositoryItemProgressBar1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemProgressBar();
            this.bar_Years = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar_Money = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar_vip = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar_grade = new ElteRia.Win.FastBars.BarButtonItem();
            this.myClients = new ElteRia.Win.FastBars.BarButtonItem();
            this.Attestation = new ElteRia.Win.FastBars.BarButtonItem();
            this.myIsBanner = new ElteRia.Win.FastBars.BarButtonItem();
            this.myAdAllied = new ElteRia.Win.FastBars.BarButtonItem();
            this.GatherGoods = new ElteRia.Win.FastBars.BarButtonItem();
            this.myBuyTrade = new ElteRia.Win.FastBars.BarButtonItem();
            this.sellTrade = new ElteRia.Win.FastBars.BarButtonItem();
            this.myAskPrice = new ElteRia.Win.FastBars.BarButtonItem();
            this.MemberInfo = new ElteRia.Win.FastBars.BarButtonItem();
            this.Attentionc = new ElteRia.Win.FastBars.BarButtonItem();
            this.MyisClient = new ElteRia.Win.FastBars.BarButtonItem();
            this.Ask_Manage = new ElteRia.Win.FastBars.BarButtonItem();
            this.PriceAdmin = new ElteRia.Win.FastBars.BarButtonItem();
            this.NicetyList = new ElteRia.Win.FastBars.BarButtonItem();
            this.Commentary = new ElteRia.Win.FastBars.BarButtonItem();
            this.ToolsAdmin = new ElteRia.Win.FastBars.BarButtonItem();
            this.myProvider = new ElteRia.Win.FastBars.BarButtonItem();
            this.GoodsForum = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem11 = new ElteRia.Win.FastBars.BarButtonItem();
            this.Buy_Ensure = new ElteRia.Win.FastBars.BarButtonItem();
            this.myShortcut = new ElteRia.Win.FastBars.BarButtonItem();
            this.Attentions = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem5 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem6 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem10 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem12 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem13 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem14 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem22 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem23 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem24 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem25 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem26 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem27 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem28 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem29 = new ElteRia.Win.FastBars.BarButtonItem();
            this.VelvoTecJxc = new ElteRia.Win.FastBars.BarButtonItem();
            this.VelvoTecErp = new ElteRia.Win.FastBars.BarButtonItem();
            this.VelvoTecCrm = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem30 = new ElteRia.Win.FastBars.BarButtonItem();
            this.InnerGoods = new ElteRia.Win.FastBars.BarButtonItem();
            this.InnerOrder = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem33 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem34 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem35 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem36 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem37 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem38 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem39 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barUser = new ElteRia.Win.FastBars.BarStaticItem();
            this.Edition = new ElteRia.Win.FastBars.BarStaticItem();
            this.barDate = new ElteRia.Win.FastBars.BarStaticItem();
            this.barCopy = new ElteRia.Win.FastBars.BarStaticItem();
            this.SetupLoad = new ElteRia.Win.FastBars.BarStaticItem();
            this.imageMenu = new ElteRia.Usl.Core.ImageCollection();
            this.ribbonPageCategory1 = new ElteRia.Win.FastBars.Ribbon.RibbonPageCategory();
            this.ribbonPage7 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup15 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup23 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup26 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage8 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPage9 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup27 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new ElteRia.Win.FastBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemComboBox1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemHyperLinkEdit1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new ElteRia.Win.FastEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit3 = new ElteRia.Win.FastEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemPictureEdit4 = new ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMarqueeProgressBar1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemPictureEdit5 = new ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonStatusBar1 = new ElteRia.Win.FastBars.Ribbon.RibbonStatusBar();
            this.bar3 = new ElteRia.Win.FastBars.Bar();
            this.bar2 = new ElteRia.Win.FastBars.Bar();
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.FastTabbedMdiManager = new ElteRia.Win.FastTabbedMdi.FastTabbedMdiManager();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.MenuItemOpenMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FastTabbedMdiManager)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonMain
            // 
            this.ribbonMain.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonMain.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonMain.ExpandCollapseItem.Id = 0;
            this.ribbonMain.ExpandCollapseItem.Name = "";
            this.ribbonMain.Images = this.imageSmall;
            this.ribbonMain.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.ribbonMain.ExpandCollapseItem,
            this.barBI_Basic,
            this.barPay,
            this.barOptc,
            this.barButtonItem3,
            this.barButtonItem4,
            this.SendGoods,
            this.barButtonItem2,
            this.barEditItem1,
            this.SmapleShop,
            this.MyGoods,
            this.barButtonItem8,
            this.barButtonItem9,
            this.UserCenter,
            this.MyFriend,
            this.rgbiSkins,
            this.biStyle,
            this.iAbout,
            this.SiteUpdate,
            this.SiteManage,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.ElteRiaSoft,
            this.UpLoadDown,
            this.Login,
            this.barButtonItem1,
            this.barButtonItem7,
            this.askPurchase,
            this.GoodsAdmin,
            this.SearchList,
            this.Quoteprice,
            this.OrderLists,
            this.StockOrder,
            this.SalesOrder,
            this.GoodsShips,
            this.GoodsCheck,
            this.MenuLogin,
            this.SetCentral,
            this.barStaticItem1,
            this.versionSwitch,
            this.barEditItemVip,
            this.bar_Years,
            this.bar_Money,
            this.bar_vip,
            this.bar_grade,
            this.myClients,
            this.Attestation,
            this.myIsBanner,
            this.myAdAllied,
            this.GatherGoods,
            this.myBuyTrade,
            this.sellTrade,
            this.myAskPrice,
            this.MemberInfo,
            this.Attentionc,
            this.MyisClient,
            this.Ask_Manage,
            this.PriceAdmin,
            this.NicetyList,
            this.Commentary,
            this.ToolsAdmin,
            this.myProvider,
            this.GoodsForum,
            this.barButtonItem11,
            this.Buy_Ensure,
            this.myShortcut,
            this.Attentions,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem10,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem29,
            this.VelvoTecJxc,
            this.VelvoTecErp,
            this.VelvoTecCrm,
            this.ExitSystem,
            this.barButtonItem30,
            this.InnerGoods,
            this.InnerOrder,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barUser,
            this.Edition,
            this.barDate,
            this.barCopy,
            this.SetupLoad});
            this.ribbonMain.LargeImages = this.imageMenu;
            this.ribbonMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonMain.MaxItemId = 163;
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.PageCategories.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonMain.PageCategoryAlignment = ElteRia.Win.FastBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.ribbonMain.PageHeaderItemLinks.Add(this.biStyle);
            this.ribbonMain.PageHeaderItemLinks.Add(this.iAbout);
            this.ribbonMain.Pages.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPage[] {
            this.ribbonPage2,
            this.ribbonPage6,
            this.ribbonPage1,
            this.ribbonPage8,
            this.ribbonPage9,
            this.ribbonPage3});
            this.ribbonMain.RepositoryItems.AddRange(new ElteRia.Win.FastEditors.Repository.RepositoryItem[] {
            this.riicStyle,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit3,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemPictureEdit4,
            this.repositoryItemButtonEdit1,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemProgressBar1,
            this.repositoryItemPictureEdit5});
            this.ribbonMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ribbonMain.ShowExpandCollapseButton = ElteRia.Usl.Core.DefaultBoolean.True;
            this.ribbonMain.Size = new System.Drawing.Size(980, 151);
            this.ribbonMain.StatusBar = this.ribbonStatusBar1;
            this.ribbonMain.Toolbar.ItemLinks.Add(this.Login);
            this.ribbonMain.Toolbar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonMain.Toolbar.ItemLinks.Add(this.bar_vip);
            this.ribbonMain.Toolbar.ItemLinks.Add(this.bar_grade);
            this.ribbonMain.Toolbar.ItemLinks.Add(this.barEditItemVip);
            this.ribbonMain.Toolbar.ItemLinks.Add(this.bar_Money, true);
            this.ribbonMain.Toolbar.ItemLinks.Add(this.bar_Years);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.MenuLogin);
            this.applicationMenu1.ItemLinks.Add(this.ExitSystem);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonMain;
            this.applicationMenu1.ShowRightPane = true;
            // 
            // MenuLogin
            // 
            this.MenuLogin.Caption = "开始登录(&L)";
            this.MenuLogin.Id = 83;
            this.MenuLogin.LargeImageIndex = 19;
            this.MenuLogin.LargeImageIndexDisabled = 19;
            this.MenuLogin.Name = "MenuLogin";
            this.MenuLogin.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.MenuLogin_ItemClick);
            // 
            // ExitSystem
            // 
            this.ExitSystem.Caption = "退出系统(&X)";
            this.ExitSystem.Id = 147;
            this.ExitSystem.LargeImageIndex = 20;
            this.ExitSystem.LargeImageIndexDisabled = 20;
            this.ExitSystem.Name = "ExitSystem";
            this.ExitSystem.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ExitSystem_ItemClick);
            // 
            // imageSmall
            // 
            this.imageSmall.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageSmall.ImageStream")));
            // 
            // barBI_Basic
            // 
            this.barBI_Basic.Caption = "票据";
            this.barBI_Basic.Description = "实际装柜清单";
            this.barBI_Basic.Id = 19;
            this.barBI_Basic.LargeImageIndex = 1;
            this.barBI_Basic.Name = "barBI_Basic";
            this.barBI_Basic.RibbonStyle = ElteRia.Win.FastBars.Ribbon.RibbonItemStyles.Large;
            this.barBI_Basic.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barBI_Basic_ItemClick);
            // 
            // barPay
            // 
            this.barPay.Caption = "应收应付";
            this.barPay.Id = 20;
            this.barPay.ImageIndex = 23;
            this.barPay.Name = "barPay";
            this.barPay.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barPay_ItemClick);
            // 
            // barOptc
            // 
            this.barOptc.Caption = "业务提成";
            this.barOptc.Id = 21;
            this.barOptc.ImageIndex = 5;
            this.barOptc.Name = "barOptc";
            this.barOptc.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barOptc_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "现金银行";
            this.barButtonItem3.Id = 22;
            this.barButtonItem3.ImageIndex = 7;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "统计";
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.LargeImageIndex = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.RibbonStyle = ElteRia.Win.FastBars.Ribbon.RibbonItemStyles.Large;
            // 
            // SendGoods
            // 
            this.SendGoods.Caption = "发布新样";
            this.SendGoods.Id = 31;
            this.SendGoods.LargeImageIndex = 95;
            this.SendGoods.LargeImageIndexDisabled = 95;
            this.SendGoods.LargeWidth = 68;
            this.SendGoods.Name = "SendGoods";
            toolTipItem1.Text = "发布供应信息到您指定的买家，可让买家及时找到您。";
            superToolTip1.Items.Add(toolTipItem1);
            this.SendGoods.SuperTip = superToolTip1;
            this.SendGoods.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SendGoods_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 37;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemPictureEdit3;
            this.barEditItem1.Id = 38;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // SmapleShop
            // 
            this.SmapleShop.Caption = "旺铺展厅";
            this.SmapleShop.Id = 41;
            this.SmapleShop.LargeImageIndex = 62;
            this.SmapleShop.LargeImageIndexDisabled = 62;
            this.SmapleShop.LargeWidth = 68;
            this.SmapleShop.Name = "SmapleShop";
            toolTipItem2.Text = "旺铺是乐趣商城为网商量身打造的企业营销型产品，用来展示您的公司和产品信息，助您开启网上生意之门。您可以根据您的实际情况选择开通旺铺入门版、标准版或豪华版。";
            superToolTip2.Items.Add(toolTipItem2);
            this.SmapleShop.SuperTip = superToolTip2;
            this.SmapleShop.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SmapleShop_ItemClick);
            // 
            // MyGoods
            // 
            this.MyGoods.Caption = "供应产品";
            this.MyGoods.Id = 42;
            this.MyGoods.LargeImageIndex = 54;
            this.MyGoods.LargeImageIndexDisabled = 54;
            this.MyGoods.LargeWidth = 68;
            this.MyGoods.Name = "MyGoods";
            toolTipItem3.Text = "录入您的产品供应信息，您可以随时查询管理。";
            superToolTip3.Items.Add(toolTipItem3);
            this.MyGoods.SuperTip = superToolTip3;
            this.MyGoods.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.MyGoods_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 43;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "速配交易";
            this.barButtonItem9.Id = 44;
            this.barButtonItem9.LargeImageIndex = 6;
            this.barButtonItem9.LargeWidth = 75;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // UserCenter
            // 
            this.UserCenter.Caption = "会员中心";
            this.UserCenter.Id = 45;
            this.UserCenter.LargeImageIndex = 8;
            this.UserCenter.LargeWidth = 75;
            this.UserCenter.Name = "UserCenter";
            this.UserCenter.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.UserCenter_ItemClick);
            // 
            // MyFriend
            // 
            this.MyFriend.Caption = "我的商友";
            this.MyFriend.Id = 47;
            this.MyFriend.LargeImageIndex = 13;
            this.MyFriend.LargeWidth = 75;
            this.MyFriend.Name = "MyFriend";
            this.MyFriend.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.MyFriend_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "Skins";
            this.rgbiSkins.Id = 48;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // biStyle
            // 
            this.biStyle.Edit = this.riicStyle;
            this.biStyle.Hint = "Ribbon Style";
            this.biStyle.Id = 49;
            this.biStyle.Name = "biStyle";
            this.biStyle.Width = 80;
            this.biStyle.EditValueChanged += new System.EventHandler(this.biStyle_EditValueChanged);
            // 
            // riicStyle
            // 
            this.riicStyle.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.riicStyle.Appearance.Options.UseFont = true;
            this.riicStyle.AutoHeight = false;
            this.riicStyle.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.riicStyle.Name = "riicStyle";
            // 
            // iAbout
            // 
            this.iAbout.Caption = "&About";
            this.iAbout.Glyph = global::Velvotec.Net.Properties.Resources.Help;
            this.iAbout.Id = 50;
            this.iAbout.Name = "iAbout";
            // 
            // SiteUpdate
            // 
            this.SiteUpdate.Caption = "网站更新";
            this.SiteUpdate.Id = 51;
            this.SiteUpdate.LargeImageIndex = 1;
            this.SiteUpdate.LargeImageIndexDisabled = 1;
            this.SiteUpdate.LargeWidth = 70;
            this.SiteUpdate.Name = "SiteUpdate";
            this.SiteUpdate.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SiteUpdate_ItemClick);
            // 
            // SiteManage
            // 
            this.SiteManage.Caption = "网站管理";
            this.SiteManage.Id = 52;
            this.SiteManage.LargeImageIndex = 38;
            this.SiteManage.LargeImageIndexDisabled = 38;
            this.SiteManage.LargeWidth = 70;
            this.SiteManage.Name = "SiteManage";
            this.SiteManage.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SiteManage_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "我的配置";
            this.barButtonItem15.Id = 53;
            this.barButtonItem15.LargeImageIndex = 14;
            this.barButtonItem15.LargeImageIndexDisabled = 14;
            this.barButtonItem15.LargeWidth = 70;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "我要供应";
            this.barButtonItem16.Id = 54;
            this.barButtonItem16.LargeWidth = 75;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "管理供应";
            this.barButtonItem17.Id = 55;
            this.barButtonItem17.LargeWidth = 75;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "我要求购";
            this.barButtonItem18.Id = 56;
            this.barButtonItem18.LargeWidth = 75;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "管理求购";
            this.barButtonItem19.Id = 57;
            this.barButtonItem19.LargeWidth = 75;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "采购商";
            this.barButtonItem20.Id = 58;
            this.barButtonItem20.LargeWidth = 75;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "供应商";
            this.barButtonItem21.Id = 59;
            this.barButtonItem21.LargeWidth = 75;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // ElteRiaSoft
            // 
            this.ElteRiaSoft.Caption = "我的应用";
            this.ElteRiaSoft.Id = 60;
            this.ElteRiaSoft.LargeImageIndex = 12;
            this.ElteRiaSoft.LargeImageIndexDisabled = 12;
            this.ElteRiaSoft.LargeWidth = 70;
            this.ElteRiaSoft.Name = "ElteRiaSoft";
            this.ElteRiaSoft.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ElteRiaSoft_ItemClick);
            // 
            // UpLoadDown
            // 
            this.UpLoadDown.Caption = "上传下载";
            this.UpLoadDown.Id = 62;
            this.UpLoadDown.LargeImageIndex = 17;
            this.UpLoadDown.LargeImageIndexDisabled = 17;
            this.UpLoadDown.LargeWidth = 70;
            this.UpLoadDown.Name = "UpLoadDown";
            this.UpLoadDown.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.UpLoadDown_ItemClick);
            // 
            // Login
            // 
            this.Login.Caption = "登录";
            this.Login.Id = 64;
            this.Login.Name = "Login";
            this.Login.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Begin_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "腾讯微博";
            this.barButtonItem1.Id = 66;
            this.barButtonItem1.LargeWidth = 70;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "新浪微博";
            this.barButtonItem7.Id = 67;
            this.barButtonItem7.LargeWidth = 70;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // askPurchase
            // 
            this.askPurchase.Caption = "我要订货";
            this.askPurchase.Id = 68;
            this.askPurchase.LargeImageIndex = 55;
            this.askPurchase.LargeImageIndexDisabled = 55;
            this.askPurchase.LargeWidth = 68;
            this.askPurchase.Name = "askPurchase";
            toolTipItem4.Text = "方便的货品订购工具，帮助采购商批量订购货品";
            superToolTip4.Items.Add(toolTipItem4);
            this.askPurchase.SuperTip = superToolTip4;
            this.askPurchase.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.askPurchase_ItemClick);
            // 
            // GoodsAdmin
            // 
            this.GoodsAdmin.Caption = "我的样品";
            this.GoodsAdmin.Id = 69;
            this.GoodsAdmin.LargeImageIndex = 5;
            this.GoodsAdmin.LargeImageIndexDisabled = 5;
            this.GoodsAdmin.LargeWidth = 70;
            this.GoodsAdmin.Name = "GoodsAdmin";
            this.GoodsAdmin.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.GoodsAdmin_ItemClick);
            // 
            // SearchList
            // 
            this.SearchList.Caption = "样品管理";
            this.SearchList.Id = 70;
            this.SearchList.LargeImageIndex = 9;
            this.SearchList.LargeImageIndexDisabled = 9;
            this.SearchList.LargeWidth = 70;
            this.SearchList.Name = "SearchList";
            this.SearchList.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SearchList_ItemClick);
            // 
            // Quoteprice
            // 
            this.Quoteprice.Caption = "报价管理";
            this.Quoteprice.Id = 71;
            this.Quoteprice.LargeImageIndex = 22;
            this.Quoteprice.LargeImageIndexDisabled = 22;
            this.Quoteprice.LargeWidth = 70;
            this.Quoteprice.Name = "Quoteprice";
            this.Quoteprice.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Quoteprice_ItemClick);
            // 
            // OrderLists
            // 
            this.OrderLists.Caption = "订单管理";
            this.OrderLists.Id = 72;
            this.OrderLists.LargeImageIndex = 23;
            this.OrderLists.LargeImageIndexDisabled = 23;
            this.OrderLists.LargeWidth = 75;
            this.OrderLists.Name = "OrderLists";
            this.OrderLists.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.OrderLists_ItemClick);
            // 
            // StockOrder
            // 
            this.StockOrder.Caption = "采购管理";
            this.StockOrder.Id = 73;
            this.StockOrder.LargeImageIndex = 24;
            this.StockOrder.LargeImageIndexDisabled = 24;
            this.StockOrder.LargeWidth = 75;
            this.StockOrder.Name = "StockOrder";
            this.StockOrder.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.StockOrder_ItemClick);
            // 
            // SalesOrder
            // 
            this.SalesOrder.Caption = "销售管理";
            this.SalesOrder.Id = 74;
            this.SalesOrder.LargeImageIndex = 25;
            this.SalesOrder.LargeImageIndexDisabled = 25;
            this.SalesOrder.LargeWidth = 75;
            this.SalesOrder.Name = "SalesOrder";
            this.SalesOrder.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SalesOrder_ItemClick);
            // 
            // GoodsShips
            // 
            this.GoodsShips.Caption = "出货管理";
            this.GoodsShips.Id = 75;
            this.GoodsShips.LargeImageIndex = 27;
            this.GoodsShips.LargeImageIndexDisabled = 27;
            this.GoodsShips.LargeWidth = 70;
            this.GoodsShips.Name = "GoodsShips";
            this.GoodsShips.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.GoodsShips_ItemClick);
            // 
            // GoodsCheck
            // 
            this.GoodsCheck.Caption = "查货管理";
            this.GoodsCheck.Id = 76;
            this.GoodsCheck.LargeImageIndex = 2;
            this.GoodsCheck.LargeImageIndexDisabled = 2;
            this.GoodsCheck.LargeWidth = 70;
            this.GoodsCheck.Name = "GoodsCheck";
            this.GoodsCheck.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.GoodsCheck_ItemClick);
            // 
            // SetCentral
            // 
            this.SetCentral.Caption = "设置中心";
            this.SetCentral.Id = 84;
            this.SetCentral.LargeImageIndex = 32;
            this.SetCentral.LargeImageIndexDisabled = 32;
            this.SetCentral.LargeWidth = 70;
            this.SetCentral.Name = "SetCentral";
            this.SetCentral.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SetCentral_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 87;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.ShowImageInToolbar = false;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // versionSwitch
            // 
            this.versionSwitch.Caption = "版本切换";
            this.versionSwitch.Id = 88;
            this.versionSwitch.LargeImageIndex = 16;
            this.versionSwitch.LargeImageIndexDisabled = 16;
            this.versionSwitch.LargeWidth = 70;
            this.versionSwitch.Name = "versionSwitch";
            this.versionSwitch.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.versionSwitch_ItemClick);
            // 
            // barEditItemVip
            // 
            this.barEditItemVip.Caption = "等级";
            this.barEditItemVip.Edit = this.repositoryItemProgressBar1;
            this.barEditItemVip.EditValue = 0;
            this.barEditItemVip.Id = 90;
            this.barEditItemVip.Name = "barEditItemVip";
            this.barEditItemVip.Width = 100;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // bar_Years
            // 
            this.bar_Years.Caption = "VIP年费会员";
            this.bar_Years.Glyph = ((System.Drawing.Image)(resources.GetObject("bar_Years.Glyph")));
            this.bar_Years.Id = 91;
            this.bar_Years.Name = "bar_Years";
            // 
            // bar_Money
            // 
            this.bar_Money.Caption = "星河钱包";
            this.bar_Money.Glyph = ((System.Drawing.Image)(resources.GetObject("bar_Money.Glyph")));
            this.bar_Money.Id = 93;
            this.bar_Money.Name = "bar_Money";
            // 
            // bar_vip
            // 
            this.bar_vip.Caption = "VIP会员";
            this.bar_vip.Glyph = ((System.Drawing.Image)(resources.GetObject("bar_vip.Glyph")));
            this.bar_vip.Id = 94;
            this.bar_vip.Name = "bar_vip";
            // 
            // bar_grade
            // 
            this.bar_grade.Caption = "会员等级";
            this.bar_grade.Glyph = global::Velvotec.Net.Properties.Resources.grade;
            this.bar_grade.Id = 102;
            this.bar_grade.Name = "bar_grade";
            // 
            // myClients
            // 
            this.myClients.Caption = "我的客户";
            this.myClients.Id = 103;
            this.myClients.LargeImageIndex = 49;
            this.myClients.LargeImageIndexDisabled = 49;
            this.myClients.LargeWidth = 70;
            this.myClients.Name = "myClients";
            this.myClients.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.myClients_ItemClick);
            // 
            // Attestation
            // 
            this.Attestation.Caption = "商家认证";
            this.Attestation.Id = 104;
            this.Attestation.LargeImageIndex = 83;
            this.Attestation.LargeImageIndexDisabled = 83;
            this.Attestation.LargeWidth = 70;
            this.Attestation.Name = "Attestation";
            toolTipItem5.Text = "商家认证体系打造真实可信的会员信息库";
            superToolTip5.Items.Add(toolTipItem5);
            this.Attestation.SuperTip = superToolTip5;
            this.Attestation.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Attestation_ItemClick);
            // 
            // myIsBanner
            // 
            this.myIsBanner.Caption = "我的广告";
            this.myIsBanner.Id = 105;
            this.myIsBanner.LargeImageIndex = 112;
            this.myIsBanner.LargeImageIndexDisabled = 112;
            this.myIsBanner.LargeWidth = 70;
            this.myIsBanner.Name = "myIsBanner";
            this.myIsBanner.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.myIsBanner_ItemClick);
            // 
            // myAdAllied
            // 
            this.myAdAllied.Caption = "广告联盟";
            this.myAdAllied.Id = 106;
            this.myAdAllied.LargeImageIndex = 58;
            this.myAdAllied.LargeImageIndexDisabled = 58;
            this.myAdAllied.LargeWidth = 70;
            this.myAdAllied.Name = "myAdAllied";
            this.myAdAllied.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.myAdAllied_ItemClick);
            // 
            // GatherGoods
            // 
            this.GatherGoods.Caption = "乐趣找样";
            this.GatherGoods.Id = 107;
            this.GatherGoods.LargeImageIndex = 18;
            this.GatherGoods.LargeImageIndexDisabled = 18;
            this.GatherGoods.LargeWidth = 68;
            this.GatherGoods.Name = "GatherGoods";
            toolTipItem6.Text = "系统提供您快捷找样平台，方便您轻松采集样品。";
            superToolTip6.Items.Add(toolTipItem6);
            this.GatherGoods.SuperTip = superToolTip6;
            this.GatherGoods.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.GatherGoods_ItemClick);
            // 
            // myBuyTrade
            // 
            this.myBuyTrade.Caption = "买家交易";
            this.myBuyTrade.Id = 108;
            this.myBuyTrade.LargeImageIndex = 57;
            this.myBuyTrade.LargeImageIndexDisabled = 57;
            this.myBuyTrade.LargeWidth = 68;
            this.myBuyTrade.Name = "myBuyTrade";
            toolTipItem7.Text = "提供采购商对已买到货品的查询和管理，方便管理采购商支付的预存款";
            superToolTip7.Items.Add(toolTipItem7);
            this.myBuyTrade.SuperTip = superToolTip7;
            this.myBuyTrade.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.buyTrade_ItemClick);
            // 
            // sellTrade
            // 
            this.sellTrade.Caption = "卖家交易";
            this.sellTrade.Id = 109;
            this.sellTrade.LargeImageIndex = 60;
            this.sellTrade.LargeImageIndexDisabled = 60;
            this.sellTrade.LargeWidth = 68;
            this.sellTrade.Name = "sellTrade";
            toolTipItem8.Text = "提供供应商对已卖出货品的查询和管理，方便管理供应商收到的预存款";
            superToolTip8.Items.Add(toolTipItem8);
            this.sellTrade.SuperTip = superToolTip8;
            this.sellTrade.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.sellTrade_ItemClick);
            // 
            // myAskPrice
            // 
            this.myAskPrice.Caption = "询价管理";
            this.myAskPrice.Id = 110;
            this.myAskPrice.LargeImageIndex = 56;
            this.myAskPrice.LargeImageIndexDisabled = 56;
            this.myAskPrice.LargeWidth = 68;
            this.myAskPrice.Name = "myAskPrice";
            toolTipItem9.Text = "采购商发布和管理采购信息，可让卖家及时查看采购需求";
            superToolTip9.Items.Add(toolTipItem9);
            this.myAskPrice.SuperTip = superToolTip9;
            this.myAskPrice.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.askPrice_ItemClick);
            // 
            // MemberInfo
            // 
            this.MemberInfo.Caption = "会员资料";
            this.MemberInfo.Id = 112;
            this.MemberInfo.LargeImageIndex = 64;
            this.MemberInfo.LargeImageIndexDisabled = 64;
            this.MemberInfo.LargeWidth = 70;
            this.MemberInfo.Name = "MemberInfo";
            toolTipItem10.Text = "可进行会员资料管理、支付宝、资金账户等管理";
            superToolTip10.Items.Add(toolTipItem10);
            this.MemberInfo.SuperTip = superToolTip10;
            // 
            // Attentionc
            // 
            this.Attentionc.Caption = "厂家关注";
            this.Attentionc.Id = 114;
            this.Attentionc.LargeImageIndex = 97;
            this.Attentionc.LargeImageIndexDisabled = 97;
            this.Attentionc.LargeWidth = 68;
            this.Attentionc.Name = "Attentionc";
            this.Attentionc.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Attentionc_ItemClick);
            // 
            // MyisClient
            // 
            this.MyisClient.Caption = "我的客户商";
            this.MyisClient.Id = 115;
            this.MyisClient.LargeImageIndex = 49;
            this.MyisClient.LargeImageIndexDisabled = 49;
            this.MyisClient.LargeWidth = 68;
            this.MyisClient.Name = "MyisClient";
            toolTipItem11.Text = "提供给卖家，来进行买家分级管理功能";
            superToolTip11.Items.Add(toolTipItem11);
            this.MyisClient.SuperTip = superToolTip11;
            // 
            // Ask_Manage
            // 
            this.Ask_Manage.Caption = "询盘管理";
            this.Ask_Manage.Id = 116;
            this.Ask_Manage.LargeImageIndex = 52;
            this.Ask_Manage.LargeImageIndexDisabled = 52;
            this.Ask_Manage.LargeWidth = 68;
            this.Ask_Manage.Name = "Ask_Manage";
            toolTipItem12.Text = "星河科技推出的管理和跟进用户询盘的工具";
            superToolTip12.Items.Add(toolTipItem12);
            this.Ask_Manage.SuperTip = superToolTip12;
            this.Ask_Manage.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Ask_Manage_ItemClick);
            // 
            // PriceAdmin
            // 
            this.PriceAdmin.Caption = "报价管理";
            this.PriceAdmin.Id = 117;
            this.PriceAdmin.LargeImageIndex = 58;
            this.PriceAdmin.LargeImageIndexDisabled = 58;
            this.PriceAdmin.LargeWidth = 68;
            this.PriceAdmin.Name = "PriceAdmin";
            toolTipItem13.Text = "系统为供应商匹配最新的采购信息，推送买家需求";
            superToolTip13.Items.Add(toolTipItem13);
            this.PriceAdmin.SuperTip = superToolTip13;
            // 
            // NicetyList
            // 
            this.NicetyList.Caption = "精准营销";
            this.NicetyList.Id = 118;
            this.NicetyList.LargeImageIndex = 61;
            this.NicetyList.LargeImageIndexDisabled = 61;
            this.NicetyList.LargeWidth = 68;
            this.NicetyList.Name = "NicetyList";
            // 
            // Commentary
            // 
            this.Commentary.Caption = "评论管理";
            this.Commentary.Id = 119;
            this.Commentary.LargeImageIndex = 59;
            this.Commentary.LargeImageIndexDisabled = 59;
            this.Commentary.LargeWidth = 70;
            this.Commentary.Name = "Commentary";
            toolTipItem14.Text = "买家卖家之间交易评价的记录和管理";
            superToolTip14.Items.Add(toolTipItem14);
            this.Commentary.SuperTip = superToolTip14;
            // 
            // ToolsAdmin
            // 
            this.ToolsAdmin.Caption = "常用工具";
            this.ToolsAdmin.Id = 120;
            this.ToolsAdmin.LargeImageIndex = 90;
            this.ToolsAdmin.LargeImageIndexDisabled = 90;
            this.ToolsAdmin.LargeWidth = 70;
            this.ToolsAdmin.Name = "ToolsAdmin";
            toolTipItem15.Text = "查天气、查黄历、订飞机、订酒店等常小工具";
            superToolTip15.Items.Add(toolTipItem15);
            this.ToolsAdmin.SuperTip = superToolTip15;
            this.ToolsAdmin.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ToolsAdmin_ItemClick);
            // 
            // myProvider
            // 
            this.myProvider.Caption = "我的供应商";
            this.myProvider.Id = 122;
            this.myProvider.LargeImageIndex = 87;
            this.myProvider.LargeImageIndexDisabled = 87;
            this.myProvider.LargeWidth = 68;
            this.myProvider.Name = "myProvider";
            toolTipItem16.Text = "提供给买家，来查看供应商给予的折扣等会员优惠";
            superToolTip16.Items.Add(toolTipItem16);
            this.myProvider.SuperTip = superToolTip16;
            this.myProvider.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.myProvider_ItemClick);
            // 
            // GoodsForum
            // 
            this.GoodsForum.Caption = "互助找样";
            this.GoodsForum.Id = 124;
            this.GoodsForum.LargeImageIndex = 68;
            this.GoodsForum.LargeImageIndexDisabled = 68;
            this.GoodsForum.LargeWidth = 68;
            this.GoodsForum.Name = "GoodsForum";
            toolTipItem17.Text = "可查看在乐趣商城其他会员给您的找样信息";
            superToolTip17.Items.Add(toolTipItem17);
            this.GoodsForum.SuperTip = superToolTip17;
            this.GoodsForum.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.GoodsForum_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "生意参谋";
            this.barButtonItem11.Id = 126;
            this.barButtonItem11.LargeImageIndex = 50;
            this.barButtonItem11.LargeImageIndexDisabled = 50;
            this.barButtonItem11.LargeWidth = 68;
            this.barButtonItem11.Name = "barButtonItem11";
            toolTipItem18.Text = "基于权威、海量数据的分析工具";
            superToolTip18.Items.Add(toolTipItem18);
            this.barButtonItem11.SuperTip = superToolTip18;
            // 
            // Buy_Ensure
            // 
            this.Buy_Ensure.Caption = "买家保障";
            this.Buy_Ensure.Id = 127;
            this.Buy_Ensure.LargeImageIndex = 83;
            this.Buy_Ensure.LargeImageIndexDisabled = 83;
            this.Buy_Ensure.LargeWidth = 68;
            this.Buy_Ensure.Name = "Buy_Ensure";
            toolTipItem19.Text = "为交易中的买家权益进行保障的服务，让买家放心采购";
            superToolTip19.Items.Add(toolTipItem19);
            this.Buy_Ensure.SuperTip = superToolTip19;
            // 
            // myShortcut
            // 
            this.myShortcut.Caption = "快捷采购";
            this.myShortcut.Id = 128;
            this.myShortcut.LargeImageIndex = 114;
            this.myShortcut.LargeImageIndexDisabled = 114;
            this.myShortcut.LargeWidth = 68;
            this.myShortcut.Name = "myShortcut";
            toolTipItem20.Text = "基于标准产品库快捷选品，批量加入进货单，提高采购效率";
            superToolTip20.Items.Add(toolTipItem20);
            this.myShortcut.SuperTip = superToolTip20;
            // 
            // Attentions
            // 
            this.Attentions.Caption = "样品关注";
            this.Attentions.Id = 129;
            this.Attentions.LargeImageIndex = 53;
            this.Attentions.LargeImageIndexDisabled = 53;
            this.Attentions.LargeWidth = 68;
            this.Attentions.Name = "Attentions";
            this.Attentions.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.Attentions_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "应收管理";
            this.barButtonItem5.Id = 130;
            this.barButtonItem5.LargeImageIndex = 107;
            this.barButtonItem5.LargeImageIndexDisabled = 107;
            this.barButtonItem5.LargeWidth = 68;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "应付管理";
            this.barButtonItem6.Id = 131;
            this.barButtonItem6.LargeImageIndex = 101;
            this.barButtonItem6.LargeImageIndexDisabled = 101;
            this.barButtonItem6.LargeWidth = 68;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "生产管理";
            this.barButtonItem10.Id = 132;
            this.barButtonItem10.LargeImageIndex = 10;
            this.barButtonItem10.LargeImageIndexDisabled = 10;
            this.barButtonItem10.LargeWidth = 68;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "品质管理";
            this.barButtonItem12.Id = 133;
            this.barButtonItem12.LargeImageIndex = 36;
            this.barButtonItem12.LargeImageIndexDisabled = 36;
            this.barButtonItem12.LargeWidth = 68;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "托工管理";
            this.barButtonItem13.Id = 134;
            this.barButtonItem13.LargeImageIndex = 5;
            this.barButtonItem13.LargeImageIndexDisabled = 5;
            this.barButtonItem13.LargeWidth = 68;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "采购管理";
            this.barButtonItem14.Id = 135;
            this.barButtonItem14.LargeImageIndex = 114;
            this.barButtonItem14.LargeImageIndexDisabled = 114;
            this.barButtonItem14.LargeWidth = 68;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "销售管理";
            this.barButtonItem22.Id = 136;
            this.barButtonItem22.LargeImageIndex = 105;
            this.barButtonItem22.LargeImageIndexDisabled = 105;
            this.barButtonItem22.LargeWidth = 68;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "库存管理";
            this.barButtonItem23.Id = 137;
            this.barButtonItem23.LargeImageIndex = 106;
            this.barButtonItem23.LargeImageIndexDisabled = 106;
            this.barButtonItem23.LargeWidth = 68;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "设置管理";
            this.barButtonItem24.Id = 138;
            this.barButtonItem24.LargeImageIndex = 14;
            this.barButtonItem24.LargeImageIndexDisabled = 14;
            this.barButtonItem24.LargeWidth = 68;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "销售管理";
            this.barButtonItem25.Id = 139;
            this.barButtonItem25.LargeImageIndex = 105;
            this.barButtonItem25.LargeImageIndexDisabled = 105;
            this.barButtonItem25.LargeWidth = 70;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "采购管理";
            this.barButtonItem26.Id = 140;
            this.barButtonItem26.LargeImageIndex = 114;
            this.barButtonItem26.LargeImageIndexDisabled = 114;
            this.barButtonItem26.LargeWidth = 70;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "库存管理";
            this.barButtonItem27.Id = 141;
            this.barButtonItem27.LargeImageIndex = 106;
            this.barButtonItem27.LargeImageIndexDisabled = 106;
            this.barButtonItem27.LargeWidth = 70;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "账号管理";
            this.barButtonItem28.Id = 142;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "barButtonItem29";
            this.barButtonItem29.Id = 143;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // VelvoTecJxc
            // 
            this.VelvoTecJxc.Caption = "星河助理";
            this.VelvoTecJxc.Id = 144;
            this.VelvoTecJxc.LargeImageIndex = 34;
            this.VelvoTecJxc.LargeImageIndexDisabled = 34;
            this.VelvoTecJxc.LargeWidth = 70;
            this.VelvoTecJxc.Name = "VelvoTecJxc";
            this.VelvoTecJxc.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.VelvoTecJxc_ItemClick);
            // 
            // VelvoTecErp
            // 
            this.VelvoTecErp.Caption = "星河管家";
            this.VelvoTecErp.Id = 145;
            this.VelvoTecErp.LargeImageIndex = 22;
            this.VelvoTecErp.LargeImageIndexDisabled = 22;
            this.VelvoTecErp.LargeWidth = 70;
            this.VelvoTecErp.Name = "VelvoTecErp";
            this.VelvoTecErp.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.VelvoTecErp_ItemClick);
            // 
            // VelvoTecCrm
            // 
            this.VelvoTecCrm.Caption = "亿客盈门";
            this.VelvoTecCrm.Id = 146;
            this.VelvoTecCrm.LargeImageIndex = 13;
            this.VelvoTecCrm.LargeImageIndexDisabled = 13;
            this.VelvoTecCrm.LargeWidth = 70;
            this.VelvoTecCrm.Name = "VelvoTecCrm";
            this.VelvoTecCrm.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.VelvoTecCrm_ItemClick);
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "应收应付";
            this.barButtonItem30.Id = 148;
            this.barButtonItem30.LargeImageIndex = 107;
            this.barButtonItem30.LargeImageIndexDisabled = 107;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // InnerGoods
            // 
            this.InnerGoods.Caption = "样品管理";
            this.InnerGoods.Id = 149;
            this.InnerGoods.LargeImageIndex = 51;
            this.InnerGoods.LargeWidth = 68;
            this.InnerGoods.Name = "InnerGoods";
            this.InnerGoods.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.InnerGoods_ItemClick);
            // 
            // InnerOrder
            // 
            this.InnerOrder.Caption = "内贸合同";
            this.InnerOrder.Id = 150;
            this.InnerOrder.LargeImageIndex = 87;
            this.InnerOrder.LargeWidth = 68;
            this.InnerOrder.Name = "InnerOrder";
            this.InnerOrder.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.InnerOrder_ItemClick);
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "采购合同";
            this.barButtonItem33.Id = 151;
            this.barButtonItem33.LargeImageIndex = 114;
            this.barButtonItem33.LargeWidth = 68;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "出运发货";
            this.barButtonItem34.Id = 152;
            this.barButtonItem34.LargeImageIndex = 63;
            this.barButtonItem34.LargeWidth = 68;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "应付账款";
            this.barButtonItem35.Id = 153;
            this.barButtonItem35.LargeImageIndex = 101;
            this.barButtonItem35.LargeWidth = 68;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "付款申请";
            this.barButtonItem36.Id = 154;
            this.barButtonItem36.LargeImageIndex = 102;
            this.barButtonItem36.LargeWidth = 68;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "收款登记";
            this.barButtonItem37.Id = 155;
            this.barButtonItem37.LargeImageIndex = 55;
            this.barButtonItem37.LargeWidth = 68;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "收款认领";
            this.barButtonItem38.Id = 156;
            this.barButtonItem38.LargeImageIndex = 56;
            this.barButtonItem38.LargeWidth = 68;
            this.barButtonItem38.Name = "barButtonItem38";
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "应收账款";
            this.barButtonItem39.Id = 157;
            this.barButtonItem39.LargeImageIndex = 107;
            this.barButtonItem39.LargeWidth = 68;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barUser
            // 
            this.barUser.Caption = "当前用户：";
            this.barUser.Id = 158;
            this.barUser.Name = "barUser";
            this.barUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Edition
            // 
            this.Edition.Alignment = ElteRia.Win.FastBars.BarItemLinkAlignment.Right;
            this.Edition.Caption = "当前版本：V2.0";
            this.Edition.Id = 159;
            this.Edition.Name = "Edition";
            this.Edition.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDate
            // 
            this.barDate.Caption = "登录日期：";
            this.barDate.Id = 160;
            this.barDate.Name = "barDate";
            this.barDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCopy
            // 
            this.barCopy.Caption = "示例网络 版权所有[http://www.vendor.example] 联系电话：000 0000 0000";
            this.barCopy.Id = 161;
            this.barCopy.Name = "barCopy";
            this.barCopy.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // SetupLoad
            // 
            this.SetupLoad.Id = 162;
            this.SetupLoad.Name = "SetupLoad";
            this.SetupLoad.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // imageMenu
            // 
            this.imageMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.imageMenu.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageMenu.ImageStream")));
            this.imageMenu.Images.SetKeyName(0, "Tools_01.png");
            this.imageMenu.Images.SetKeyName(1, "Tools_02.png");
            this.imageMenu.Images.SetKeyName(2, "Tools_03.png");
            this.imageMenu.Images.SetKeyName(3, "Tools_04.png");
            this.imageMenu.Images.SetKeyName(4, "Tools_05.png");
            this.imageMenu.Images.SetKeyName(5, "Tools_06.png");
            this.imageMenu.Images.SetKeyName(6, "Tools_07.png");
            this.imageMenu.Images.SetKeyName(7, "Tools_08.png");
            this.imageMenu.Images.SetKeyName(8, "4801.png");
            this.imageMenu.Images.SetKeyName(9, "4802.png");
            this.imageMenu.Images.SetKeyName(10, "4803.png");
            this.imageMenu.Images.SetKeyName(11, "4804.png");
            this.imageMenu.Images.SetKeyName(12, "4805.png");
            this.imageMenu.Images.SetKeyName(13, "4806.png");
            this.imageMenu.Images.SetKeyName(14, "4807.png");
            this.imageMenu.Images.SetKeyName(15, "4808.png");
            this.imageMenu.Images.SetKeyName(16, "5148.png");
            this.imageMenu.Images.SetKeyName(17, "5149.png");
            this.imageMenu.Images.SetKeyName(18, "5150.png");
            this.imageMenu.Images.SetKeyName(19, "3201.png");
            this.imageMenu.Images.SetKeyName(20, "3202.png");
            this.imageMenu.Images.SetKeyName(21, "3203.png");
            this.imageMenu.Images.SetKeyName(22, "3204.png");
            this.imageMenu.Images.SetKeyName(23, "3205.png");
            this.imageMenu.Images.SetKeyName(24, "3206.png");
            this.imageMenu.Images.SetKeyName(25, "3207.png");
            this.imageMenu.Images.SetKeyName(26, "3208.png");
            this.imageMenu.Images.SetKeyName(27, "3209.png");
            this.imageMenu.Images.SetKeyName(28, "3210.png");
            this.imageMenu.Images.SetKeyName(29, "3211.png");
            this.imageMenu.Images.SetKeyName(30, "3296.png");
            this.imageMenu.Images.SetKeyName(31, "3297.png");
            this.imageMenu.Images.SetKeyName(32, "3298.png");
            this.imageMenu.Images.SetKeyName(33, "BO_Organizations_Large.png");
            this.imageMenu.Images.SetKeyName(34, "BO_Persons_Large.png");
            this.imageMenu.Images.SetKeyName(35, "BO_Reports_Large.png");
            this.imageMenu.Images.SetKeyName(36, "BO_Tasks_Large.png");
            this.imageMenu.Images.SetKeyName(37, "BO_Users_Large.png");
            this.imageMenu.Images.SetKeyName(38, "ButtonHome.png");
            this.imageMenu.Images.SetKeyName(39, "ButtonRefresh.png");
            this.imageMenu.Images.SetKeyName(40, "ButtonSave.png");
            this.imageMenu.Images.SetKeyName(41, "ButtonSearch.png");
            this.imageMenu.Images.SetKeyName(42, "Close.png");
            this.imageMenu.Images.SetKeyName(43, "Help.png");
            this.imageMenu.Images.SetKeyName(44, "keys-32x32.png");
            this.imageMenu.Images.SetKeyName(45, "New.png");
            this.imageMenu.Images.SetKeyName(46, "Open.png");
            this.imageMenu.Images.SetKeyName(47, "Print.png");
            this.imageMenu.Images.SetKeyName(48, "Save.png");
            this.imageMenu.Images.SetKeyName(49, "Share.png");
            this.imageMenu.Images.SetKeyName(50, "businessstaff.png");
            this.imageMenu.Images.SetKeyName(51, "imagemanager.png");
            this.imageMenu.Images.SetKeyName(52, "itrade.png");
            this.imageMenu.Images.SetKeyName(53, "myfavorites.png");
            this.imageMenu.Images.SetKeyName(54, "offer.png");
            this.imageMenu.Images.SetKeyName(55, "procurementlist.png");
            this.imageMenu.Images.SetKeyName(56, "purchasemanage.png");
            this.imageMenu.Images.SetKeyName(57, "purchasemanagement.png");
            this.imageMenu.Images.SetKeyName(58, "purchasematch.png");
            this.imageMenu.Images.SetKeyName(59, "remarkmanagement.png");
            this.imageMenu.Images.SetKeyName(60, "salemanagement.png");
            this.imageMenu.Images.SetKeyName(61, "salesmarketing.png");
            this.imageMenu.Images.SetKeyName(62, "winporter.png");
            this.imageMenu.Images.SetKeyName(63, "wltransport.png");
            this.imageMenu.Images.SetKeyName(64, "accountmanagement.png");
            this.imageMenu.Images.SetKeyName(65, "addresslist.png");
            this.imageMenu.Images.SetKeyName(66, "aliblog.png");
            this.imageMenu.Images.SetKeyName(67, "baike.png");
            this.imageMenu.Images.SetKeyName(68, "bbsleaveword.png");
            this.imageMenu.Images.SetKeyName(69, "bizexpress.png");
            this.imageMenu.Images.SetKeyName(70, "club.png");
            this.imageMenu.Images.SetKeyName(71, "complaintmanangement.png");
            this.imageMenu.Images.SetKeyName(72, "countdown.png");
            this.imageMenu.Images.SetKeyName(73, "creditservice.png");
            this.imageMenu.Images.SetKeyName(74, "efax.png");
            this.imageMenu.Images.SetKeyName(75, "enterprisecountdown.png");
            this.imageMenu.Images.SetKeyName(76, "enterprisesofficial.png");
            this.imageMenu.Images.SetKeyName(77, "enumber.png");
            this.imageMenu.Images.SetKeyName(78, "exhibition.png");
            this.imageMenu.Images.SetKeyName(79, "industryInformation.png");
            this.imageMenu.Images.SetKeyName(80, "leaveword.png");
            this.imageMenu.Images.SetKeyName(81, "loans.png");
            this.imageMenu.Images.SetKeyName(82, "mobileportal.png");
            this.imageMenu.Images.SetKeyName(83, "myauth.png");
            this.imageMenu.Images.SetKeyName(84, "mybidding.png");
            this.imageMenu.Images.SetKeyName(85, "newscenter.png");
            this.imageMenu.Images.SetKeyName(86, "privatebuyer.png");
            this.imageMenu.Images.SetKeyName(87, "privateseller.png");
            this.imageMenu.Images.SetKeyName(88, "seotools.png");
            this.imageMenu.Images.SetKeyName(89, "servicepackage.png");
            this.imageMenu.Images.SetKeyName(90, "toolsbox.png");
            this.imageMenu.Images.SetKeyName(91, "topicshow.png");
            this.imageMenu.Images.SetKeyName(92, "training.png");
            this.imageMenu.Images.SetKeyName(93, "vipprocurement.png");
            this.imageMenu.Images.SetKeyName(94, "icon_025.png");
            this.imageMenu.Images.SetKeyName(95, "icon_026.png");
            this.imageMenu.Images.SetKeyName(96, "accountmanagement.png");
            this.imageMenu.Images.SetKeyName(97, "addresslist.png");
            this.imageMenu.Images.SetKeyName(98, "aliblog.png");
            this.imageMenu.Images.SetKeyName(99, "app_backcard.png");
            this.imageMenu.Images.SetKeyName(100, "app_chinaunicom.png");
            this.imageMenu.Images.SetKeyName(101, "app_credit.png");
            this.imageMenu.Images.SetKeyName(102, "app_jiaofei.png");
            this.imageMenu.Images.SetKeyName(103, "app_juhui.png");
            this.imageMenu.Images.SetKeyName(104, "app_lottery.png");
            this.imageMenu.Images.SetKeyName(105, "app_mobile.png");
            this.imageMenu.Images.SetKeyName(106, "app_mortgage.png");
            this.imageMenu.Images.SetKeyName(107, "app_pay2card.png");
            this.imageMenu.Images.SetKeyName(108, "app_phone.png");
            this.imageMenu.Images.SetKeyName(109, "app_plane.png");
            this.imageMenu.Images.SetKeyName(110, "app_post.png");
            this.imageMenu.Images.SetKeyName(111, "app_qq.png");
            this.imageMenu.Images.SetKeyName(112, "app_safetymarket.png");
            this.imageMenu.Images.SetKeyName(113, "app_telecom.png");
            this.imageMenu.Images.SetKeyName(114, "shortcutstock.png");
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPage[] {
            this.ribbonPage7,
            this.ribbonPage5,
            this.ribbonPage4});
            this.ribbonPageCategory1.Text = "\u3000\u3000\u3000\u3000\u3000\u3000  网络应用平台";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup6,
            this.ribbonPageGroup22,
            this.ribbonPageGroup9,
            this.ribbonPageGroup21,
            this.ribbonPageGroup5});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "玩具快线";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.myProvider);
            this.ribbonPageGroup3.ItemLinks.Add(this.MyisClient);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "星河商友";
            this.ribbonPageGroup3.Visible = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.GatherGoods);
            this.ribbonPageGroup4.ItemLinks.Add(this.Attentions);
            this.ribbonPageGroup4.ItemLinks.Add(this.Attentionc);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "我是公司";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.SendGoods);
            this.ribbonPageGroup6.ItemLinks.Add(this.Ask_Manage);
            this.ribbonPageGroup6.ItemLinks.Add(this.SmapleShop);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "我是厂家";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.GoodsForum);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "交流互动";
            this.ribbonPageGroup22.Visible = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.MemberInfo);
            this.ribbonPageGroup9.ItemLinks.Add(this.Attestation);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "账号管理";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.askPurchase);
            this.ribbonPageGroup21.ItemLinks.Add(this.myAskPrice);
            this.ribbonPageGroup21.ItemLinks.Add(this.myShortcut);
            this.ribbonPageGroup21.ItemLinks.Add(this.myBuyTrade);
            this.ribbonPageGroup21.ItemLinks.Add(this.Buy_Ensure);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "我是买家";
            this.ribbonPageGroup21.Visible = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.MyGoods);
            this.ribbonPageGroup5.ItemLinks.Add(this.PriceAdmin);
            this.ribbonPageGroup5.ItemLinks.Add(this.NicetyList);
            this.ribbonPageGroup5.ItemLinks.Add(this.sellTrade);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem11);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "我是卖家";
            this.ribbonPageGroup5.Visible = false;
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup10,
            this.ribbonPageGroup20,
            this.ribbonPageGroup14,
            this.ribbonPageGroup28});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "应用平台";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.SiteUpdate);
            this.ribbonPageGroup8.ItemLinks.Add(this.SiteManage);
            this.ribbonPageGroup8.ItemLinks.Add(this.UpLoadDown);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "网站管理";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.Commentary);
            this.ribbonPageGroup10.ItemLinks.Add(this.ToolsAdmin);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "应用工具";
            this.ribbonPageGroup10.Visible = false;
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.myIsBanner);
            this.ribbonPageGroup20.ItemLinks.Add(this.myAdAllied);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "广告招商";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "我的微博";
            this.ribbonPageGroup14.Visible = false;
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.ElteRiaSoft);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            this.ribbonPageGroup28.Text = "星河科技";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "界面风格";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.rgbiSkins);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "主题";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "内贸助理";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.InnerGoods);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "业务管理";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.InnerOrder);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem33);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem34);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem35);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem36);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem37);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem38);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem39);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "财务管理";
            this.ribbonPageGroup2.Visible = false;
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup15,
            this.ribbonPageGroup17,
            this.ribbonPageGroup16,
            this.ribbonPageGroup18});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "外贸专家";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.GoodsAdmin);
            this.ribbonPageGroup15.ItemLinks.Add(this.SearchList);
            this.ribbonPageGroup15.ItemLinks.Add(this.Quoteprice);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "商贸管理";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.barButtonItem25);
            this.ribbonPageGroup17.ItemLinks.Add(this.barButtonItem26);
            this.ribbonPageGroup17.ItemLinks.Add(this.barButtonItem27);
            this.ribbonPageGroup17.ItemLinks.Add(this.GoodsShips);
            this.ribbonPageGroup17.ItemLinks.Add(this.GoodsCheck);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "物流管理";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.barButtonItem30);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "财务管理";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.SetCentral);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "基础资料";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup23,
            this.ribbonPageGroup24,
            this.ribbonPageGroup26,
            this.ribbonPageGroup25});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "生产管家";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem13);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.Text = "工贸管理";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem22);
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem23);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.Text = "物流管理";
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            this.ribbonPageGroup26.Text = "财务管理";
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.barButtonItem24);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.Text = "基础资料";
            // 
            // ribbonPage8
            // 
            this.ribbonPage8.Name = "ribbonPage8";
            this.ribbonPage8.Text = "客户关系";
            this.ribbonPage8.Visible = false;
            // 
            // ribbonPage9
            // 
            this.ribbonPage9.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup27});
            this.ribbonPage9.Name = "ribbonPage9";
            this.ribbonPage9.Text = "协同办公";
            this.ribbonPage9.Visible = false;
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.VelvoTecCrm);
            this.ribbonPageGroup27.ItemLinks.Add(this.VelvoTecJxc);
            this.ribbonPageGroup27.ItemLinks.Add(this.VelvoTecErp);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            this.ribbonPageGroup27.Text = "星河科技";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new ElteRia.Win.FastBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "系统维护";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.versionSwitch);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem15);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "配置中心";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemHyperLinkEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemHyperLinkEdit3.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemHyperLinkEdit3.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemHyperLinkEdit3.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemHyperLinkEdit3.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            this.repositoryItemHyperLinkEdit3.NullText = "开始登录";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Glyph, "主控台", -1, true, true, false, ElteRia.Win.FastEditors.ImageLocation.MiddleLeft, null, new ElteRia.Usl.Core.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "主控台", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barUser);
            this.ribbonStatusBar1.ItemLinks.Add(this.Edition);
            this.ribbonStatusBar1.ItemLinks.Add(this.barDate);
            this.ribbonStatusBar1.ItemLinks.Add(this.barCopy, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.SetupLoad, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 548);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonMain;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(980, 31);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.DockCol = 0;
            this.bar3.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar3.Text = "Status bar";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar2.Text = "Main menu";
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // FastTabbedMdiManager
            // 
            this.FastTabbedMdiManager.ClosePageButtonShowMode = ElteRia.Win.FastTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.FastTabbedMdiManager.FloatOnDoubleClick = ElteRia.Usl.Core.DefaultBoolean.True;
            this.FastTabbedMdiManager.MdiParent = this;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "星河科技 易点通";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemOpenMain,
            this.toolStripMenuItem1,
            this.MenuItemClose,
            this.MenuItemExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(155, 76);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // MenuItemOpenMain
            // 
            this.MenuItemOpenMain.Name = "MenuItemOpenMain";
            this.MenuItemOpenMain.Size = new System.Drawing.Size(154, 22);
            this.MenuItemOpenMain.Text = "打开主控台(&O)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(151, 6);
            // 
            // MenuItemClose
            // 
            this.MenuItemClose.Name = "MenuItemClose";
            this.MenuItemClose.Size = new System.Drawing.Size(154, 22);
            this.MenuItemClose.Text = "关闭(&C)";
            // 
            // MenuItemExit
            // 
            this.MenuItemExit.Name = "MenuItemExit";
            this.MenuItemExit.Size = new System.Drawing.Size(154, 22);
            this.MenuItemExit.Text = "退出系统(&Q)";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser1.Location = new System.Drawing.Point(0, 579);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(980, 20);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.Visible = false;
            // 
            // Desktop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 599);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonMain);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Desktop";
            this.Ribbon = this.ribbonMain;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "星河助理 易点通 W1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Desktop_FormClosing);
            this.Load += new System.EventHandler(this.Desktop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riicStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FastTabbedMdiManager)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ElteRia.Win.FastBars.Ribbon.RibbonControl ribbonMain;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage1;
        private ElteRia.Win.FastBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private ElteRia.Win.FastBars.Bar bar3;
        private ElteRia.Win.FastBars.Bar bar2;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox riicStyle;
        private ElteRia.Win.FastTabbedMdi.FastTabbedMdiManager FastTabbedMdiManager;
        private ElteRia.Win.FastBars.BarButtonItem barBI_Basic;
        private ElteRia.Win.FastBars.BarButtonItem barPay;
        private ElteRia.Usl.Core.ImageCollection imageMenu;
        private ElteRia.Usl.Core.ImageCollection imageSmall;
        private ElteRia.Win.FastBars.BarButtonItem barOptc;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem3;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem4;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private ElteRia.Win.FastBars.BarButtonItem SendGoods;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem2;
        private ElteRia.Win.FastBars.BarEditItem barEditItem1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private ElteRia.Win.FastBars.BarButtonItem SmapleShop;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private ElteRia.Win.FastBars.BarButtonItem MyGoods;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem8;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage4;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem9;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private ElteRia.Win.FastBars.BarButtonItem UserCenter;
        private ElteRia.Win.FastBars.BarButtonItem MyFriend;
        private ElteRia.Win.FastBars.RibbonGalleryBarItem rgbiSkins;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private ElteRia.Win.FastBars.BarEditItem biStyle;
        private ElteRia.Win.FastBars.BarButtonItem iAbout;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage5;
        private ElteRia.Win.FastBars.BarButtonItem SiteUpdate;
        private ElteRia.Win.FastBars.BarButtonItem SiteManage;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem15;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem16;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem17;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem18;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem19;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem20;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem21;
        private ElteRia.Win.FastBars.BarButtonItem UpLoadDown;
        private ElteRia.Win.FastBars.BarButtonItem Login;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem1;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem7;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private ElteRia.Win.FastBars.BarButtonItem askPurchase;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage6;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage9;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage7;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage8;
        private ElteRia.Win.FastBars.BarButtonItem GoodsAdmin;
        private ElteRia.Win.FastBars.BarButtonItem SearchList;
        private ElteRia.Win.FastBars.BarButtonItem Quoteprice;
        private ElteRia.Win.FastBars.BarButtonItem OrderLists;
        private ElteRia.Win.FastBars.BarButtonItem StockOrder;
        private ElteRia.Win.FastBars.BarButtonItem SalesOrder;
        private ElteRia.Win.FastBars.BarButtonItem GoodsShips;
        private ElteRia.Win.FastBars.BarButtonItem GoodsCheck;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private ElteRia.Win.FastBars.Ribbon.ApplicationMenu applicationMenu1;
        private ElteRia.Win.FastBars.BarButtonItem MenuLogin;
        private ElteRia.Win.FastBars.BarButtonItem SetCentral;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private ElteRia.Win.FastBars.BarStaticItem barStaticItem1;
        private ElteRia.Win.FastBars.BarButtonItem versionSwitch;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private ElteRia.Win.FastBars.BarButtonItem bar_Years;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private ElteRia.Win.FastBars.BarButtonItem bar_vip;
        private ElteRia.Win.FastBars.BarButtonItem bar_Money;
        private ElteRia.Win.FastBars.BarEditItem barEditItemVip;
        private ElteRia.Win.FastBars.BarButtonItem bar_grade;
        private ElteRia.Win.FastBars.BarButtonItem myClients;
        private ElteRia.Win.FastBars.BarButtonItem Attestation;
        private ElteRia.Win.FastBars.BarButtonItem myIsBanner;
        private ElteRia.Win.FastBars.BarButtonItem myAdAllied;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private ElteRia.Win.FastBars.BarButtonItem GatherGoods;
        private ElteRia.Win.FastBars.BarButtonItem myBuyTrade;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private ElteRia.Win.FastBars.BarButtonItem sellTrade;
        private ElteRia.Win.FastBars.BarButtonItem myAskPrice;
        private ElteRia.Win.FastBars.BarButtonItem MemberInfo;
        private ElteRia.Win.FastBars.BarButtonItem Attentionc;
        private ElteRia.Win.FastBars.BarButtonItem MyisClient;
        private ElteRia.Win.FastBars.BarButtonItem Ask_Manage;
        private ElteRia.Win.FastBars.BarButtonItem PriceAdmin;
        private ElteRia.Win.FastBars.BarButtonItem NicetyList;
        private ElteRia.Win.FastBars.BarButtonItem Commentary;
        private ElteRia.Win.FastBars.BarButtonItem ToolsAdmin;
        private ElteRia.Win.FastBars.BarButtonItem myProvider;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private ElteRia.Win.FastBars.BarButtonItem GoodsForum;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem11;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private ElteRia.Win.FastBars.BarButtonItem Buy_Ensure;
        private ElteRia.Win.FastBars.BarButtonItem myShortcut;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOpenMain;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClose;
        private ElteRia.Win.FastBars.BarButtonItem Attentions;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem5;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem6;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem10;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem12;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem13;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem14;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem22;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem23;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem24;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem25;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem26;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem27;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem28;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem29;
        private ElteRia.Win.FastBars.BarButtonItem VelvoTecJxc;
        private ElteRia.Win.FastBars.BarButtonItem VelvoTecErp;
        private ElteRia.Win.FastBars.BarButtonItem VelvoTecCrm;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage3;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private ElteRia.Win.FastBars.BarButtonItem ElteRiaSoft;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private ElteRia.Win.FastBars.BarButtonItem ExitSystem;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem30;
        private ElteRia.Win.FastBars.Ribbon.RibbonPage ribbonPage2;
        private ElteRia.Win.FastBars.BarButtonItem InnerGoods;
        private ElteRia.Win.FastBars.BarButtonItem InnerOrder;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem33;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem34;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem35;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem36;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem37;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem38;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem39;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private ElteRia.Win.FastBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private ElteRia.Win.FastBars.BarStaticItem barUser;
        private ElteRia.Win.FastBars.BarStaticItem Edition;
        private ElteRia.Win.FastBars.BarStaticItem barDate;
        private ElteRia.Win.FastBars.BarStaticItem barCopy;
        public ElteRia.Win.FastBars.BarStaticItem SetupLoad;
    }
}
