using ElteRia.Win.FastEditors;
namespace Velvotec.Net.Office
{
    partial class DeskTop
    {
        private void InitializeComponent()
        {
            System.Drawing.Drawing2D.LinearGradientMode linearGradientMode3 = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            System.Drawing.Drawing2D.LinearGradientMode linearGradientMode1 = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            System.Drawing.Drawing2D.LinearGradientMode linearGradientMode2 = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeskTop));
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
            this.imageCollection48 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.fastTabPage0 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_01 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_01 = new ElteRia.Win.FastEditors.PanelControl();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.InnerPayer = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerEnter = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerClaim = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerGoods = new ElteRia.Win.FastEditors.SimpleButton();
            this.IntoClient = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerPayse = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerMoney = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerSales = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerStock = new ElteRia.Win.FastEditors.SimpleButton();
            this.InnerOrder = new ElteRia.Win.FastEditors.SimpleButton();
            this.fastTabPage1 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_02 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_02 = new ElteRia.Win.FastEditors.PanelControl();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.panelControl4 = new ElteRia.Win.FastEditors.PanelControl();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.SalesQuote = new ElteRia.Win.FastEditors.SimpleButton();
            this.StockQuote = new ElteRia.Win.FastEditors.SimpleButton();
            this.SearchList = new ElteRia.Win.FastEditors.SimpleButton();
            this.SalesOrder = new ElteRia.Win.FastEditors.SimpleButton();
            this.CheckGoods = new ElteRia.Win.FastEditors.SimpleButton();
            this.Gatherings = new ElteRia.Win.FastEditors.SimpleButton();
            this.ReportAdmin = new ElteRia.Win.FastEditors.SimpleButton();
            this.ClientList = new ElteRia.Win.FastEditors.SimpleButton();
            this.SalesPacts = new ElteRia.Win.FastEditors.SimpleButton();
            this.Containers = new ElteRia.Win.FastEditors.SimpleButton();
            this.StockPacts = new ElteRia.Win.FastEditors.SimpleButton();
            this.PayManage = new ElteRia.Win.FastEditors.SimpleButton();
            this.DepotAdmin = new ElteRia.Win.FastEditors.SimpleButton();
            this.Quoteprice = new ElteRia.Win.FastEditors.SimpleButton();
            this.GoodsAdmin = new ElteRia.Win.FastEditors.SimpleButton();
            this.fastTabPage2 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_03 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_03 = new ElteRia.Win.FastEditors.PanelControl();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.simpleButton19 = new ElteRia.Win.FastEditors.SimpleButton();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.simpleButton4 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton9 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton8 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton5 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton3 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton2 = new ElteRia.Win.FastEditors.SimpleButton();
            this.DesksFun01 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton11 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton7 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton13 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton12 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton18 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton17 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton16 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton15 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton14 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton10 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton6 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton1 = new ElteRia.Win.FastEditors.SimpleButton();
            this.fastTabPage3 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_04 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_04 = new ElteRia.Win.FastEditors.PanelControl();
            this.MyisClient = new ElteRia.Win.FastEditors.SimpleButton();
            this.imageCollection128 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.fastTabPage4 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_05 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_05 = new ElteRia.Win.FastEditors.PanelControl();
            this.simpleButton26 = new ElteRia.Win.FastEditors.SimpleButton();
            this.simpleButton20 = new ElteRia.Win.FastEditors.SimpleButton();
            this.fastTabPage7 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_06 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_06 = new ElteRia.Win.FastEditors.PanelControl();
            this.UserManage = new ElteRia.Win.FastEditors.SimpleButton();
            this.BaseManage = new ElteRia.Win.FastEditors.SimpleButton();
            this.RoleManage = new ElteRia.Win.FastEditors.SimpleButton();
            this.fastTabPage8 = new ElteRia.Win.FastTab.FastTabPage();
            this.fastTabPage5 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelRight_07 = new ElteRia.Win.FastEditors.PanelControl();
            this.panelDesks_07 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.panelControl7 = new ElteRia.Win.FastEditors.PanelControl();
            this.MyisSeller = new ElteRia.Win.FastEditors.SimpleButton();
            this.SampleDown = new ElteRia.Win.FastEditors.SimpleButton();
            this.Attentionc = new ElteRia.Win.FastEditors.SimpleButton();
            this.Attentions = new ElteRia.Win.FastEditors.SimpleButton();
            this.panelControl8 = new ElteRia.Win.FastEditors.PanelControl();
            this.MyBuyAdmin = new ElteRia.Win.FastEditors.SimpleButton();
            this.SendSample = new ElteRia.Win.FastEditors.SimpleButton();
            this.Ask_Manage = new ElteRia.Win.FastEditors.SimpleButton();
            this.SmapleShop = new ElteRia.Win.FastEditors.SimpleButton();
            this.fastTabPage6 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelDesks_08 = new ElteRia.Win.FastEditors.PanelControl();
            this.progressBar4 = new System.Windows.Forms.ProgressBar();
            this.ImagePro = new ElteRia.Win.FastEditors.SimpleButton();
            this.LeapFTP = new ElteRia.Win.FastEditors.SimpleButton();
            this.HandDiary = new ElteRia.Win.FastEditors.SimpleButton();
            this.UpdateSite = new ElteRia.Win.FastEditors.SimpleButton();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.TeamView = new ElteRia.Win.FastEditors.SimpleButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.DataBase = new ElteRia.Win.FastEditors.SimpleButton();
            this.panelRight_08 = new ElteRia.Win.FastEditors.PanelControl();
            this.AsSearch = new ElteRia.Win.FastEditors.SimpleButton();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.imageCollection64 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.panelMainNav = new ElteRia.Win.FastEditors.PanelControl();
            this.SetupLoad = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.panelNavTitle = new ElteRia.Win.FastEditors.PanelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.panelNavMenu = new ElteRia.Win.FastEditors.PanelControl();
            this.panelControl3 = new ElteRia.Win.FastEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).BeginInit();
            this.fastTabPage0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_01)).BeginInit();
            this.panelDesks_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.fastTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_02)).BeginInit();
            this.panelDesks_02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.fastTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_03)).BeginInit();
            this.panelDesks_03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.fastTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_04)).BeginInit();
            this.panelDesks_04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection128)).BeginInit();
            this.fastTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_05)).BeginInit();
            this.panelDesks_05.SuspendLayout();
            this.fastTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_06)).BeginInit();
            this.panelDesks_06.SuspendLayout();
            this.fastTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_07)).BeginInit();
            this.panelDesks_07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.fastTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_08)).BeginInit();
            this.panelDesks_08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_08)).BeginInit();
            this.panelRight_08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMainNav)).BeginInit();
            this.panelMainNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavTitle)).BeginInit();
            this.panelNavTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastTabControl1
            // 
            this.fastTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fastTabControl1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.fastTabControl1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.fastTabControl1.Appearance.Options.UseBackColor = true;
            this.fastTabControl1.Appearance.Options.UseBorderColor = true;
            this.fastTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.Transparent;
            this.fastTabControl1.AppearancePage.Header.BackColor2 = System.Drawing.Color.Transparent;
            this.fastTabControl1.AppearancePage.Header.BorderColor = System.Drawing.Color.Transparent;
            this.fastTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabControl1.AppearancePage.Header.ForeColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.Header.Options.UseBorderColor = true;
            this.fastTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.fastTabControl1.AppearancePage.Header.Options.UseForeColor = true;
            this.fastTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.fastTabControl1.AppearancePage.Header.TextOptions.HAlignment = ElteRia.Usl.Core.HorzAlignment.Near;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.fastTabControl1.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.Transparent;
            this.fastTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold);
            this.fastTabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Navy;
            this.fastTabControl1.AppearancePage.HeaderActive.GradientMode = linearGradientMode3;
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            this.fastTabControl1.AppearancePage.HeaderActive.TextOptions.HAlignment = ElteRia.Usl.Core.HorzAlignment.Near;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabControl1.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fastTabControl1.AppearancePage.HeaderHotTracked.GradientMode = linearGradientMode1;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.fastTabControl1.AppearancePage.PageClient.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.fastTabControl1.AppearancePage.PageClient.Options.UseBorderColor = true;
            this.fastTabControl1.BackgroundImage = global::Velvotec.Net.Properties.Resources.DeskL_B;
            this.fastTabControl1.BorderStylePage = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTabControl1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.fastTabControl1.HeaderLocation = ElteRia.Win.FastTab.TabHeaderLocation.Top;
            this.fastTabControl1.HeaderOrientation = ElteRia.Win.FastTab.TabOrientation.Horizontal;
            this.fastTabControl1.Images = this.imageCollection48;
            this.fastTabControl1.Location = new System.Drawing.Point(0, 0);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.PaintStyleName = "PropertyView";
            this.fastTabControl1.SelectedTabPage = this.fastTabPage0;
            this.fastTabControl1.Size = new System.Drawing.Size(1232, 510);
            this.fastTabControl1.TabIndex = 1;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
            this.fastTabPage0,
            this.fastTabPage1,
            this.fastTabPage2,
            this.fastTabPage3,
            this.fastTabPage4,
            this.fastTabPage7,
            this.fastTabPage8,
            this.fastTabPage5,
            this.fastTabPage6});
            this.fastTabControl1.TabPageWidth = 172;
            // 
            // imageCollection48
            // 
            this.imageCollection48.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection48.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageCollection48.ImageStream")));
            this.imageCollection48.Images.SetKeyName(0, "01.png");
            this.imageCollection48.Images.SetKeyName(1, "02.png");
            this.imageCollection48.Images.SetKeyName(2, "03.png");
            this.imageCollection48.Images.SetKeyName(3, "05.png");
            this.imageCollection48.Images.SetKeyName(4, "11.png");
            this.imageCollection48.Images.SetKeyName(5, "12.png");
            this.imageCollection48.Images.SetKeyName(6, "13.png");
            this.imageCollection48.Images.SetKeyName(7, "14.png");
            this.imageCollection48.Images.SetKeyName(8, "15.png");
            this.imageCollection48.Images.SetKeyName(9, "16.png");
            this.imageCollection48.Images.SetKeyName(10, "17.png");
            this.imageCollection48.Images.SetKeyName(11, "18.png");
            this.imageCollection48.Images.SetKeyName(12, "19.png");
            this.imageCollection48.Images.SetKeyName(13, "20.png");
            this.imageCollection48.Images.SetKeyName(14, "21.png");
            this.imageCollection48.Images.SetKeyName(15, "26.png");
            this.imageCollection48.Images.SetKeyName(16, "27.png");
            this.imageCollection48.Images.SetKeyName(17, "29.png");
            this.imageCollection48.Images.SetKeyName(18, "30.png");
            this.imageCollection48.Images.SetKeyName(19, "31.png");
            this.imageCollection48.Images.SetKeyName(20, "32.png");
            this.imageCollection48.Images.SetKeyName(21, "33.png");
            this.imageCollection48.Images.SetKeyName(22, "34.png");
            this.imageCollection48.Images.SetKeyName(23, "38.png");
            this.imageCollection48.Images.SetKeyName(24, "39.png");
            this.imageCollection48.Images.SetKeyName(25, "43.png");
            this.imageCollection48.Images.SetKeyName(26, "44.png");
            this.imageCollection48.Images.SetKeyName(27, "accountmanagement.png");
            this.imageCollection48.Images.SetKeyName(28, "addresslist.png");
            this.imageCollection48.Images.SetKeyName(29, "aliblog.png");
            this.imageCollection48.Images.SetKeyName(30, "app_backcard.png");
            this.imageCollection48.Images.SetKeyName(31, "app_chinaunicom.png");
            this.imageCollection48.Images.SetKeyName(32, "app_credit.png");
            this.imageCollection48.Images.SetKeyName(33, "app_jiaofei.png");
            this.imageCollection48.Images.SetKeyName(34, "app_juhui.png");
            this.imageCollection48.Images.SetKeyName(35, "app_lottery.png");
            this.imageCollection48.Images.SetKeyName(36, "app_mobile.png");
            this.imageCollection48.Images.SetKeyName(37, "app_mortgage.png");
            this.imageCollection48.Images.SetKeyName(38, "app_pay2card.png");
            this.imageCollection48.Images.SetKeyName(39, "app_phone.png");
            this.imageCollection48.Images.SetKeyName(40, "app_plane.png");
            this.imageCollection48.Images.SetKeyName(41, "app_post.png");
            this.imageCollection48.Images.SetKeyName(42, "app_qq.png");
            this.imageCollection48.Images.SetKeyName(43, "app_safetymarket.png");
            this.imageCollection48.Images.SetKeyName(44, "app_telecom.png");
            this.imageCollection48.Images.SetKeyName(45, "baike.png");
            this.imageCollection48.Images.SetKeyName(46, "bbsleaveword.png");
            this.imageCollection48.Images.SetKeyName(47, "bizexpress.png");
            this.imageCollection48.Images.SetKeyName(48, "businessstaff.png");
            this.imageCollection48.Images.SetKeyName(49, "club.png");
            this.imageCollection48.Images.SetKeyName(50, "complaintmanangement.png");
            this.imageCollection48.Images.SetKeyName(51, "countdown.png");
            this.imageCollection48.Images.SetKeyName(52, "creditservice.png");
            this.imageCollection48.Images.SetKeyName(53, "efax.png");
            this.imageCollection48.Images.SetKeyName(54, "enterprisecountdown.png");
            this.imageCollection48.Images.SetKeyName(55, "enterprisesofficial.png");
            this.imageCollection48.Images.SetKeyName(56, "enumber.png");
            this.imageCollection48.Images.SetKeyName(57, "exhibition.png");
            this.imageCollection48.Images.SetKeyName(58, "icon_06.png");
            this.imageCollection48.Images.SetKeyName(59, "icon_025.png");
            this.imageCollection48.Images.SetKeyName(60, "icon_026.png");
            this.imageCollection48.Images.SetKeyName(61, "imagemanager.png");
            this.imageCollection48.Images.SetKeyName(62, "industryInformation.png");
            this.imageCollection48.Images.SetKeyName(63, "itrade.png");
            this.imageCollection48.Images.SetKeyName(64, "leaveword.png");
            this.imageCollection48.Images.SetKeyName(65, "loans.png");
            this.imageCollection48.Images.SetKeyName(66, "mobileportal.png");
            this.imageCollection48.Images.SetKeyName(67, "myauth.png");
            this.imageCollection48.Images.SetKeyName(68, "mybidding.png");
            this.imageCollection48.Images.SetKeyName(69, "myfavorites.png");
            this.imageCollection48.Images.SetKeyName(70, "newscenter.png");
            this.imageCollection48.Images.SetKeyName(71, "offer.png");
            this.imageCollection48.Images.SetKeyName(72, "privatebuyer.png");
            this.imageCollection48.Images.SetKeyName(73, "privateseller.png");
            this.imageCollection48.Images.SetKeyName(74, "procurementlist.png");
            this.imageCollection48.Images.SetKeyName(75, "purchasemanage.png");
            this.imageCollection48.Images.SetKeyName(76, "purchasemanagement.png");
            this.imageCollection48.Images.SetKeyName(77, "purchasematch.png");
            this.imageCollection48.Images.SetKeyName(78, "remarkmanagement.png");
            this.imageCollection48.Images.SetKeyName(79, "salemanagement.png");
            this.imageCollection48.Images.SetKeyName(80, "salesmarketing.png");
            this.imageCollection48.Images.SetKeyName(81, "seotools.png");
            this.imageCollection48.Images.SetKeyName(82, "servicepackage.png");
            this.imageCollection48.Images.SetKeyName(83, "shortcutstock.png");
            this.imageCollection48.Images.SetKeyName(84, "Tools_01.png");
            this.imageCollection48.Images.SetKeyName(85, "Tools_02.png");
            this.imageCollection48.Images.SetKeyName(86, "Tools_03.png");
            this.imageCollection48.Images.SetKeyName(87, "Tools_04.png");
            this.imageCollection48.Images.SetKeyName(88, "Tools_05.png");
            this.imageCollection48.Images.SetKeyName(89, "Tools_06.png");
            this.imageCollection48.Images.SetKeyName(90, "Tools_07.png");
            this.imageCollection48.Images.SetKeyName(91, "Tools_08.png");
            this.imageCollection48.Images.SetKeyName(92, "toolsbox.png");
            this.imageCollection48.Images.SetKeyName(93, "topicshow.png");
            this.imageCollection48.Images.SetKeyName(94, "training.png");
            this.imageCollection48.Images.SetKeyName(95, "vipprocurement.png");
            this.imageCollection48.Images.SetKeyName(96, "winporter.png");
            this.imageCollection48.Images.SetKeyName(97, "wltransport.png");
            this.imageCollection48.Images.SetKeyName(98, "22.png");
            this.imageCollection48.Images.SetKeyName(99, "37.png");
            this.imageCollection48.Images.SetKeyName(100, "isystem.png");
            this.imageCollection48.Images.SetKeyName(101, "45.png");
            this.imageCollection48.Images.SetKeyName(102, "46.png");
            this.imageCollection48.Images.SetKeyName(103, "47.png");
            this.imageCollection48.Images.SetKeyName(104, "48.png");
            this.imageCollection48.Images.SetKeyName(105, "49.png");
            this.imageCollection48.Images.SetKeyName(106, "50.png");
            this.imageCollection48.Images.SetKeyName(107, "51.png");
            this.imageCollection48.Images.SetKeyName(108, "52.png");
            this.imageCollection48.Images.SetKeyName(109, "53.png");
            this.imageCollection48.Images.SetKeyName(110, "99.png");
            this.imageCollection48.Images.SetKeyName(111, "search_48.png");
            // 
            // fastTabPage0
            // 
            this.fastTabPage0.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage0.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage0.Controls.Add(this.panelRight_01);
            this.fastTabPage0.Controls.Add(this.panelDesks_01);
            this.fastTabPage0.ImageIndex = 47;
            this.fastTabPage0.Name = "fastTabPage0";
            this.fastTabPage0.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage0.Text = " 内贸助理";
            // 
            // panelRight_01
            // 
            this.panelRight_01.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_01.Appearance.Options.UseImage = true;
            this.panelRight_01.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_01.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_01.Location = new System.Drawing.Point(798, 0);
            this.panelRight_01.Name = "panelRight_01";
            this.panelRight_01.Size = new System.Drawing.Size(250, 510);
            this.panelRight_01.TabIndex = 3;
            // 
            // panelDesks_01
            // 
            this.panelDesks_01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_01.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_01.Appearance.Options.UseBackColor = true;
            this.panelDesks_01.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_01.Controls.Add(this.panelControl1);
            this.panelDesks_01.Controls.Add(this.pictureBox36);
            this.panelDesks_01.Controls.Add(this.pictureBox35);
            this.panelDesks_01.Controls.Add(this.pictureBox34);
            this.panelDesks_01.Controls.Add(this.pictureBox33);
            this.panelDesks_01.Controls.Add(this.pictureBox32);
            this.panelDesks_01.Controls.Add(this.pictureBox31);
            this.panelDesks_01.Controls.Add(this.pictureBox30);
            this.panelDesks_01.Controls.Add(this.pictureBox29);
            this.panelDesks_01.Controls.Add(this.pictureBox21);
            this.panelDesks_01.Controls.Add(this.InnerPayer);
            this.panelDesks_01.Controls.Add(this.InnerEnter);
            this.panelDesks_01.Controls.Add(this.InnerClaim);
            this.panelDesks_01.Controls.Add(this.InnerGoods);
            this.panelDesks_01.Controls.Add(this.IntoClient);
            this.panelDesks_01.Controls.Add(this.InnerPayse);
            this.panelDesks_01.Controls.Add(this.InnerMoney);
            this.panelDesks_01.Controls.Add(this.InnerSales);
            this.panelDesks_01.Controls.Add(this.InnerStock);
            this.panelDesks_01.Controls.Add(this.InnerOrder);
            this.panelDesks_01.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_01.Name = "panelDesks_01";
            this.panelDesks_01.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_01.TabIndex = 2;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Image = global::Velvotec.Net.Properties.Resources.arrow_left_green_48;
            this.pictureBox36.Location = new System.Drawing.Point(241, 301);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(48, 48);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox36.TabIndex = 20;
            this.pictureBox36.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.Image = global::Velvotec.Net.Properties.Resources.arrow_left_green_48;
            this.pictureBox35.Location = new System.Drawing.Point(392, 301);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(48, 48);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox35.TabIndex = 20;
            this.pictureBox35.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox34.Location = new System.Drawing.Point(466, 233);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(48, 48);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox34.TabIndex = 19;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = global::Velvotec.Net.Properties.Resources.arrow_up_48;
            this.pictureBox33.Location = new System.Drawing.Point(617, 98);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(48, 48);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox33.TabIndex = 18;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox32.Location = new System.Drawing.Point(541, 167);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(48, 48);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox32.TabIndex = 17;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox31
            // 
            this.pictureBox31.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox31.Location = new System.Drawing.Point(392, 167);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(48, 48);
            this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox31.TabIndex = 17;
            this.pictureBox31.TabStop = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox30.Location = new System.Drawing.Point(241, 167);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(48, 48);
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox30.TabIndex = 17;
            this.pictureBox30.TabStop = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox29.Location = new System.Drawing.Point(91, 167);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(48, 48);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox29.TabIndex = 17;
            this.pictureBox29.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox21.Location = new System.Drawing.Point(17, 98);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(48, 48);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox21.TabIndex = 14;
            this.pictureBox21.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(91, 15);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(589, 350);
            this.panelControl1.TabIndex = 13;
            // 
            // InnerPayer
            // 
            this.InnerPayer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerPayer.Appearance.Options.UseBackColor = true;
            this.InnerPayer.ImageIndex = 25;
            this.InnerPayer.ImageList = this.imageCollection48;
            this.InnerPayer.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerPayer.Location = new System.Drawing.Point(600, 15);
            this.InnerPayer.Name = "InnerPayer";
            this.InnerPayer.Size = new System.Drawing.Size(80, 80);
            this.InnerPayer.TabIndex = 12;
            this.InnerPayer.Text = "付款申请";
            this.InnerPayer.Click += new System.EventHandler(this.InnerPayer_Click);
            // 
            // InnerEnter
            // 
            this.InnerEnter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerEnter.Appearance.Options.UseBackColor = true;
            this.InnerEnter.ImageIndex = 9;
            this.InnerEnter.ImageList = this.imageCollection48;
            this.InnerEnter.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerEnter.Location = new System.Drawing.Point(300, 285);
            this.InnerEnter.Name = "InnerEnter";
            this.InnerEnter.Size = new System.Drawing.Size(80, 80);
            this.InnerEnter.TabIndex = 11;
            this.InnerEnter.Text = "收款登记";
            this.InnerEnter.Click += new System.EventHandler(this.InnerEnter_Click);
            // 
            // InnerClaim
            // 
            this.InnerClaim.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerClaim.Appearance.Options.UseBackColor = true;
            this.InnerClaim.ImageIndex = 58;
            this.InnerClaim.ImageList = this.imageCollection48;
            this.InnerClaim.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerClaim.Location = new System.Drawing.Point(150, 285);
            this.InnerClaim.Name = "InnerClaim";
            this.InnerClaim.Size = new System.Drawing.Size(80, 80);
            this.InnerClaim.TabIndex = 10;
            this.InnerClaim.Text = "收款认领";
            this.InnerClaim.Click += new System.EventHandler(this.InnerClaim_Click);
            // 
            // InnerGoods
            // 
            this.InnerGoods.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerGoods.Appearance.Options.UseBackColor = true;
            this.InnerGoods.ImageIndex = 15;
            this.InnerGoods.ImageList = this.imageCollection48;
            this.InnerGoods.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerGoods.Location = new System.Drawing.Point(0, 150);
            this.InnerGoods.Name = "InnerGoods";
            this.InnerGoods.Size = new System.Drawing.Size(80, 80);
            this.InnerGoods.TabIndex = 9;
            this.InnerGoods.Text = "样品管理";
            this.InnerGoods.Click += new System.EventHandler(this.InnerGoods_Click);
            // 
            // IntoClient
            // 
            this.IntoClient.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IntoClient.Appearance.Options.UseBackColor = true;
            this.IntoClient.ImageIndex = 106;
            this.IntoClient.ImageList = this.imageCollection48;
            this.IntoClient.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.IntoClient.Location = new System.Drawing.Point(0, 15);
            this.IntoClient.Name = "IntoClient";
            this.IntoClient.Size = new System.Drawing.Size(80, 80);
            this.IntoClient.TabIndex = 8;
            this.IntoClient.Text = "往来客户";
            this.IntoClient.Click += new System.EventHandler(this.IntoClient_Click);
            // 
            // InnerPayse
            // 
            this.InnerPayse.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerPayse.Appearance.Options.UseBackColor = true;
            this.InnerPayse.ImageIndex = 23;
            this.InnerPayse.ImageList = this.imageCollection48;
            this.InnerPayse.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerPayse.Location = new System.Drawing.Point(600, 150);
            this.InnerPayse.Name = "InnerPayse";
            this.InnerPayse.Size = new System.Drawing.Size(80, 80);
            this.InnerPayse.TabIndex = 7;
            this.InnerPayse.Text = "应付款账";
            this.InnerPayse.Click += new System.EventHandler(this.InnerPayse_Click);
            // 
            // InnerMoney
            // 
            this.InnerMoney.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerMoney.Appearance.Options.UseBackColor = true;
            this.InnerMoney.ImageIndex = 16;
            this.InnerMoney.ImageList = this.imageCollection48;
            this.InnerMoney.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerMoney.Location = new System.Drawing.Point(450, 285);
            this.InnerMoney.Name = "InnerMoney";
            this.InnerMoney.Size = new System.Drawing.Size(80, 80);
            this.InnerMoney.TabIndex = 6;
            this.InnerMoney.Text = "应收账款";
            this.InnerMoney.Click += new System.EventHandler(this.InnerMoney_Click);
            // 
            // InnerSales
            // 
            this.InnerSales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerSales.Appearance.Options.UseBackColor = true;
            this.InnerSales.ImageIndex = 86;
            this.InnerSales.ImageList = this.imageCollection48;
            this.InnerSales.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerSales.Location = new System.Drawing.Point(450, 150);
            this.InnerSales.Name = "InnerSales";
            this.InnerSales.Size = new System.Drawing.Size(80, 80);
            this.InnerSales.TabIndex = 5;
            this.InnerSales.Text = "出运发货";
            this.InnerSales.Click += new System.EventHandler(this.InnerSales_Click);
            // 
            // InnerStock
            // 
            this.InnerStock.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerStock.Appearance.Options.UseBackColor = true;
            this.InnerStock.ImageIndex = 84;
            this.InnerStock.ImageList = this.imageCollection48;
            this.InnerStock.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerStock.Location = new System.Drawing.Point(300, 150);
            this.InnerStock.Name = "InnerStock";
            this.InnerStock.Size = new System.Drawing.Size(80, 80);
            this.InnerStock.TabIndex = 4;
            this.InnerStock.Text = "采购合同";
            this.InnerStock.Click += new System.EventHandler(this.InnerStock_Click);
            // 
            // InnerOrder
            // 
            this.InnerOrder.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InnerOrder.Appearance.Options.UseBackColor = true;
            this.InnerOrder.ImageIndex = 12;
            this.InnerOrder.ImageList = this.imageCollection48;
            this.InnerOrder.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.InnerOrder.Location = new System.Drawing.Point(150, 150);
            this.InnerOrder.Name = "InnerOrder";
            this.InnerOrder.Size = new System.Drawing.Size(80, 80);
            this.InnerOrder.TabIndex = 3;
            this.InnerOrder.Text = "内贸合同";
            this.InnerOrder.Click += new System.EventHandler(this.InnerOrder_Click);
            // 
            // fastTabPage1
            // 
            this.fastTabPage1.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage1.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage1.Controls.Add(this.panelRight_02);
            this.fastTabPage1.Controls.Add(this.panelDesks_02);
            this.fastTabPage1.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage1.ImageIndex = 63;
            this.fastTabPage1.Name = "fastTabPage1";
            this.fastTabPage1.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage1.Text = " 外贸专家";
            // 
            // panelRight_02
            // 
            this.panelRight_02.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_02.Appearance.Options.UseImage = true;
            this.panelRight_02.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_02.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_02.Location = new System.Drawing.Point(798, 0);
            this.panelRight_02.Name = "panelRight_02";
            this.panelRight_02.Size = new System.Drawing.Size(250, 510);
            this.panelRight_02.TabIndex = 4;
            // 
            // panelDesks_02
            // 
            this.panelDesks_02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_02.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_02.Appearance.Options.UseBackColor = true;
            this.panelDesks_02.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_02.Controls.Add(this.panelControl2);
            this.panelDesks_02.Controls.Add(this.pictureBox44);
            this.panelDesks_02.Controls.Add(this.pictureBox43);
            this.panelDesks_02.Controls.Add(this.panelControl4);
            this.panelDesks_02.Controls.Add(this.pictureBox42);
            this.panelDesks_02.Controls.Add(this.pictureBox28);
            this.panelDesks_02.Controls.Add(this.pictureBox27);
            this.panelDesks_02.Controls.Add(this.pictureBox26);
            this.panelDesks_02.Controls.Add(this.pictureBox37);
            this.panelDesks_02.Controls.Add(this.pictureBox40);
            this.panelDesks_02.Controls.Add(this.pictureBox39);
            this.panelDesks_02.Controls.Add(this.pictureBox25);
            this.panelDesks_02.Controls.Add(this.pictureBox41);
            this.panelDesks_02.Controls.Add(this.pictureBox24);
            this.panelDesks_02.Controls.Add(this.pictureBox38);
            this.panelDesks_02.Controls.Add(this.pictureBox23);
            this.panelDesks_02.Controls.Add(this.pictureBox22);
            this.panelDesks_02.Controls.Add(this.SalesQuote);
            this.panelDesks_02.Controls.Add(this.StockQuote);
            this.panelDesks_02.Controls.Add(this.SearchList);
            this.panelDesks_02.Controls.Add(this.SalesOrder);
            this.panelDesks_02.Controls.Add(this.CheckGoods);
            this.panelDesks_02.Controls.Add(this.Gatherings);
            this.panelDesks_02.Controls.Add(this.ReportAdmin);
            this.panelDesks_02.Controls.Add(this.ClientList);
            this.panelDesks_02.Controls.Add(this.SalesPacts);
            this.panelDesks_02.Controls.Add(this.Containers);
            this.panelDesks_02.Controls.Add(this.StockPacts);
            this.panelDesks_02.Controls.Add(this.PayManage);
            this.panelDesks_02.Controls.Add(this.DepotAdmin);
            this.panelDesks_02.Controls.Add(this.Quoteprice);
            this.panelDesks_02.Controls.Add(this.GoodsAdmin);
            this.panelDesks_02.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_02.Name = "panelDesks_02";
            this.panelDesks_02.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_02.TabIndex = 2;
            // 
            // pictureBox44
            // 
            this.pictureBox44.Image = global::Velvotec.Net.Properties.Resources.arrow_up_green_48;
            this.pictureBox44.Location = new System.Drawing.Point(617, 233);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(48, 48);
            this.pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox44.TabIndex = 18;
            this.pictureBox44.TabStop = false;
            // 
            // pictureBox43
            // 
            this.pictureBox43.Image = global::Velvotec.Net.Properties.Resources.arrow_up_green_48;
            this.pictureBox43.Location = new System.Drawing.Point(465, 233);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(48, 48);
            this.pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox43.TabIndex = 18;
            this.pictureBox43.TabStop = false;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Location = new System.Drawing.Point(0, 368);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(80, 132);
            this.panelControl4.TabIndex = 14;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Image = global::Velvotec.Net.Properties.Resources.arrow_up_green_48;
            this.pictureBox42.Location = new System.Drawing.Point(316, 98);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(48, 48);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox42.TabIndex = 17;
            this.pictureBox42.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::Velvotec.Net.Properties.Resources.arrow_up_48;
            this.pictureBox28.Location = new System.Drawing.Point(166, 233);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(48, 48);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox28.TabIndex = 17;
            this.pictureBox28.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = global::Velvotec.Net.Properties.Resources.arrow_up_green_48;
            this.pictureBox27.Location = new System.Drawing.Point(166, 368);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(48, 48);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox27.TabIndex = 17;
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::Velvotec.Net.Properties.Resources.arrow_right_green_48;
            this.pictureBox26.Location = new System.Drawing.Point(92, 436);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(48, 48);
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox26.TabIndex = 16;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox37.Location = new System.Drawing.Point(241, 167);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(48, 48);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox37.TabIndex = 16;
            this.pictureBox37.TabStop = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox40.Location = new System.Drawing.Point(541, 301);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(48, 48);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox40.TabIndex = 16;
            this.pictureBox40.TabStop = false;
            // 
            // pictureBox39
            // 
            this.pictureBox39.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox39.Location = new System.Drawing.Point(391, 301);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(48, 48);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox39.TabIndex = 16;
            this.pictureBox39.TabStop = false;
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox25.Location = new System.Drawing.Point(92, 301);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(48, 48);
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox25.TabIndex = 16;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox41.Location = new System.Drawing.Point(617, 368);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(48, 48);
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox41.TabIndex = 15;
            this.pictureBox41.TabStop = false;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = global::Velvotec.Net.Properties.Resources.arrow_down_green_48;
            this.pictureBox24.Location = new System.Drawing.Point(17, 368);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(48, 48);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox24.TabIndex = 15;
            this.pictureBox24.TabStop = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox38.Location = new System.Drawing.Point(316, 233);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(48, 48);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox38.TabIndex = 15;
            this.pictureBox38.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox23.Location = new System.Drawing.Point(17, 233);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(48, 48);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox23.TabIndex = 15;
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox22.Location = new System.Drawing.Point(17, 98);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(48, 48);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox22.TabIndex = 15;
            this.pictureBox22.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(92, 15);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(588, 485);
            this.panelControl2.TabIndex = 14;
            // 
            // SalesQuote
            // 
            this.SalesQuote.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SalesQuote.Appearance.Options.UseBackColor = true;
            this.SalesQuote.ImageIndex = 12;
            this.SalesQuote.ImageList = this.imageCollection48;
            this.SalesQuote.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SalesQuote.Location = new System.Drawing.Point(150, 285);
            this.SalesQuote.Name = "SalesQuote";
            this.SalesQuote.Size = new System.Drawing.Size(80, 80);
            this.SalesQuote.TabIndex = 5;
            this.SalesQuote.Text = "销售报价";
            this.SalesQuote.Click += new System.EventHandler(this.SalesQuote_Click);
            // 
            // StockQuote
            // 
            this.StockQuote.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.StockQuote.Appearance.Options.UseBackColor = true;
            this.StockQuote.ImageIndex = 7;
            this.StockQuote.ImageList = this.imageCollection48;
            this.StockQuote.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.StockQuote.Location = new System.Drawing.Point(150, 420);
            this.StockQuote.Name = "StockQuote";
            this.StockQuote.Size = new System.Drawing.Size(80, 80);
            this.StockQuote.TabIndex = 4;
            this.StockQuote.Text = "采购询价";
            this.StockQuote.Click += new System.EventHandler(this.StockQuote_Click);
            // 
            // SearchList
            // 
            this.SearchList.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SearchList.Appearance.Options.UseBackColor = true;
            this.SearchList.ImageIndex = 21;
            this.SearchList.ImageList = this.imageCollection48;
            this.SearchList.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SearchList.Location = new System.Drawing.Point(0, 285);
            this.SearchList.Name = "SearchList";
            this.SearchList.Size = new System.Drawing.Size(80, 80);
            this.SearchList.TabIndex = 3;
            this.SearchList.Text = "样品搜索";
            this.SearchList.Click += new System.EventHandler(this.SearchList_Click);
            // 
            // SalesOrder
            // 
            this.SalesOrder.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SalesOrder.Appearance.Options.UseBackColor = true;
            this.SalesOrder.ImageIndex = 9;
            this.SalesOrder.ImageList = this.imageCollection48;
            this.SalesOrder.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SalesOrder.Location = new System.Drawing.Point(150, 150);
            this.SalesOrder.Name = "SalesOrder";
            this.SalesOrder.Size = new System.Drawing.Size(80, 80);
            this.SalesOrder.TabIndex = 3;
            this.SalesOrder.Text = "订单管理";
            this.SalesOrder.Click += new System.EventHandler(this.SalesOrder_Click);
            // 
            // CheckGoods
            // 
            this.CheckGoods.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CheckGoods.Appearance.Options.UseBackColor = true;
            this.CheckGoods.ImageIndex = 88;
            this.CheckGoods.ImageList = this.imageCollection48;
            this.CheckGoods.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.CheckGoods.Location = new System.Drawing.Point(300, 15);
            this.CheckGoods.Name = "CheckGoods";
            this.CheckGoods.Size = new System.Drawing.Size(80, 80);
            this.CheckGoods.TabIndex = 3;
            this.CheckGoods.Text = "查货管理";
            this.CheckGoods.Click += new System.EventHandler(this.CheckGoods_Click);
            // 
            // Gatherings
            // 
            this.Gatherings.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Gatherings.Appearance.Options.UseBackColor = true;
            this.Gatherings.ImageIndex = 16;
            this.Gatherings.ImageList = this.imageCollection48;
            this.Gatherings.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.Gatherings.Location = new System.Drawing.Point(600, 150);
            this.Gatherings.Name = "Gatherings";
            this.Gatherings.Size = new System.Drawing.Size(80, 80);
            this.Gatherings.TabIndex = 3;
            this.Gatherings.Text = "应收账款";
            this.Gatherings.Click += new System.EventHandler(this.Gatherings_Click);
            // 
            // ReportAdmin
            // 
            this.ReportAdmin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ReportAdmin.Appearance.Options.UseBackColor = true;
            this.ReportAdmin.ImageIndex = 104;
            this.ReportAdmin.ImageList = this.imageCollection48;
            this.ReportAdmin.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.ReportAdmin.Location = new System.Drawing.Point(600, 420);
            this.ReportAdmin.Name = "ReportAdmin";
            this.ReportAdmin.Size = new System.Drawing.Size(80, 80);
            this.ReportAdmin.TabIndex = 3;
            this.ReportAdmin.Text = "报表分析";
            this.ReportAdmin.Click += new System.EventHandler(this.ReportAdmin_Click);
            // 
            // ClientList
            // 
            this.ClientList.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ClientList.Appearance.Options.UseBackColor = true;
            this.ClientList.ImageIndex = 106;
            this.ClientList.ImageList = this.imageCollection48;
            this.ClientList.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.ClientList.Location = new System.Drawing.Point(0, 15);
            this.ClientList.Name = "ClientList";
            this.ClientList.Size = new System.Drawing.Size(80, 80);
            this.ClientList.TabIndex = 3;
            this.ClientList.Text = "往来客户";
            this.ClientList.Click += new System.EventHandler(this.ClientList_Click);
            // 
            // SalesPacts
            // 
            this.SalesPacts.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SalesPacts.Appearance.Options.UseBackColor = true;
            this.SalesPacts.ImageIndex = 91;
            this.SalesPacts.ImageList = this.imageCollection48;
            this.SalesPacts.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SalesPacts.Location = new System.Drawing.Point(600, 285);
            this.SalesPacts.Name = "SalesPacts";
            this.SalesPacts.Size = new System.Drawing.Size(80, 80);
            this.SalesPacts.TabIndex = 3;
            this.SalesPacts.Text = "销售管理";
            this.SalesPacts.Click += new System.EventHandler(this.SalesPacts_Click);
            // 
            // Containers
            // 
            this.Containers.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Containers.Appearance.Options.UseBackColor = true;
            this.Containers.ImageIndex = 86;
            this.Containers.ImageList = this.imageCollection48;
            this.Containers.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.Containers.Location = new System.Drawing.Point(450, 285);
            this.Containers.Name = "Containers";
            this.Containers.Size = new System.Drawing.Size(80, 80);
            this.Containers.TabIndex = 3;
            this.Containers.Text = "出运管理";
            this.Containers.Click += new System.EventHandler(this.Containers_Click);
            // 
            // StockPacts
            // 
            this.StockPacts.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.StockPacts.Appearance.Options.UseBackColor = true;
            this.StockPacts.ImageIndex = 84;
            this.StockPacts.ImageList = this.imageCollection48;
            this.StockPacts.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.StockPacts.Location = new System.Drawing.Point(300, 150);
            this.StockPacts.Name = "StockPacts";
            this.StockPacts.Size = new System.Drawing.Size(80, 80);
            this.StockPacts.TabIndex = 3;
            this.StockPacts.Text = "采购管理";
            this.StockPacts.Click += new System.EventHandler(this.StockPacts_Click);
            // 
            // PayManage
            // 
            this.PayManage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PayManage.Appearance.Options.UseBackColor = true;
            this.PayManage.ImageIndex = 25;
            this.PayManage.ImageList = this.imageCollection48;
            this.PayManage.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.PayManage.Location = new System.Drawing.Point(450, 150);
            this.PayManage.Name = "PayManage";
            this.PayManage.Size = new System.Drawing.Size(80, 80);
            this.PayManage.TabIndex = 3;
            this.PayManage.Text = "应付账款";
            this.PayManage.Click += new System.EventHandler(this.PayManage_Click);
            // 
            // DepotAdmin
            // 
            this.DepotAdmin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DepotAdmin.Appearance.Options.UseBackColor = true;
            this.DepotAdmin.ImageIndex = 2;
            this.DepotAdmin.ImageList = this.imageCollection48;
            this.DepotAdmin.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.DepotAdmin.Location = new System.Drawing.Point(300, 285);
            this.DepotAdmin.Name = "DepotAdmin";
            this.DepotAdmin.Size = new System.Drawing.Size(80, 80);
            this.DepotAdmin.TabIndex = 3;
            this.DepotAdmin.Text = "仓库管理";
            this.DepotAdmin.Click += new System.EventHandler(this.DepotAdmin_Click);
            // 
            // Quoteprice
            // 
            this.Quoteprice.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Quoteprice.Appearance.Options.UseBackColor = true;
            this.Quoteprice.ImageIndex = 6;
            this.Quoteprice.ImageList = this.imageCollection48;
            this.Quoteprice.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.Quoteprice.Location = new System.Drawing.Point(0, 420);
            this.Quoteprice.Name = "Quoteprice";
            this.Quoteprice.Size = new System.Drawing.Size(80, 80);
            this.Quoteprice.TabIndex = 3;
            this.Quoteprice.Text = "客户询价";
            this.Quoteprice.Click += new System.EventHandler(this.Quoteprice_Click);
            // 
            // GoodsAdmin
            // 
            this.GoodsAdmin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GoodsAdmin.Appearance.Options.UseBackColor = true;
            this.GoodsAdmin.ImageIndex = 15;
            this.GoodsAdmin.ImageList = this.imageCollection48;
            this.GoodsAdmin.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.GoodsAdmin.Location = new System.Drawing.Point(0, 150);
            this.GoodsAdmin.Name = "GoodsAdmin";
            this.GoodsAdmin.Size = new System.Drawing.Size(80, 80);
            this.GoodsAdmin.TabIndex = 3;
            this.GoodsAdmin.Text = "样品管理";
            this.GoodsAdmin.Click += new System.EventHandler(this.GoodsAdmin_Click);
            // 
            // fastTabPage2
            // 
            this.fastTabPage2.Appearance.Header.BackColor = System.Drawing.Color.Transparent;
            this.fastTabPage2.Appearance.Header.BackColor2 = System.Drawing.Color.Transparent;
            this.fastTabPage2.Appearance.Header.BorderColor = System.Drawing.Color.Transparent;
            this.fastTabPage2.Appearance.Header.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage2.Appearance.Header.Options.UseBackColor = true;
            this.fastTabPage2.Appearance.Header.Options.UseBorderColor = true;
            this.fastTabPage2.Appearance.Header.Options.UseFont = true;
            this.fastTabPage2.Appearance.HeaderActive.BackColor = System.Drawing.Color.White;
            this.fastTabPage2.Appearance.HeaderActive.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.fastTabPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold);
            this.fastTabPage2.Appearance.HeaderActive.GradientMode = linearGradientMode2;
            this.fastTabPage2.Appearance.HeaderActive.Options.UseBackColor = true;
            this.fastTabPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.fastTabPage2.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.White;
            this.fastTabPage2.Appearance.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.fastTabPage2.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage2.Appearance.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fastTabPage2.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.fastTabPage2.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.fastTabPage2.Appearance.HeaderHotTracked.Options.UseForeColor = true;
            this.fastTabPage2.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage2.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage2.Controls.Add(this.panelRight_03);
            this.fastTabPage2.Controls.Add(this.panelDesks_03);
            this.fastTabPage2.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage2.ImageIndex = 71;
            this.fastTabPage2.Name = "fastTabPage2";
            this.fastTabPage2.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage2.Text = " 生产管家";
            // 
            // panelRight_03
            // 
            this.panelRight_03.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_03.Appearance.Options.UseImage = true;
            this.panelRight_03.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_03.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_03.Location = new System.Drawing.Point(798, 0);
            this.panelRight_03.Name = "panelRight_03";
            this.panelRight_03.Size = new System.Drawing.Size(250, 510);
            this.panelRight_03.TabIndex = 5;
            // 
            // panelDesks_03
            // 
            this.panelDesks_03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_03.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_03.Appearance.Options.UseBackColor = true;
            this.panelDesks_03.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_03.Controls.Add(this.pictureBox7);
            this.panelDesks_03.Controls.Add(this.pictureBox9);
            this.panelDesks_03.Controls.Add(this.simpleButton19);
            this.panelDesks_03.Controls.Add(this.pictureBox6);
            this.panelDesks_03.Controls.Add(this.pictureBox11);
            this.panelDesks_03.Controls.Add(this.pictureBox10);
            this.panelDesks_03.Controls.Add(this.pictureBox8);
            this.panelDesks_03.Controls.Add(this.pictureBox16);
            this.panelDesks_03.Controls.Add(this.pictureBox3);
            this.panelDesks_03.Controls.Add(this.pictureBox18);
            this.panelDesks_03.Controls.Add(this.pictureBox1);
            this.panelDesks_03.Controls.Add(this.pictureBox20);
            this.panelDesks_03.Controls.Add(this.pictureBox14);
            this.panelDesks_03.Controls.Add(this.pictureBox19);
            this.panelDesks_03.Controls.Add(this.pictureBox13);
            this.panelDesks_03.Controls.Add(this.pictureBox12);
            this.panelDesks_03.Controls.Add(this.pictureBox15);
            this.panelDesks_03.Controls.Add(this.pictureBox17);
            this.panelDesks_03.Controls.Add(this.pictureBox5);
            this.panelDesks_03.Controls.Add(this.pictureBox4);
            this.panelDesks_03.Controls.Add(this.pictureBox2);
            this.panelDesks_03.Controls.Add(this.simpleButton4);
            this.panelDesks_03.Controls.Add(this.simpleButton9);
            this.panelDesks_03.Controls.Add(this.simpleButton8);
            this.panelDesks_03.Controls.Add(this.simpleButton5);
            this.panelDesks_03.Controls.Add(this.simpleButton3);
            this.panelDesks_03.Controls.Add(this.simpleButton2);
            this.panelDesks_03.Controls.Add(this.DesksFun01);
            this.panelDesks_03.Controls.Add(this.simpleButton11);
            this.panelDesks_03.Controls.Add(this.simpleButton7);
            this.panelDesks_03.Controls.Add(this.simpleButton13);
            this.panelDesks_03.Controls.Add(this.simpleButton12);
            this.panelDesks_03.Controls.Add(this.simpleButton18);
            this.panelDesks_03.Controls.Add(this.simpleButton17);
            this.panelDesks_03.Controls.Add(this.simpleButton16);
            this.panelDesks_03.Controls.Add(this.simpleButton15);
            this.panelDesks_03.Controls.Add(this.simpleButton14);
            this.panelDesks_03.Controls.Add(this.simpleButton10);
            this.panelDesks_03.Controls.Add(this.simpleButton6);
            this.panelDesks_03.Controls.Add(this.simpleButton1);
            this.panelDesks_03.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_03.Name = "panelDesks_03";
            this.panelDesks_03.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_03.TabIndex = 1;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox7.Location = new System.Drawing.Point(617, 234);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(48, 48);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 2;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox9.Location = new System.Drawing.Point(17, 99);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(48, 48);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 2;
            this.pictureBox9.TabStop = false;
            // 
            // simpleButton19
            // 
            this.simpleButton19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton19.Appearance.Options.UseBackColor = true;
            this.simpleButton19.ImageIndex = 3;
            this.simpleButton19.ImageList = this.imageCollection48;
            this.simpleButton19.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton19.Location = new System.Drawing.Point(600, 15);
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Size = new System.Drawing.Size(80, 80);
            this.simpleButton19.TabIndex = 0;
            this.simpleButton19.Text = "托工出库单";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Velvotec.Net.Properties.Resources.arrow_up_green_48;
            this.pictureBox6.Location = new System.Drawing.Point(466, 99);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(48, 48);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::Velvotec.Net.Properties.Resources.arrow_up_48;
            this.pictureBox11.Location = new System.Drawing.Point(316, 367);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(48, 48);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox11.TabIndex = 2;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::Velvotec.Net.Properties.Resources.arrow_down_48;
            this.pictureBox10.Location = new System.Drawing.Point(316, 234);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(48, 48);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 2;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Velvotec.Net.Properties.Resources.arrow_up_48;
            this.pictureBox8.Location = new System.Drawing.Point(17, 234);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(48, 48);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 2;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox16.Location = new System.Drawing.Point(91, 166);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(48, 48);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox3.Location = new System.Drawing.Point(541, 166);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = global::Velvotec.Net.Properties.Resources.arrow_right_green_48;
            this.pictureBox18.Location = new System.Drawing.Point(541, 33);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(48, 48);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox18.TabIndex = 1;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox1.Location = new System.Drawing.Point(391, 166);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox20.Location = new System.Drawing.Point(541, 433);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(48, 48);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox20.TabIndex = 1;
            this.pictureBox20.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox14.Location = new System.Drawing.Point(391, 433);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(48, 48);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox14.TabIndex = 1;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox19.Location = new System.Drawing.Point(91, 433);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(48, 48);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox19.TabIndex = 1;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox13.Location = new System.Drawing.Point(241, 433);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(48, 48);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox13.TabIndex = 1;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox12.Location = new System.Drawing.Point(241, 303);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(48, 48);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox12.TabIndex = 1;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::Velvotec.Net.Properties.Resources.arrow_right_48;
            this.pictureBox15.Location = new System.Drawing.Point(241, 166);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(48, 48);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox15.TabIndex = 1;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::Velvotec.Net.Properties.Resources.arrow_left_green_48;
            this.pictureBox17.Location = new System.Drawing.Point(391, 33);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(48, 48);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox17.TabIndex = 1;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Velvotec.Net.Properties.Resources.arrow_left_green_48;
            this.pictureBox5.Location = new System.Drawing.Point(241, 33);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Velvotec.Net.Properties.Resources.arrow_left_48;
            this.pictureBox4.Location = new System.Drawing.Point(541, 303);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Velvotec.Net.Properties.Resources.arrow_left_48;
            this.pictureBox2.Location = new System.Drawing.Point(391, 303);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.ImageIndex = 8;
            this.simpleButton4.ImageList = this.imageCollection48;
            this.simpleButton4.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(450, 150);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(80, 80);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "生产领料计划";
            // 
            // simpleButton9
            // 
            this.simpleButton9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton9.Appearance.Options.UseBackColor = true;
            this.simpleButton9.ImageIndex = 17;
            this.simpleButton9.ImageList = this.imageCollection48;
            this.simpleButton9.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton9.Location = new System.Drawing.Point(0, 417);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(80, 80);
            this.simpleButton9.TabIndex = 0;
            this.simpleButton9.Text = "其它入库单";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton8.Appearance.Options.UseBackColor = true;
            this.simpleButton8.ImageIndex = 24;
            this.simpleButton8.ImageList = this.imageCollection48;
            this.simpleButton8.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton8.Location = new System.Drawing.Point(300, 150);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(80, 80);
            this.simpleButton8.TabIndex = 0;
            this.simpleButton8.Text = "采购入库单";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton5.Appearance.Options.UseBackColor = true;
            this.simpleButton5.ImageIndex = 2;
            this.simpleButton5.ImageList = this.imageCollection48;
            this.simpleButton5.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton5.Location = new System.Drawing.Point(300, 285);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(80, 80);
            this.simpleButton5.TabIndex = 0;
            this.simpleButton5.Text = "仓库管理";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.ImageIndex = 91;
            this.simpleButton3.ImageList = this.imageCollection48;
            this.simpleButton3.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton3.Location = new System.Drawing.Point(150, 150);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(80, 80);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = "采购订单";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.ImageIndex = 22;
            this.simpleButton2.ImageList = this.imageCollection48;
            this.simpleButton2.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton2.Location = new System.Drawing.Point(0, 150);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(80, 80);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "物料需求计划";
            // 
            // DesksFun01
            // 
            this.DesksFun01.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DesksFun01.Appearance.Options.UseBackColor = true;
            this.DesksFun01.ImageIndex = 24;
            this.DesksFun01.ImageList = this.imageCollection48;
            this.DesksFun01.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.DesksFun01.Location = new System.Drawing.Point(0, 285);
            this.DesksFun01.Name = "DesksFun01";
            this.DesksFun01.Size = new System.Drawing.Size(80, 80);
            this.DesksFun01.TabIndex = 0;
            this.DesksFun01.Text = "商品物料表";
            this.DesksFun01.Click += new System.EventHandler(this.DesksFun01_Click);
            // 
            // simpleButton11
            // 
            this.simpleButton11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton11.Appearance.Options.UseBackColor = true;
            this.simpleButton11.ImageIndex = 102;
            this.simpleButton11.ImageList = this.imageCollection48;
            this.simpleButton11.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton11.Location = new System.Drawing.Point(300, 417);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(80, 80);
            this.simpleButton11.TabIndex = 0;
            this.simpleButton11.Text = "成品入库单";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton7.Appearance.Options.UseBackColor = true;
            this.simpleButton7.ImageIndex = 89;
            this.simpleButton7.ImageList = this.imageCollection48;
            this.simpleButton7.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton7.Location = new System.Drawing.Point(600, 150);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(80, 80);
            this.simpleButton7.TabIndex = 0;
            this.simpleButton7.Text = "超领单";
            // 
            // simpleButton13
            // 
            this.simpleButton13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton13.Appearance.Options.UseBackColor = true;
            this.simpleButton13.ImageIndex = 9;
            this.simpleButton13.ImageList = this.imageCollection48;
            this.simpleButton13.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton13.Location = new System.Drawing.Point(600, 417);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(80, 80);
            this.simpleButton13.TabIndex = 0;
            this.simpleButton13.Text = "其它出库单";
            // 
            // simpleButton12
            // 
            this.simpleButton12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton12.Appearance.Options.UseBackColor = true;
            this.simpleButton12.ImageIndex = 104;
            this.simpleButton12.ImageList = this.imageCollection48;
            this.simpleButton12.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton12.Location = new System.Drawing.Point(450, 417);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(80, 80);
            this.simpleButton12.TabIndex = 0;
            this.simpleButton12.Text = "销售出库单";
            // 
            // simpleButton18
            // 
            this.simpleButton18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton18.Appearance.Options.UseBackColor = true;
            this.simpleButton18.ImageIndex = 19;
            this.simpleButton18.ImageList = this.imageCollection48;
            this.simpleButton18.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton18.Location = new System.Drawing.Point(450, 285);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new System.Drawing.Size(80, 80);
            this.simpleButton18.TabIndex = 0;
            this.simpleButton18.Text = "托工入库单";
            // 
            // simpleButton17
            // 
            this.simpleButton17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton17.Appearance.Options.UseBackColor = true;
            this.simpleButton17.ImageIndex = 13;
            this.simpleButton17.ImageList = this.imageCollection48;
            this.simpleButton17.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton17.Location = new System.Drawing.Point(150, 285);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(80, 80);
            this.simpleButton17.TabIndex = 0;
            this.simpleButton17.Text = "调拨单";
            // 
            // simpleButton16
            // 
            this.simpleButton16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton16.Appearance.Options.UseBackColor = true;
            this.simpleButton16.ImageIndex = 99;
            this.simpleButton16.ImageList = this.imageCollection48;
            this.simpleButton16.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton16.Location = new System.Drawing.Point(150, 15);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new System.Drawing.Size(80, 80);
            this.simpleButton16.TabIndex = 0;
            this.simpleButton16.Text = "报废单";
            // 
            // simpleButton15
            // 
            this.simpleButton15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton15.Appearance.Options.UseBackColor = true;
            this.simpleButton15.ImageIndex = 86;
            this.simpleButton15.ImageList = this.imageCollection48;
            this.simpleButton15.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton15.Location = new System.Drawing.Point(600, 285);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(80, 80);
            this.simpleButton15.TabIndex = 0;
            this.simpleButton15.Text = "退料入库单";
            // 
            // simpleButton14
            // 
            this.simpleButton14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton14.Appearance.Options.UseBackColor = true;
            this.simpleButton14.ImageIndex = 88;
            this.simpleButton14.ImageList = this.imageCollection48;
            this.simpleButton14.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton14.Location = new System.Drawing.Point(300, 15);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(80, 80);
            this.simpleButton14.TabIndex = 0;
            this.simpleButton14.Text = "退料单";
            // 
            // simpleButton10
            // 
            this.simpleButton10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton10.Appearance.Options.UseBackColor = true;
            this.simpleButton10.ImageIndex = 10;
            this.simpleButton10.ImageList = this.imageCollection48;
            this.simpleButton10.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton10.Location = new System.Drawing.Point(150, 417);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(80, 80);
            this.simpleButton10.TabIndex = 0;
            this.simpleButton10.Text = "半成品入库";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton6.Appearance.Options.UseBackColor = true;
            this.simpleButton6.ImageIndex = 87;
            this.simpleButton6.ImageList = this.imageCollection48;
            this.simpleButton6.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton6.Location = new System.Drawing.Point(450, 15);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(80, 80);
            this.simpleButton6.TabIndex = 0;
            this.simpleButton6.Text = "领料单";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.ImageIndex = 12;
            this.simpleButton1.ImageList = this.imageCollection48;
            this.simpleButton1.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(0, 15);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 80);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "客户订单";
            // 
            // fastTabPage3
            // 
            this.fastTabPage3.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage3.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage3.Controls.Add(this.panelRight_04);
            this.fastTabPage3.Controls.Add(this.panelDesks_04);
            this.fastTabPage3.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage3.ImageIndex = 27;
            this.fastTabPage3.Name = "fastTabPage3";
            this.fastTabPage3.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage3.Text = " 客户关系";
            // 
            // panelRight_04
            // 
            this.panelRight_04.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_04.Appearance.Options.UseImage = true;
            this.panelRight_04.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_04.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_04.Location = new System.Drawing.Point(798, 0);
            this.panelRight_04.Name = "panelRight_04";
            this.panelRight_04.Size = new System.Drawing.Size(250, 510);
            this.panelRight_04.TabIndex = 5;
            // 
            // panelDesks_04
            // 
            this.panelDesks_04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_04.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_04.Appearance.Options.UseBackColor = true;
            this.panelDesks_04.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_04.Controls.Add(this.MyisClient);
            this.panelDesks_04.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_04.Name = "panelDesks_04";
            this.panelDesks_04.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_04.TabIndex = 1;
            // 
            // MyisClient
            // 
            this.MyisClient.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MyisClient.Appearance.Options.UseBackColor = true;
            this.MyisClient.ImageIndex = 4;
            this.MyisClient.ImageList = this.imageCollection128;
            this.MyisClient.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.MyisClient.Location = new System.Drawing.Point(265, 175);
            this.MyisClient.Name = "MyisClient";
            this.MyisClient.Size = new System.Drawing.Size(151, 151);
            this.MyisClient.TabIndex = 3;
            this.MyisClient.Text = "我的客户";
            this.MyisClient.Click += new System.EventHandler(this.MyisClient_Click);
            // 
            // imageCollection128
            // 
            this.imageCollection128.ImageSize = new System.Drawing.Size(128, 128);
            this.imageCollection128.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageCollection128.ImageStream")));
            this.imageCollection128.Images.SetKeyName(0, "47.png");
            this.imageCollection128.Images.SetKeyName(1, "65.png");
            this.imageCollection128.Images.SetKeyName(2, "66.png");
            this.imageCollection128.Images.SetKeyName(3, "63.png");
            this.imageCollection128.Images.SetKeyName(4, "01.png");
            this.imageCollection128.Images.SetKeyName(5, "67.png");
            this.imageCollection128.Images.SetKeyName(6, "68.png");
            this.imageCollection128.Images.SetKeyName(7, "11.png");
            // 
            // fastTabPage4
            // 
            this.fastTabPage4.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage4.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage4.Controls.Add(this.panelRight_05);
            this.fastTabPage4.Controls.Add(this.panelDesks_05);
            this.fastTabPage4.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage4.ImageIndex = 77;
            this.fastTabPage4.Name = "fastTabPage4";
            this.fastTabPage4.PageVisible = false;
            this.fastTabPage4.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage4.Text = " 协同办公";
            // 
            // panelRight_05
            // 
            this.panelRight_05.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_05.Appearance.Options.UseImage = true;
            this.panelRight_05.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_05.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_05.Location = new System.Drawing.Point(798, 0);
            this.panelRight_05.Name = "panelRight_05";
            this.panelRight_05.Size = new System.Drawing.Size(250, 510);
            this.panelRight_05.TabIndex = 5;
            // 
            // panelDesks_05
            // 
            this.panelDesks_05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_05.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_05.Appearance.Options.UseBackColor = true;
            this.panelDesks_05.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_05.Controls.Add(this.simpleButton26);
            this.panelDesks_05.Controls.Add(this.simpleButton20);
            this.panelDesks_05.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_05.Name = "panelDesks_05";
            this.panelDesks_05.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_05.TabIndex = 1;
            // 
            // simpleButton26
            // 
            this.simpleButton26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton26.Appearance.Options.UseBackColor = true;
            this.simpleButton26.ImageIndex = 2;
            this.simpleButton26.ImageList = this.imageCollection128;
            this.simpleButton26.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton26.Location = new System.Drawing.Point(120, 175);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(151, 151);
            this.simpleButton26.TabIndex = 4;
            this.simpleButton26.Text = "人事管理";
            // 
            // simpleButton20
            // 
            this.simpleButton20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton20.Appearance.Options.UseBackColor = true;
            this.simpleButton20.ImageIndex = 38;
            this.simpleButton20.ImageList = this.imageCollection128;
            this.simpleButton20.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.simpleButton20.Location = new System.Drawing.Point(400, 175);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(151, 151);
            this.simpleButton20.TabIndex = 3;
            this.simpleButton20.Text = "我的文件";
            // 
            // fastTabPage7
            // 
            this.fastTabPage7.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage7.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage7.Controls.Add(this.panelRight_06);
            this.fastTabPage7.Controls.Add(this.panelDesks_06);
            this.fastTabPage7.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage7.ImageIndex = 61;
            this.fastTabPage7.Name = "fastTabPage7";
            this.fastTabPage7.PageVisible = false;
            this.fastTabPage7.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage7.Text = " 系统维护";
            // 
            // panelRight_06
            // 
            this.panelRight_06.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_06.Appearance.Options.UseImage = true;
            this.panelRight_06.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_06.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_06.Location = new System.Drawing.Point(798, 0);
            this.panelRight_06.Name = "panelRight_06";
            this.panelRight_06.Size = new System.Drawing.Size(250, 510);
            this.panelRight_06.TabIndex = 5;
            // 
            // panelDesks_06
            // 
            this.panelDesks_06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_06.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_06.Appearance.Options.UseBackColor = true;
            this.panelDesks_06.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_06.Controls.Add(this.UserManage);
            this.panelDesks_06.Controls.Add(this.BaseManage);
            this.panelDesks_06.Controls.Add(this.RoleManage);
            this.panelDesks_06.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_06.Name = "panelDesks_06";
            this.panelDesks_06.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_06.TabIndex = 0;
            // 
            // UserManage
            // 
            this.UserManage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UserManage.Appearance.Options.UseBackColor = true;
            this.UserManage.ImageIndex = 28;
            this.UserManage.ImageList = this.imageCollection128;
            this.UserManage.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.UserManage.Location = new System.Drawing.Point(0, 175);
            this.UserManage.Name = "UserManage";
            this.UserManage.Size = new System.Drawing.Size(151, 151);
            this.UserManage.TabIndex = 4;
            this.UserManage.Text = "用户管理";
            // 
            // BaseManage
            // 
            this.BaseManage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BaseManage.Appearance.Options.UseBackColor = true;
            this.BaseManage.ImageIndex = 27;
            this.BaseManage.ImageList = this.imageCollection128;
            this.BaseManage.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.BaseManage.Location = new System.Drawing.Point(529, 175);
            this.BaseManage.Name = "BaseManage";
            this.BaseManage.Size = new System.Drawing.Size(151, 151);
            this.BaseManage.TabIndex = 3;
            this.BaseManage.Text = "基础管理";
            this.BaseManage.Click += new System.EventHandler(this.BaseManage_Click);
            // 
            // RoleManage
            // 
            this.RoleManage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RoleManage.Appearance.Options.UseBackColor = true;
            this.RoleManage.ImageIndex = 31;
            this.RoleManage.ImageList = this.imageCollection128;
            this.RoleManage.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.RoleManage.Location = new System.Drawing.Point(265, 175);
            this.RoleManage.Name = "RoleManage";
            this.RoleManage.Size = new System.Drawing.Size(151, 151);
            this.RoleManage.TabIndex = 2;
            this.RoleManage.Text = "权限管理";
            // 
            // fastTabPage8
            // 
            this.fastTabPage8.Name = "fastTabPage8";
            this.fastTabPage8.PageEnabled = false;
            this.fastTabPage8.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage8.Text = "______________________";
            // 
            // fastTabPage5
            // 
            this.fastTabPage5.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage5.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage5.Controls.Add(this.panelRight_07);
            this.fastTabPage5.Controls.Add(this.panelDesks_07);
            this.fastTabPage5.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage5.ImageIndex = 83;
            this.fastTabPage5.Name = "fastTabPage5";
            this.fastTabPage5.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage5.Text = " 玩具快线";
            // 
            // panelRight_07
            // 
            this.panelRight_07.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_07.Appearance.Options.UseImage = true;
            this.panelRight_07.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_07.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_07.Location = new System.Drawing.Point(798, 0);
            this.panelRight_07.Name = "panelRight_07";
            this.panelRight_07.Size = new System.Drawing.Size(250, 510);
            this.panelRight_07.TabIndex = 5;
            // 
            // panelDesks_07
            // 
            this.panelDesks_07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_07.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_07.Appearance.Options.UseBackColor = true;
            this.panelDesks_07.Location = new System.Drawing.Point(50, 0);
            this.panelDesks_07.Name = "panelDesks_07";
            this.panelDesks_07.Panel1.Controls.Add(this.panelControl7);
            this.panelDesks_07.Panel1.Text = "Panel1";
            this.panelDesks_07.Panel2.Controls.Add(this.panelControl8);
            this.panelDesks_07.Panel2.Text = "Panel2";
            this.panelDesks_07.Size = new System.Drawing.Size(720, 500);
            this.panelDesks_07.SplitterPosition = 360;
            this.panelDesks_07.TabIndex = 2;
            this.panelDesks_07.Text = "splitContainerControl1";
            // 
            // panelControl7
            // 
            this.panelControl7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl7.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskL_1;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.Options.UseImage = true;
            this.panelControl7.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.MyisSeller);
            this.panelControl7.Controls.Add(this.SampleDown);
            this.panelControl7.Controls.Add(this.Attentionc);
            this.panelControl7.Controls.Add(this.Attentions);
            this.panelControl7.Location = new System.Drawing.Point(25, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(300, 500);
            this.panelControl7.TabIndex = 3;
            // 
            // MyisSeller
            // 
            this.MyisSeller.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MyisSeller.Appearance.Options.UseBackColor = true;
            this.MyisSeller.ImageIndex = 101;
            this.MyisSeller.ImageList = this.imageCollection48;
            this.MyisSeller.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.MyisSeller.Location = new System.Drawing.Point(29, 400);
            this.MyisSeller.Name = "MyisSeller";
            this.MyisSeller.Size = new System.Drawing.Size(80, 80);
            this.MyisSeller.TabIndex = 0;
            this.MyisSeller.Text = "我的卖家";
            // 
            // SampleDown
            // 
            this.SampleDown.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SampleDown.Appearance.Options.UseBackColor = true;
            this.SampleDown.ImageIndex = 109;
            this.SampleDown.ImageList = this.imageCollection48;
            this.SampleDown.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SampleDown.Location = new System.Drawing.Point(220, 212);
            this.SampleDown.Name = "SampleDown";
            this.SampleDown.Size = new System.Drawing.Size(80, 80);
            this.SampleDown.TabIndex = 0;
            this.SampleDown.Text = "一点找样";
            this.SampleDown.Click += new System.EventHandler(this.SampleDown_Click);
            // 
            // Attentionc
            // 
            this.Attentionc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Attentionc.Appearance.Options.UseBackColor = true;
            this.Attentionc.ImageIndex = 13;
            this.Attentionc.ImageList = this.imageCollection48;
            this.Attentionc.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.Attentionc.Location = new System.Drawing.Point(220, 400);
            this.Attentionc.Name = "Attentionc";
            this.Attentionc.Size = new System.Drawing.Size(80, 80);
            this.Attentionc.TabIndex = 0;
            this.Attentionc.Text = "厂家关注";
            // 
            // Attentions
            // 
            this.Attentions.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Attentions.Appearance.Options.UseBackColor = true;
            this.Attentions.ImageIndex = 12;
            this.Attentions.ImageList = this.imageCollection48;
            this.Attentions.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.Attentions.Location = new System.Drawing.Point(220, 15);
            this.Attentions.Name = "Attentions";
            this.Attentions.Size = new System.Drawing.Size(80, 80);
            this.Attentions.TabIndex = 0;
            this.Attentions.Text = "样品关注";
            // 
            // panelControl8
            // 
            this.panelControl8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl8.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_1;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.Appearance.Options.UseImage = true;
            this.panelControl8.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.MyBuyAdmin);
            this.panelControl8.Controls.Add(this.SendSample);
            this.panelControl8.Controls.Add(this.Ask_Manage);
            this.panelControl8.Controls.Add(this.SmapleShop);
            this.panelControl8.Location = new System.Drawing.Point(27, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(300, 500);
            this.panelControl8.TabIndex = 3;
            // 
            // MyBuyAdmin
            // 
            this.MyBuyAdmin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.MyBuyAdmin.Appearance.Options.UseBackColor = true;
            this.MyBuyAdmin.ImageIndex = 106;
            this.MyBuyAdmin.ImageList = this.imageCollection48;
            this.MyBuyAdmin.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.MyBuyAdmin.Location = new System.Drawing.Point(30, 400);
            this.MyBuyAdmin.Name = "MyBuyAdmin";
            this.MyBuyAdmin.Size = new System.Drawing.Size(80, 80);
            this.MyBuyAdmin.TabIndex = 0;
            this.MyBuyAdmin.Text = "我的买家";
            // 
            // SendSample
            // 
            this.SendSample.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SendSample.Appearance.Options.UseBackColor = true;
            this.SendSample.ImageIndex = 108;
            this.SendSample.ImageList = this.imageCollection48;
            this.SendSample.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SendSample.Location = new System.Drawing.Point(220, 212);
            this.SendSample.Name = "SendSample";
            this.SendSample.Size = new System.Drawing.Size(80, 80);
            this.SendSample.TabIndex = 0;
            this.SendSample.Text = "发布样品";
            this.SendSample.Click += new System.EventHandler(this.SendSample_Click);
            // 
            // Ask_Manage
            // 
            this.Ask_Manage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Ask_Manage.Appearance.Options.UseBackColor = true;
            this.Ask_Manage.ImageIndex = 91;
            this.Ask_Manage.ImageList = this.imageCollection48;
            this.Ask_Manage.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.Ask_Manage.Location = new System.Drawing.Point(220, 15);
            this.Ask_Manage.Name = "Ask_Manage";
            this.Ask_Manage.Size = new System.Drawing.Size(80, 80);
            this.Ask_Manage.TabIndex = 0;
            this.Ask_Manage.Text = "询盘管理";
            this.Ask_Manage.Click += new System.EventHandler(this.Ask_Manage_Click);
            // 
            // SmapleShop
            // 
            this.SmapleShop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SmapleShop.Appearance.Options.UseBackColor = true;
            this.SmapleShop.ImageIndex = 2;
            this.SmapleShop.ImageList = this.imageCollection48;
            this.SmapleShop.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.SmapleShop.Location = new System.Drawing.Point(220, 400);
            this.SmapleShop.Name = "SmapleShop";
            this.SmapleShop.Size = new System.Drawing.Size(80, 80);
            this.SmapleShop.TabIndex = 0;
            this.SmapleShop.Text = "旺铺展厅";
            // 
            // fastTabPage6
            // 
            this.fastTabPage6.Appearance.PageClient.Image = global::Velvotec.Net.Properties.Resources.DeskR_L;
            this.fastTabPage6.Appearance.PageClient.Options.UseImage = true;
            this.fastTabPage6.Controls.Add(this.panelDesks_08);
            this.fastTabPage6.Controls.Add(this.panelRight_08);
            this.fastTabPage6.Font = new System.Drawing.Font("幼圆", 12F);
            this.fastTabPage6.ImageIndex = 100;
            this.fastTabPage6.Name = "fastTabPage6";
            this.fastTabPage6.Size = new System.Drawing.Size(1048, 510);
            this.fastTabPage6.Text = " 应用平台";
            // 
            // panelDesks_08
            // 
            this.panelDesks_08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDesks_08.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDesks_08.Appearance.Options.UseBackColor = true;
            this.panelDesks_08.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelDesks_08.Controls.Add(this.progressBar4);
            this.panelDesks_08.Controls.Add(this.ImagePro);
            this.panelDesks_08.Controls.Add(this.LeapFTP);
            this.panelDesks_08.Controls.Add(this.HandDiary);
            this.panelDesks_08.Controls.Add(this.UpdateSite);
            this.panelDesks_08.Controls.Add(this.progressBar2);
            this.panelDesks_08.Controls.Add(this.TeamView);
            this.panelDesks_08.Controls.Add(this.progressBar1);
            this.panelDesks_08.Controls.Add(this.DataBase);
            this.panelDesks_08.Location = new System.Drawing.Point(60, 0);
            this.panelDesks_08.Name = "panelDesks_08";
            this.panelDesks_08.Size = new System.Drawing.Size(680, 500);
            this.panelDesks_08.TabIndex = 6;
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(463, 402);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(145, 15);
            this.progressBar4.TabIndex = 7;
            this.progressBar4.Tag = "";
            this.progressBar4.Visible = false;
            // 
            // ImagePro
            // 
            this.ImagePro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImagePro.Appearance.Options.UseBackColor = true;
            this.ImagePro.ImageIndex = 0;
            this.ImagePro.ImageList = this.imageCollection128;
            this.ImagePro.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.ImagePro.Location = new System.Drawing.Point(65, 269);
            this.ImagePro.Name = "ImagePro";
            this.ImagePro.Size = new System.Drawing.Size(151, 151);
            this.ImagePro.TabIndex = 6;
            this.ImagePro.Text = "图片处理";
            this.ImagePro.Click += new System.EventHandler(this.ImagePro_Click);
            // 
            // LeapFTP
            // 
            this.LeapFTP.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LeapFTP.Appearance.Options.UseBackColor = true;
            this.LeapFTP.ImageIndex = 5;
            this.LeapFTP.ImageList = this.imageCollection128;
            this.LeapFTP.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.LeapFTP.Location = new System.Drawing.Point(460, 269);
            this.LeapFTP.Name = "LeapFTP";
            this.LeapFTP.Size = new System.Drawing.Size(151, 151);
            this.LeapFTP.TabIndex = 6;
            this.LeapFTP.Text = "上传管理";
            this.LeapFTP.Click += new System.EventHandler(this.LeapFTP_Click);
            // 
            // HandDiary
            // 
            this.HandDiary.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.HandDiary.Appearance.Options.UseBackColor = true;
            this.HandDiary.ImageIndex = 7;
            this.HandDiary.ImageList = this.imageCollection128;
            this.HandDiary.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.HandDiary.Location = new System.Drawing.Point(65, 60);
            this.HandDiary.Name = "HandDiary";
            this.HandDiary.Size = new System.Drawing.Size(151, 151);
            this.HandDiary.TabIndex = 6;
            this.HandDiary.Text = "云帆随手记";
            this.HandDiary.Click += new System.EventHandler(this.HandDiary_Click);
            // 
            // UpdateSite
            // 
            this.UpdateSite.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UpdateSite.Appearance.Options.UseBackColor = true;
            this.UpdateSite.ImageIndex = 6;
            this.UpdateSite.ImageList = this.imageCollection128;
            this.UpdateSite.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.UpdateSite.Location = new System.Drawing.Point(264, 269);
            this.UpdateSite.Name = "UpdateSite";
            this.UpdateSite.Size = new System.Drawing.Size(151, 151);
            this.UpdateSite.TabIndex = 6;
            this.UpdateSite.Text = "网站更新";
            this.UpdateSite.Click += new System.EventHandler(this.UpdateSite_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(264, 193);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(145, 15);
            this.progressBar2.TabIndex = 4;
            this.progressBar2.Tag = "";
            this.progressBar2.Visible = false;
            // 
            // TeamView
            // 
            this.TeamView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TeamView.Appearance.Options.UseBackColor = true;
            this.TeamView.ImageIndex = 2;
            this.TeamView.ImageList = this.imageCollection128;
            this.TeamView.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.TeamView.Location = new System.Drawing.Point(261, 60);
            this.TeamView.Name = "TeamView";
            this.TeamView.Size = new System.Drawing.Size(151, 151);
            this.TeamView.TabIndex = 5;
            this.TeamView.Text = "远程协助";
            this.TeamView.Click += new System.EventHandler(this.TeamView_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(463, 193);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(145, 15);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Tag = "";
            this.progressBar1.Visible = false;
            // 
            // DataBase
            // 
            this.DataBase.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DataBase.Appearance.Options.UseBackColor = true;
            this.DataBase.ImageIndex = 1;
            this.DataBase.ImageList = this.imageCollection128;
            this.DataBase.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.DataBase.Location = new System.Drawing.Point(460, 60);
            this.DataBase.Name = "DataBase";
            this.DataBase.Size = new System.Drawing.Size(151, 151);
            this.DataBase.TabIndex = 3;
            this.DataBase.Text = "数据库管理";
            this.DataBase.Click += new System.EventHandler(this.DataBase_Click);
            // 
            // panelRight_08
            // 
            this.panelRight_08.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_B;
            this.panelRight_08.Appearance.Options.UseImage = true;
            this.panelRight_08.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelRight_08.Controls.Add(this.AsSearch);
            this.panelRight_08.Controls.Add(this.progressBar3);
            this.panelRight_08.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight_08.Location = new System.Drawing.Point(798, 0);
            this.panelRight_08.Name = "panelRight_08";
            this.panelRight_08.Size = new System.Drawing.Size(250, 510);
            this.panelRight_08.TabIndex = 5;
            // 
            // AsSearch
            // 
            this.AsSearch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.AsSearch.Appearance.Options.UseBackColor = true;
            this.AsSearch.ImageIndex = 3;
            this.AsSearch.ImageList = this.imageCollection128;
            this.AsSearch.ImageLocation = ElteRia.Win.FastEditors.ImageLocation.TopCenter;
            this.AsSearch.Location = new System.Drawing.Point(12, 269);
            this.AsSearch.Name = "AsSearch";
            this.AsSearch.Size = new System.Drawing.Size(151, 151);
            this.AsSearch.TabIndex = 6;
            this.AsSearch.Text = "全能搜索";
            this.AsSearch.Visible = false;
            this.AsSearch.Click += new System.EventHandler(this.AsSearch_Click);
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(15, 402);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(145, 15);
            this.progressBar3.TabIndex = 7;
            this.progressBar3.Tag = "";
            this.progressBar3.Visible = false;
            // 
            // imageCollection64
            // 
            this.imageCollection64.ImageSize = new System.Drawing.Size(64, 64);
            this.imageCollection64.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageCollection64.ImageStream")));
            // 
            // panelMainNav
            // 
            this.panelMainNav.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskT_R;
            this.panelMainNav.Appearance.Options.UseImage = true;
            this.panelMainNav.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelMainNav.Controls.Add(this.SetupLoad);
            this.panelMainNav.Controls.Add(this.labelControl1);
            this.panelMainNav.Controls.Add(this.panelNavTitle);
            this.panelMainNav.Controls.Add(this.panelNavMenu);
            this.panelMainNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainNav.Location = new System.Drawing.Point(1, 1);
            this.panelMainNav.Name = "panelMainNav";
            this.panelMainNav.Size = new System.Drawing.Size(1232, 50);
            this.panelMainNav.TabIndex = 2;
            // 
            // SetupLoad
            // 
            this.SetupLoad.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SetupLoad.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.SetupLoad.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.SetupLoad.Location = new System.Drawing.Point(590, 14);
            this.SetupLoad.Name = "SetupLoad";
            this.SetupLoad.Size = new System.Drawing.Size(0, 14);
            this.SetupLoad.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl1.Location = new System.Drawing.Point(212, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "业务处理";
            // 
            // panelNavTitle
            // 
            this.panelNavTitle.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskR_T;
            this.panelNavTitle.Appearance.Options.UseImage = true;
            this.panelNavTitle.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelNavTitle.Controls.Add(this.labelControl2);
            this.panelNavTitle.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelNavTitle.Location = new System.Drawing.Point(982, 0);
            this.panelNavTitle.Name = "panelNavTitle";
            this.panelNavTitle.Size = new System.Drawing.Size(250, 50);
            this.panelNavTitle.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "常用报表";
            // 
            // panelNavMenu
            // 
            this.panelNavMenu.Appearance.Image = global::Velvotec.Net.Properties.Resources.DeskT_L;
            this.panelNavMenu.Appearance.Options.UseImage = true;
            this.panelNavMenu.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelNavMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNavMenu.Location = new System.Drawing.Point(0, 0);
            this.panelNavMenu.Name = "panelNavMenu";
            this.panelNavMenu.Size = new System.Drawing.Size(201, 50);
            this.panelNavMenu.TabIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.fastTabControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(1, 51);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1232, 510);
            this.panelControl3.TabIndex = 4;
            // 
            // DeskTop
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 562);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelMainNav);
            this.Name = "DeskTop";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "我的主控台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeskTop_FormClosing);
            this.Load += new System.EventHandler(this.DeskTop_Load);
            this.Resize += new System.EventHandler(this.DeskTop_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection48)).EndInit();
            this.fastTabPage0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_01)).EndInit();
            this.panelDesks_01.ResumeLayout(false);
            this.panelDesks_01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.fastTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_02)).EndInit();
            this.panelDesks_02.ResumeLayout(false);
            this.panelDesks_02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.fastTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_03)).EndInit();
            this.panelDesks_03.ResumeLayout(false);
            this.panelDesks_03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.fastTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_04)).EndInit();
            this.panelDesks_04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection128)).EndInit();
            this.fastTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_05)).EndInit();
            this.panelDesks_05.ResumeLayout(false);
            this.fastTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_06)).EndInit();
            this.panelDesks_06.ResumeLayout(false);
            this.fastTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_07)).EndInit();
            this.panelDesks_07.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.fastTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDesks_08)).EndInit();
            this.panelDesks_08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight_08)).EndInit();
            this.panelRight_08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMainNav)).EndInit();
            this.panelMainNav.ResumeLayout(false);
            this.panelMainNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavTitle)).EndInit();
            this.panelNavTitle.ResumeLayout(false);
            this.panelNavTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
