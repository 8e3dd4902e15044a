namespace Velvotec.Net.Office {
    public class Basic : ElteRia.Win.FastEditors.FastForm {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Basic() {
            InitializeComponent();
        }

        /// <SUMMARY>
        /// 释放所有正在使用的资源。
        /// </SUMMARY>
        /// <PARAM name="disposing">如果应释放托管资源，为 true；否则为 false。</PARAM>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <SUMMARY>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </SUMMARY>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Basic));
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
            this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.fastTabPage1 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl1 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView1 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage2 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl2 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl2 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView2 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl3 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl4 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl2 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl1 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage3 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl3 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl3 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl3 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView3 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl7 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl8 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl6 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl5 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage4 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl4 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl4 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.navBarControl1 = new ElteRia.Win.FastNavBar.NavBarControl();
            this.navBarGroup1 = new ElteRia.Win.FastNavBar.NavBarGroup();
            this.navBarItem1 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem2 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.gridControl4 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView4 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl11 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl12 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl10 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl9 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage5 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl5 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl5 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl5 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView5 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl15 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl16 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl14 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl13 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage6 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl6 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl6 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl6 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView6 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl19 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl20 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl18 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl17 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage7 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl7 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl7 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl7 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView7 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl23 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl24 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl22 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl21 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage8 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl8 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl8 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl8 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView8 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl27 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl28 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl26 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl25 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage9 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl9 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl9 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl9 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView9 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl31 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl32 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl30 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl29 = new ElteRia.Win.FastBars.BarDockControl();
            this.fastTabPage0 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl0 = new ElteRia.Win.FastEditors.PanelControl();
            this.splitContainerControl0 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.gridControl10 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView10 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.barDockControl35 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl36 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl34 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl33 = new ElteRia.Win.FastBars.BarDockControl();
            this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.barNew01 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barDel01 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barPrt01 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barExt01 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barManager2 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar2 = new ElteRia.Win.FastBars.Bar();
            this.barNew02 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem2 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem3 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem4 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barManager3 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar3 = new ElteRia.Win.FastBars.Bar();
            this.barNew03 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem6 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem7 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem8 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar5 = new ElteRia.Win.FastBars.Bar();
            this.barManager4 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar4 = new ElteRia.Win.FastBars.Bar();
            this.barNew04 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem10 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem11 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem12 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar7 = new ElteRia.Win.FastBars.Bar();
            this.barManager5 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar6 = new ElteRia.Win.FastBars.Bar();
            this.barNew05 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem14 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem15 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem16 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar9 = new ElteRia.Win.FastBars.Bar();
            this.barManager6 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar8 = new ElteRia.Win.FastBars.Bar();
            this.barNew06 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem18 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem19 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem20 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar11 = new ElteRia.Win.FastBars.Bar();
            this.barManager7 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar10 = new ElteRia.Win.FastBars.Bar();
            this.barNew07 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem22 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem23 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem24 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar13 = new ElteRia.Win.FastBars.Bar();
            this.barManager8 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar14 = new ElteRia.Win.FastBars.Bar();
            this.barNew08 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem26 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem27 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem28 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar16 = new ElteRia.Win.FastBars.Bar();
            this.barManager9 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar17 = new ElteRia.Win.FastBars.Bar();
            this.barNew09 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem30 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem31 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem32 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar19 = new ElteRia.Win.FastBars.Bar();
            this.barManager0 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar20 = new ElteRia.Win.FastBars.Bar();
            this.barNew00 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem34 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem35 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem36 = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar22 = new ElteRia.Win.FastBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            this.fastTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.fastTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.fastTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.fastTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.fastTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.fastTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.fastTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            this.splitContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.fastTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            this.splitContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.fastTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            this.splitContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.fastTabPage0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl0)).BeginInit();
            this.panelControl0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl0)).BeginInit();
            this.splitContainerControl0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager0)).BeginInit();
            this.SuspendLayout();
            // 
            // fastTabControl1
            // 
            this.fastTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.Header.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.fastTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.fastTabControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.fastTabControl1.BorderStylePage = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTabControl1.HeaderAutoFill = ElteRia.Usl.Core.DefaultBoolean.True;
            this.fastTabControl1.HeaderLocation = ElteRia.Win.FastTab.TabHeaderLocation.Top;
            this.fastTabControl1.HeaderOrientation = ElteRia.Win.FastTab.TabOrientation.Horizontal;
            this.fastTabControl1.Images = this.imageCollection32;
            this.fastTabControl1.Location = new System.Drawing.Point(0, 0);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.PaintStyleName = "PropertyView";
            this.fastTabControl1.SelectedTabPage = this.fastTabPage1;
            this.fastTabControl1.Size = new System.Drawing.Size(944, 462);
            this.fastTabControl1.TabIndex = 15;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
            this.fastTabPage1,
            this.fastTabPage2,
            this.fastTabPage3,
            this.fastTabPage4,
            this.fastTabPage5,
            this.fastTabPage6,
            this.fastTabPage7,
            this.fastTabPage8,
            this.fastTabPage9,
            this.fastTabPage0});
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.Images.SetKeyName(0, "3201.png");
            this.imageCollection32.Images.SetKeyName(1, "3202.png");
            this.imageCollection32.Images.SetKeyName(2, "3203.png");
            this.imageCollection32.Images.SetKeyName(3, "3204.png");
            this.imageCollection32.Images.SetKeyName(4, "3205.png");
            this.imageCollection32.Images.SetKeyName(5, "3206.png");
            this.imageCollection32.Images.SetKeyName(6, "3207.png");
            this.imageCollection32.Images.SetKeyName(7, "3208.png");
            this.imageCollection32.Images.SetKeyName(8, "3209.png");
            this.imageCollection32.Images.SetKeyName(9, "3210.png");
            this.imageCollection32.Images.SetKeyName(10, "3211.png");
            this.imageCollection32.Images.SetKeyName(11, "3296.png");
            this.imageCollection32.Images.SetKeyName(12, "3297.png");
            this.imageCollection32.Images.SetKeyName(13, "3298.png");
            this.imageCollection32.Images.SetKeyName(14, "about-me.png");
            this.imageCollection32.Images.SetKeyName(15, "app_Class.png");
            this.imageCollection32.Images.SetKeyName(16, "BO_Organizations_Large.png");
            this.imageCollection32.Images.SetKeyName(17, "BO_Persons_Large.png");
            this.imageCollection32.Images.SetKeyName(18, "BO_Reports_Large.png");
            this.imageCollection32.Images.SetKeyName(19, "BO_Tasks_Large.png");
            this.imageCollection32.Images.SetKeyName(20, "BO_Users_Large.png");
            this.imageCollection32.Images.SetKeyName(21, "ButtonBack.png");
            this.imageCollection32.Images.SetKeyName(22, "ButtonForward.png");
            this.imageCollection32.Images.SetKeyName(23, "ButtonHome.png");
            this.imageCollection32.Images.SetKeyName(24, "ButtonSave.png");
            this.imageCollection32.Images.SetKeyName(25, "ButtonSearch.png");
            this.imageCollection32.Images.SetKeyName(26, "cancel.png");
            this.imageCollection32.Images.SetKeyName(27, "Close.png");
            this.imageCollection32.Images.SetKeyName(28, "contace me.png");
            this.imageCollection32.Images.SetKeyName(29, "Delete.png");
            this.imageCollection32.Images.SetKeyName(30, "download.png");
            this.imageCollection32.Images.SetKeyName(31, "for-Work.png");
            this.imageCollection32.Images.SetKeyName(32, "freelance.png");
            this.imageCollection32.Images.SetKeyName(33, "Full-Time-.png");
            this.imageCollection32.Images.SetKeyName(34, "Help.png");
            this.imageCollection32.Images.SetKeyName(35, "hire me.png");
            this.imageCollection32.Images.SetKeyName(36, "keys-32x32.png");
            this.imageCollection32.Images.SetKeyName(37, "My blog.png");
            this.imageCollection32.Images.SetKeyName(38, "my_work.png");
            this.imageCollection32.Images.SetKeyName(39, "New.png");
            this.imageCollection32.Images.SetKeyName(40, "Open.png");
            this.imageCollection32.Images.SetKeyName(41, "Print.png");
            this.imageCollection32.Images.SetKeyName(42, "Save.png");
            this.imageCollection32.Images.SetKeyName(43, "Service.png");
            this.imageCollection32.Images.SetKeyName(44, "Share.png");
            this.imageCollection32.Images.SetKeyName(45, "5149.png");
            this.imageCollection32.Images.SetKeyName(46, "ButtonRefresh.png");
            this.imageCollection32.Images.SetKeyName(47, "3212.png");
            // 
            // fastTabPage1
            // 
            this.fastTabPage1.Controls.Add(this.panelControl1);
            this.fastTabPage1.ImageIndex = 17;
            this.fastTabPage1.Name = "fastTabPage1";
            this.fastTabPage1.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage1.Text = "客户信息";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.barDockControlLeft);
            this.panelControl1.Controls.Add(this.barDockControlRight);
            this.panelControl1.Controls.Add(this.barDockControlBottom);
            this.panelControl1.Controls.Add(this.barDockControlTop);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(846, 462);
            this.panelControl1.TabIndex = 10;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.MinSize = 100;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(844, 413);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(639, 413);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(1, 48);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(845, 48);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(1, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(844, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(1, 1);
            this.barDockControlTop.Size = new System.Drawing.Size(844, 47);
            // 
            // fastTabPage2
            // 
            this.fastTabPage2.Controls.Add(this.panelControl2);
            this.fastTabPage2.ImageIndex = 44;
            this.fastTabPage2.Name = "fastTabPage2";
            this.fastTabPage2.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage2.Text = "合作伙伴";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.splitContainerControl2);
            this.panelControl2.Controls.Add(this.barDockControl3);
            this.panelControl2.Controls.Add(this.barDockControl4);
            this.panelControl2.Controls.Add(this.barDockControl2);
            this.panelControl2.Controls.Add(this.barDockControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(846, 462);
            this.panelControl2.TabIndex = 10;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl2.Panel1.MinSize = 100;
            this.splitContainerControl2.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(844, 413);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(639, 413);
            this.gridControl2.TabIndex = 11;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(1, 48);
            this.barDockControl3.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(845, 48);
            this.barDockControl4.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(1, 461);
            this.barDockControl2.Size = new System.Drawing.Size(844, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(1, 1);
            this.barDockControl1.Size = new System.Drawing.Size(844, 47);
            // 
            // fastTabPage3
            // 
            this.fastTabPage3.Controls.Add(this.panelControl3);
            this.fastTabPage3.ImageIndex = 18;
            this.fastTabPage3.Name = "fastTabPage3";
            this.fastTabPage3.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage3.Text = "分类信息";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.splitContainerControl3);
            this.panelControl3.Controls.Add(this.barDockControl7);
            this.panelControl3.Controls.Add(this.barDockControl8);
            this.panelControl3.Controls.Add(this.barDockControl6);
            this.panelControl3.Controls.Add(this.barDockControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl3.Size = new System.Drawing.Size(846, 462);
            this.panelControl3.TabIndex = 10;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl3.Panel1.MinSize = 100;
            this.splitContainerControl3.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControl3);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(844, 390);
            this.splitContainerControl3.SplitterPosition = 200;
            this.splitContainerControl3.TabIndex = 4;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(639, 390);
            this.gridControl3.TabIndex = 11;
            this.gridControl3.UseEmbeddedNavigator = true;
            this.gridControl3.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView3.FixedLineWidth = 1;
            this.gridView3.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(1, 48);
            this.barDockControl7.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(845, 48);
            this.barDockControl8.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(1, 438);
            this.barDockControl6.Size = new System.Drawing.Size(844, 23);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(1, 1);
            this.barDockControl5.Size = new System.Drawing.Size(844, 47);
            // 
            // fastTabPage4
            // 
            this.fastTabPage4.Controls.Add(this.panelControl4);
            this.fastTabPage4.ImageIndex = 43;
            this.fastTabPage4.Name = "fastTabPage4";
            this.fastTabPage4.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage4.Text = "商品单位";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.splitContainerControl4);
            this.panelControl4.Controls.Add(this.barDockControl11);
            this.panelControl4.Controls.Add(this.barDockControl12);
            this.panelControl4.Controls.Add(this.barDockControl10);
            this.panelControl4.Controls.Add(this.barDockControl9);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl4.Size = new System.Drawing.Size(846, 462);
            this.panelControl4.TabIndex = 10;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            this.splitContainerControl4.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl4.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl4.Panel1.MinSize = 50;
            this.splitContainerControl4.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.gridControl4);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(844, 390);
            this.splitContainerControl4.SplitterPosition = 200;
            this.splitContainerControl4.TabIndex = 4;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new ElteRia.Win.FastNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new ElteRia.Win.FastNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2});
            this.navBarControl1.Location = new System.Drawing.Point(3, 3);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 193;
            this.navBarControl1.Size = new System.Drawing.Size(193, 383);
            this.navBarControl1.SmallImages = this.imageCollection32;
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "单位类型";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "单位类型";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new ElteRia.Win.FastNavBar.NavBarItemLink[] {
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem1),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem2)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "数量单位";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImageIndex = 32;
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "包装单位";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.SmallImageIndex = 7;
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(639, 390);
            this.gridControl4.TabIndex = 11;
            this.gridControl4.UseEmbeddedNavigator = true;
            this.gridControl4.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView4.FixedLineWidth = 1;
            this.gridView4.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(1, 48);
            this.barDockControl11.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(845, 48);
            this.barDockControl12.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(1, 438);
            this.barDockControl10.Size = new System.Drawing.Size(844, 23);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(1, 1);
            this.barDockControl9.Size = new System.Drawing.Size(844, 47);
            // 
            // fastTabPage5
            // 
            this.fastTabPage5.Controls.Add(this.panelControl5);
            this.fastTabPage5.ImageIndex = 47;
            this.fastTabPage5.Name = "fastTabPage5";
            this.fastTabPage5.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage5.Text = "包装信息";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.splitContainerControl5);
            this.panelControl5.Controls.Add(this.barDockControl15);
            this.panelControl5.Controls.Add(this.barDockControl16);
            this.panelControl5.Controls.Add(this.barDockControl14);
            this.panelControl5.Controls.Add(this.barDockControl13);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl5.Size = new System.Drawing.Size(846, 462);
            this.panelControl5.TabIndex = 10;
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl5.Panel1
            // 
            this.splitContainerControl5.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl5.Panel1.MinSize = 100;
            this.splitContainerControl5.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            // 
            // splitContainerControl5.Panel2
            // 
            this.splitContainerControl5.Panel2.Controls.Add(this.gridControl5);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(844, 390);
            this.splitContainerControl5.SplitterPosition = 200;
            this.splitContainerControl5.TabIndex = 4;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(639, 390);
            this.gridControl5.TabIndex = 11;
            this.gridControl5.UseEmbeddedNavigator = true;
            this.gridControl5.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView5.FixedLineWidth = 1;
            this.gridView5.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(1, 48);
            this.barDockControl15.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(845, 48);
            this.barDockControl16.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(1, 438);
            this.barDockControl14.Size = new System.Drawing.Size(844, 23);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(1, 1);
            this.barDockControl13.Size = new System.Drawing.Size(844, 47);
            // 
            // fastTabPage6
            // 
            this.fastTabPage6.Controls.Add(this.panelControl6);
            this.fastTabPage6.ImageIndex = 7;
            this.fastTabPage6.Name = "fastTabPage6";
            this.fastTabPage6.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage6.Text = "箱唛合同";
            this.fastTabPage6.UseWaitCursor = true;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.splitContainerControl6);
            this.panelControl6.Controls.Add(this.barDockControl19);
            this.panelControl6.Controls.Add(this.barDockControl20);
            this.panelControl6.Controls.Add(this.barDockControl18);
            this.panelControl6.Controls.Add(this.barDockControl17);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl6.Size = new System.Drawing.Size(846, 462);
            this.panelControl6.TabIndex = 0;
            this.panelControl6.UseWaitCursor = true;
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl6.Name = "splitContainerControl6";
            // 
            // splitContainerControl6.Panel1
            // 
            this.splitContainerControl6.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl6.Panel1.MinSize = 100;
            this.splitContainerControl6.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            // 
            // splitContainerControl6.Panel2
            // 
            this.splitContainerControl6.Panel2.Controls.Add(this.gridControl6);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(844, 390);
            this.splitContainerControl6.SplitterPosition = 200;
            this.splitContainerControl6.TabIndex = 5;
            this.splitContainerControl6.Text = "splitContainerControl6";
            this.splitContainerControl6.UseWaitCursor = true;
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(0, 0);
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(639, 390);
            this.gridControl6.TabIndex = 11;
            this.gridControl6.UseEmbeddedNavigator = true;
            this.gridControl6.UseWaitCursor = true;
            this.gridControl6.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView6.FixedLineWidth = 1;
            this.gridView6.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.Name = "gridView6";
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(1, 48);
            this.barDockControl19.Size = new System.Drawing.Size(0, 390);
            this.barDockControl19.UseWaitCursor = true;
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(845, 48);
            this.barDockControl20.Size = new System.Drawing.Size(0, 390);
            this.barDockControl20.UseWaitCursor = true;
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(1, 438);
            this.barDockControl18.Size = new System.Drawing.Size(844, 23);
            this.barDockControl18.UseWaitCursor = true;
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(1, 1);
            this.barDockControl17.Size = new System.Drawing.Size(844, 47);
            this.barDockControl17.UseWaitCursor = true;
            // 
            // fastTabPage7
            // 
            this.fastTabPage7.Controls.Add(this.panelControl7);
            this.fastTabPage7.ImageIndex = 12;
            this.fastTabPage7.Name = "fastTabPage7";
            this.fastTabPage7.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage7.Text = "生产信息";
            this.fastTabPage7.UseWaitCursor = true;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.splitContainerControl7);
            this.panelControl7.Controls.Add(this.barDockControl23);
            this.panelControl7.Controls.Add(this.barDockControl24);
            this.panelControl7.Controls.Add(this.barDockControl22);
            this.panelControl7.Controls.Add(this.barDockControl21);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl7.Size = new System.Drawing.Size(846, 462);
            this.panelControl7.TabIndex = 1;
            this.panelControl7.UseWaitCursor = true;
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Location = new System.Drawing.Point(1, 32);
            this.splitContainerControl7.Name = "splitContainerControl7";
            // 
            // splitContainerControl7.Panel1
            // 
            this.splitContainerControl7.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl7.Panel1.MinSize = 100;
            this.splitContainerControl7.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            // 
            // splitContainerControl7.Panel2
            // 
            this.splitContainerControl7.Panel2.Controls.Add(this.gridControl7);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.Size = new System.Drawing.Size(844, 406);
            this.splitContainerControl7.SplitterPosition = 200;
            this.splitContainerControl7.TabIndex = 5;
            this.splitContainerControl7.Text = "splitContainerControl7";
            this.splitContainerControl7.UseWaitCursor = true;
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(0, 0);
            this.gridControl7.MainView = this.gridView7;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(639, 406);
            this.gridControl7.TabIndex = 11;
            this.gridControl7.UseEmbeddedNavigator = true;
            this.gridControl7.UseWaitCursor = true;
            this.gridControl7.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView7.FixedLineWidth = 1;
            this.gridView7.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView7.GridControl = this.gridControl7;
            this.gridView7.Name = "gridView7";
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(1, 32);
            this.barDockControl23.Size = new System.Drawing.Size(0, 406);
            this.barDockControl23.UseWaitCursor = true;
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(845, 32);
            this.barDockControl24.Size = new System.Drawing.Size(0, 406);
            this.barDockControl24.UseWaitCursor = true;
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(1, 438);
            this.barDockControl22.Size = new System.Drawing.Size(844, 23);
            this.barDockControl22.UseWaitCursor = true;
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(1, 1);
            this.barDockControl21.Size = new System.Drawing.Size(844, 31);
            this.barDockControl21.UseWaitCursor = true;
            // 
            // fastTabPage8
            // 
            this.fastTabPage8.Controls.Add(this.panelControl8);
            this.fastTabPage8.ImageIndex = 3;
            this.fastTabPage8.Name = "fastTabPage8";
            this.fastTabPage8.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage8.Text = "行政信息";
            this.fastTabPage8.UseWaitCursor = true;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.splitContainerControl8);
            this.panelControl8.Controls.Add(this.barDockControl27);
            this.panelControl8.Controls.Add(this.barDockControl28);
            this.panelControl8.Controls.Add(this.barDockControl26);
            this.panelControl8.Controls.Add(this.barDockControl25);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl8.Size = new System.Drawing.Size(846, 462);
            this.panelControl8.TabIndex = 1;
            this.panelControl8.UseWaitCursor = true;
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Location = new System.Drawing.Point(1, 32);
            this.splitContainerControl8.Name = "splitContainerControl8";
            // 
            // splitContainerControl8.Panel1
            // 
            this.splitContainerControl8.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl8.Panel1.MinSize = 100;
            this.splitContainerControl8.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl8.Panel1.Text = "Panel1";
            // 
            // splitContainerControl8.Panel2
            // 
            this.splitContainerControl8.Panel2.Controls.Add(this.gridControl8);
            this.splitContainerControl8.Panel2.Text = "Panel2";
            this.splitContainerControl8.Size = new System.Drawing.Size(844, 406);
            this.splitContainerControl8.SplitterPosition = 200;
            this.splitContainerControl8.TabIndex = 5;
            this.splitContainerControl8.Text = "splitContainerControl8";
            this.splitContainerControl8.UseWaitCursor = true;
            // 
            // gridControl8
            // 
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.Location = new System.Drawing.Point(0, 0);
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(639, 406);
            this.gridControl8.TabIndex = 11;
            this.gridControl8.UseEmbeddedNavigator = true;
            this.gridControl8.UseWaitCursor = true;
            this.gridControl8.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView8.FixedLineWidth = 1;
            this.gridView8.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView8.GridControl = this.gridControl8;
            this.gridView8.Name = "gridView8";
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl27.Location = new System.Drawing.Point(1, 32);
            this.barDockControl27.Size = new System.Drawing.Size(0, 406);
            this.barDockControl27.UseWaitCursor = true;
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl28.Location = new System.Drawing.Point(845, 32);
            this.barDockControl28.Size = new System.Drawing.Size(0, 406);
            this.barDockControl28.UseWaitCursor = true;
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl26.Location = new System.Drawing.Point(1, 438);
            this.barDockControl26.Size = new System.Drawing.Size(844, 23);
            this.barDockControl26.UseWaitCursor = true;
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl25.Location = new System.Drawing.Point(1, 1);
            this.barDockControl25.Size = new System.Drawing.Size(844, 31);
            this.barDockControl25.UseWaitCursor = true;
            // 
            // fastTabPage9
            // 
            this.fastTabPage9.Controls.Add(this.panelControl9);
            this.fastTabPage9.ImageIndex = 41;
            this.fastTabPage9.Name = "fastTabPage9";
            this.fastTabPage9.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage9.Text = "打印设置";
            this.fastTabPage9.UseWaitCursor = true;
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.splitContainerControl9);
            this.panelControl9.Controls.Add(this.barDockControl31);
            this.panelControl9.Controls.Add(this.barDockControl32);
            this.panelControl9.Controls.Add(this.barDockControl30);
            this.panelControl9.Controls.Add(this.barDockControl29);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl9.Size = new System.Drawing.Size(846, 462);
            this.panelControl9.TabIndex = 1;
            this.panelControl9.UseWaitCursor = true;
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Location = new System.Drawing.Point(1, 32);
            this.splitContainerControl9.Name = "splitContainerControl9";
            // 
            // splitContainerControl9.Panel1
            // 
            this.splitContainerControl9.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl9.Panel1.MinSize = 100;
            this.splitContainerControl9.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl9.Panel1.Text = "Panel1";
            // 
            // splitContainerControl9.Panel2
            // 
            this.splitContainerControl9.Panel2.Controls.Add(this.gridControl9);
            this.splitContainerControl9.Panel2.Text = "Panel2";
            this.splitContainerControl9.Size = new System.Drawing.Size(844, 406);
            this.splitContainerControl9.SplitterPosition = 200;
            this.splitContainerControl9.TabIndex = 5;
            this.splitContainerControl9.Text = "splitContainerControl9";
            this.splitContainerControl9.UseWaitCursor = true;
            // 
            // gridControl9
            // 
            this.gridControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl9.Location = new System.Drawing.Point(0, 0);
            this.gridControl9.MainView = this.gridView9;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.Size = new System.Drawing.Size(639, 406);
            this.gridControl9.TabIndex = 11;
            this.gridControl9.UseEmbeddedNavigator = true;
            this.gridControl9.UseWaitCursor = true;
            this.gridControl9.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView9.FixedLineWidth = 1;
            this.gridView9.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView9.GridControl = this.gridControl9;
            this.gridView9.Name = "gridView9";
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl31.Location = new System.Drawing.Point(1, 32);
            this.barDockControl31.Size = new System.Drawing.Size(0, 406);
            this.barDockControl31.UseWaitCursor = true;
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl32.Location = new System.Drawing.Point(845, 32);
            this.barDockControl32.Size = new System.Drawing.Size(0, 406);
            this.barDockControl32.UseWaitCursor = true;
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl30.Location = new System.Drawing.Point(1, 438);
            this.barDockControl30.Size = new System.Drawing.Size(844, 23);
            this.barDockControl30.UseWaitCursor = true;
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl29.Location = new System.Drawing.Point(1, 1);
            this.barDockControl29.Size = new System.Drawing.Size(844, 31);
            this.barDockControl29.UseWaitCursor = true;
            // 
            // fastTabPage0
            // 
            this.fastTabPage0.Controls.Add(this.panelControl0);
            this.fastTabPage0.ImageIndex = 11;
            this.fastTabPage0.Name = "fastTabPage0";
            this.fastTabPage0.Size = new System.Drawing.Size(846, 462);
            this.fastTabPage0.Text = "其他设置";
            // 
            // panelControl0
            // 
            this.panelControl0.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl0.Controls.Add(this.splitContainerControl0);
            this.panelControl0.Controls.Add(this.barDockControl35);
            this.panelControl0.Controls.Add(this.barDockControl36);
            this.panelControl0.Controls.Add(this.barDockControl34);
            this.panelControl0.Controls.Add(this.barDockControl33);
            this.panelControl0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl0.Location = new System.Drawing.Point(0, 0);
            this.panelControl0.Name = "panelControl0";
            this.panelControl0.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl0.Size = new System.Drawing.Size(846, 462);
            this.panelControl0.TabIndex = 1;
            // 
            // splitContainerControl0
            // 
            this.splitContainerControl0.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl0.Location = new System.Drawing.Point(1, 32);
            this.splitContainerControl0.Name = "splitContainerControl0";
            // 
            // splitContainerControl0.Panel1
            // 
            this.splitContainerControl0.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl0.Panel1.MinSize = 100;
            this.splitContainerControl0.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl0.Panel1.Text = "Panel1";
            // 
            // splitContainerControl0.Panel2
            // 
            this.splitContainerControl0.Panel2.Controls.Add(this.gridControl10);
            this.splitContainerControl0.Panel2.Text = "Panel2";
            this.splitContainerControl0.Size = new System.Drawing.Size(844, 406);
            this.splitContainerControl0.SplitterPosition = 200;
            this.splitContainerControl0.TabIndex = 5;
            this.splitContainerControl0.Text = "splitContainerControl10";
            // 
            // gridControl10
            // 
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl10.Location = new System.Drawing.Point(0, 0);
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(639, 406);
            this.gridControl10.TabIndex = 11;
            this.gridControl10.UseEmbeddedNavigator = true;
            this.gridControl10.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // gridView10
            // 
            this.gridView10.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView10.FixedLineWidth = 1;
            this.gridView10.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView10.GridControl = this.gridControl10;
            this.gridView10.Name = "gridView10";
            // 
            // barDockControl35
            // 
            this.barDockControl35.CausesValidation = false;
            this.barDockControl35.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl35.Location = new System.Drawing.Point(1, 32);
            this.barDockControl35.Size = new System.Drawing.Size(0, 406);
            // 
            // barDockControl36
            // 
            this.barDockControl36.CausesValidation = false;
            this.barDockControl36.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl36.Location = new System.Drawing.Point(845, 32);
            this.barDockControl36.Size = new System.Drawing.Size(0, 406);
            // 
            // barDockControl34
            // 
            this.barDockControl34.CausesValidation = false;
            this.barDockControl34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl34.Location = new System.Drawing.Point(1, 438);
            this.barDockControl34.Size = new System.Drawing.Size(844, 23);
            // 
            // barDockControl33
            // 
            this.barDockControl33.CausesValidation = false;
            this.barDockControl33.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl33.Location = new System.Drawing.Point(1, 1);
            this.barDockControl33.Size = new System.Drawing.Size(844, 31);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.panelControl1;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew01,
            this.barPrt01,
            this.barExt01,
            this.barDel01});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew01, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barDel01, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barPrt01, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barExt01, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // barNew01
            // 
            this.barNew01.Caption = "新建";
            this.barNew01.Id = 0;
            this.barNew01.ImageIndex = 39;
            this.barNew01.Name = "barNew01";
            // 
            // barDel01
            // 
            this.barDel01.Caption = "删除";
            this.barDel01.Id = 3;
            this.barDel01.ImageIndex = 29;
            this.barDel01.Name = "barDel01";
            // 
            // barPrt01
            // 
            this.barPrt01.Caption = "打印";
            this.barPrt01.Id = 1;
            this.barPrt01.ImageIndex = 41;
            this.barPrt01.Name = "barPrt01";
            // 
            // barExt01
            // 
            this.barExt01.Caption = "退出";
            this.barExt01.Id = 2;
            this.barExt01.ImageIndex = 1;
            this.barExt01.Name = "barExt01";
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.panelControl2;
            this.barManager2.Images = this.imageCollection32;
            this.barManager2.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew02,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager2.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew02, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.Text = "Tools";
            // 
            // barNew02
            // 
            this.barNew02.Caption = "新建";
            this.barNew02.Id = 0;
            this.barNew02.ImageIndex = 39;
            this.barNew02.Name = "barNew02";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "删除";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 29;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "打印";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageIndex = 41;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "退出";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageIndex = 1;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barManager3
            // 
            this.barManager3.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar3,
            this.bar5});
            this.barManager3.DockControls.Add(this.barDockControl5);
            this.barManager3.DockControls.Add(this.barDockControl6);
            this.barManager3.DockControls.Add(this.barDockControl7);
            this.barManager3.DockControls.Add(this.barDockControl8);
            this.barManager3.Form = this.panelControl3;
            this.barManager3.Images = this.imageCollection32;
            this.barManager3.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew03,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8});
            this.barManager3.MaxItemId = 4;
            this.barManager3.StatusBar = this.bar5;
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew03, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem8, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.Text = "Tools";
            // 
            // barNew03
            // 
            this.barNew03.Caption = "新建";
            this.barNew03.Id = 0;
            this.barNew03.ImageIndex = 39;
            this.barNew03.Name = "barNew03";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "删除";
            this.barButtonItem6.Id = 1;
            this.barButtonItem6.ImageIndex = 29;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "打印";
            this.barButtonItem7.Id = 2;
            this.barButtonItem7.ImageIndex = 41;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "退出";
            this.barButtonItem8.Id = 3;
            this.barButtonItem8.ImageIndex = 1;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // bar5
            // 
            this.bar5.BarName = "Status bar";
            this.bar5.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Status bar";
            this.bar5.Visible = false;
            // 
            // barManager4
            // 
            this.barManager4.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar4,
            this.bar7});
            this.barManager4.DockControls.Add(this.barDockControl9);
            this.barManager4.DockControls.Add(this.barDockControl10);
            this.barManager4.DockControls.Add(this.barDockControl11);
            this.barManager4.DockControls.Add(this.barDockControl12);
            this.barManager4.Form = this.panelControl4;
            this.barManager4.Images = this.imageCollection32;
            this.barManager4.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew04,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12});
            this.barManager4.MaxItemId = 4;
            this.barManager4.StatusBar = this.bar7;
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew04, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem10, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem11, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem12, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar4.Text = "Tools";
            // 
            // barNew04
            // 
            this.barNew04.Caption = "新建";
            this.barNew04.Id = 0;
            this.barNew04.ImageIndex = 39;
            this.barNew04.Name = "barNew04";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "删除";
            this.barButtonItem10.Id = 1;
            this.barButtonItem10.ImageIndex = 29;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "打印";
            this.barButtonItem11.Id = 2;
            this.barButtonItem11.ImageIndex = 41;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "退出";
            this.barButtonItem12.Id = 3;
            this.barButtonItem12.ImageIndex = 1;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // bar7
            // 
            this.bar7.BarName = "Status bar";
            this.bar7.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 0;
            this.bar7.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar7.OptionsBar.AllowQuickCustomization = false;
            this.bar7.OptionsBar.DrawDragBorder = false;
            this.bar7.OptionsBar.UseWholeRow = true;
            this.bar7.Text = "Status bar";
            this.bar7.Visible = false;
            // 
            // barManager5
            // 
            this.barManager5.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar6,
            this.bar9});
            this.barManager5.DockControls.Add(this.barDockControl13);
            this.barManager5.DockControls.Add(this.barDockControl14);
            this.barManager5.DockControls.Add(this.barDockControl15);
            this.barManager5.DockControls.Add(this.barDockControl16);
            this.barManager5.Form = this.panelControl5;
            this.barManager5.Images = this.imageCollection32;
            this.barManager5.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew05,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16});
            this.barManager5.MaxItemId = 4;
            this.barManager5.StatusBar = this.bar9;
            // 
            // bar6
            // 
            this.bar6.BarName = "Tools";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar6.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew05, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem14, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem15, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem16, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar6.Text = "Tools";
            // 
            // barNew05
            // 
            this.barNew05.Caption = "新建";
            this.barNew05.Id = 0;
            this.barNew05.ImageIndex = 39;
            this.barNew05.Name = "barNew05";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "删除";
            this.barButtonItem14.Id = 1;
            this.barButtonItem14.ImageIndex = 29;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "打印";
            this.barButtonItem15.Id = 2;
            this.barButtonItem15.ImageIndex = 41;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "退出";
            this.barButtonItem16.Id = 3;
            this.barButtonItem16.ImageIndex = 1;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // bar9
            // 
            this.bar9.BarName = "Status bar";
            this.bar9.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar9.DockCol = 0;
            this.bar9.DockRow = 0;
            this.bar9.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar9.OptionsBar.AllowQuickCustomization = false;
            this.bar9.OptionsBar.DrawDragBorder = false;
            this.bar9.OptionsBar.UseWholeRow = true;
            this.bar9.Text = "Status bar";
            this.bar9.Visible = false;
            // 
            // barManager6
            // 
            this.barManager6.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar8,
            this.bar11});
            this.barManager6.DockControls.Add(this.barDockControl17);
            this.barManager6.DockControls.Add(this.barDockControl18);
            this.barManager6.DockControls.Add(this.barDockControl19);
            this.barManager6.DockControls.Add(this.barDockControl20);
            this.barManager6.Form = this.panelControl6;
            this.barManager6.Images = this.imageCollection32;
            this.barManager6.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew06,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem20});
            this.barManager6.MaxItemId = 4;
            this.barManager6.StatusBar = this.bar11;
            // 
            // bar8
            // 
            this.bar8.BarName = "Tools";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew06, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem18, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem19, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem20, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar8.Text = "Tools";
            // 
            // barNew06
            // 
            this.barNew06.Caption = "新建";
            this.barNew06.Id = 0;
            this.barNew06.ImageIndex = 39;
            this.barNew06.Name = "barNew06";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "删除";
            this.barButtonItem18.Id = 1;
            this.barButtonItem18.ImageIndex = 29;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "打印";
            this.barButtonItem19.Id = 2;
            this.barButtonItem19.ImageIndex = 41;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "退出";
            this.barButtonItem20.Id = 3;
            this.barButtonItem20.ImageIndex = 1;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // bar11
            // 
            this.bar11.BarName = "Status bar";
            this.bar11.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar11.DockCol = 0;
            this.bar11.DockRow = 0;
            this.bar11.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar11.OptionsBar.AllowQuickCustomization = false;
            this.bar11.OptionsBar.DrawDragBorder = false;
            this.bar11.OptionsBar.UseWholeRow = true;
            this.bar11.Text = "Status bar";
            this.bar11.Visible = false;
            // 
            // barManager7
            // 
            this.barManager7.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar10,
            this.bar13});
            this.barManager7.DockControls.Add(this.barDockControl21);
            this.barManager7.DockControls.Add(this.barDockControl22);
            this.barManager7.DockControls.Add(this.barDockControl23);
            this.barManager7.DockControls.Add(this.barDockControl24);
            this.barManager7.Form = this.panelControl7;
            this.barManager7.Images = this.imageCollection32;
            this.barManager7.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew07,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24});
            this.barManager7.MaxItemId = 4;
            this.barManager7.StatusBar = this.bar13;
            // 
            // bar10
            // 
            this.bar10.BarName = "Tools";
            this.bar10.DockCol = 0;
            this.bar10.DockRow = 0;
            this.bar10.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar10.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew07, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem22, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem23, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem24, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar10.Text = "Tools";
            // 
            // barNew07
            // 
            this.barNew07.Caption = "新建";
            this.barNew07.Id = 0;
            this.barNew07.Name = "barNew07";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "删除";
            this.barButtonItem22.Id = 1;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "打印";
            this.barButtonItem23.Id = 2;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "退出";
            this.barButtonItem24.Id = 3;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // bar13
            // 
            this.bar13.BarName = "Status bar";
            this.bar13.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar13.DockCol = 0;
            this.bar13.DockRow = 0;
            this.bar13.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar13.OptionsBar.AllowQuickCustomization = false;
            this.bar13.OptionsBar.DrawDragBorder = false;
            this.bar13.OptionsBar.UseWholeRow = true;
            this.bar13.Text = "Status bar";
            this.bar13.Visible = false;
            // 
            // barManager8
            // 
            this.barManager8.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar14,
            this.bar16});
            this.barManager8.DockControls.Add(this.barDockControl25);
            this.barManager8.DockControls.Add(this.barDockControl26);
            this.barManager8.DockControls.Add(this.barDockControl27);
            this.barManager8.DockControls.Add(this.barDockControl28);
            this.barManager8.Form = this.panelControl8;
            this.barManager8.Images = this.imageCollection32;
            this.barManager8.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew08,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28});
            this.barManager8.MaxItemId = 4;
            this.barManager8.StatusBar = this.bar16;
            // 
            // bar14
            // 
            this.bar14.BarName = "Tools";
            this.bar14.DockCol = 0;
            this.bar14.DockRow = 0;
            this.bar14.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar14.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew08, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem26, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem27, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem28, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar14.Text = "Tools";
            // 
            // barNew08
            // 
            this.barNew08.Caption = "新建";
            this.barNew08.Id = 0;
            this.barNew08.Name = "barNew08";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "删除";
            this.barButtonItem26.Id = 1;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "打印";
            this.barButtonItem27.Id = 2;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "退出";
            this.barButtonItem28.Id = 3;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // bar16
            // 
            this.bar16.BarName = "Status bar";
            this.bar16.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar16.DockCol = 0;
            this.bar16.DockRow = 0;
            this.bar16.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar16.OptionsBar.AllowQuickCustomization = false;
            this.bar16.OptionsBar.DrawDragBorder = false;
            this.bar16.OptionsBar.UseWholeRow = true;
            this.bar16.Text = "Status bar";
            this.bar16.Visible = false;
            // 
            // barManager9
            // 
            this.barManager9.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar17,
            this.bar19});
            this.barManager9.DockControls.Add(this.barDockControl29);
            this.barManager9.DockControls.Add(this.barDockControl30);
            this.barManager9.DockControls.Add(this.barDockControl31);
            this.barManager9.DockControls.Add(this.barDockControl32);
            this.barManager9.Form = this.panelControl9;
            this.barManager9.Images = this.imageCollection32;
            this.barManager9.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew09,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem32});
            this.barManager9.MaxItemId = 4;
            this.barManager9.StatusBar = this.bar19;
            // 
            // bar17
            // 
            this.bar17.BarName = "Tools";
            this.bar17.DockCol = 0;
            this.bar17.DockRow = 0;
            this.bar17.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar17.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew09, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem30, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem31, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem32, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar17.Text = "Tools";
            // 
            // barNew09
            // 
            this.barNew09.Caption = "新建";
            this.barNew09.Id = 0;
            this.barNew09.Name = "barNew09";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "删除";
            this.barButtonItem30.Id = 1;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "打印";
            this.barButtonItem31.Id = 2;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "退出";
            this.barButtonItem32.Id = 3;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // bar19
            // 
            this.bar19.BarName = "Status bar";
            this.bar19.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar19.DockCol = 0;
            this.bar19.DockRow = 0;
            this.bar19.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar19.OptionsBar.AllowQuickCustomization = false;
            this.bar19.OptionsBar.DrawDragBorder = false;
            this.bar19.OptionsBar.UseWholeRow = true;
            this.bar19.Text = "Status bar";
            this.bar19.Visible = false;
            // 
            // barManager0
            // 
            this.barManager0.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar20,
            this.bar22});
            this.barManager0.DockControls.Add(this.barDockControl33);
            this.barManager0.DockControls.Add(this.barDockControl34);
            this.barManager0.DockControls.Add(this.barDockControl35);
            this.barManager0.DockControls.Add(this.barDockControl36);
            this.barManager0.Form = this.panelControl0;
            this.barManager0.Images = this.imageCollection32;
            this.barManager0.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.barNew00,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36});
            this.barManager0.MaxItemId = 4;
            this.barManager0.StatusBar = this.bar22;
            // 
            // bar20
            // 
            this.bar20.BarName = "Tools";
            this.bar20.DockCol = 0;
            this.bar20.DockRow = 0;
            this.bar20.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar20.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barNew00, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem34, "", false, true, false, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem35, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem36, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar20.Text = "Tools";
            // 
            // barNew00
            // 
            this.barNew00.Caption = "新建";
            this.barNew00.Id = 0;
            this.barNew00.Name = "barNew00";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "删除";
            this.barButtonItem34.Id = 1;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "打印";
            this.barButtonItem35.Id = 2;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "退出";
            this.barButtonItem36.Id = 3;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // bar22
            // 
            this.bar22.BarName = "Status bar";
            this.bar22.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar22.DockCol = 0;
            this.bar22.DockRow = 0;
            this.bar22.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar22.OptionsBar.AllowQuickCustomization = false;
            this.bar22.OptionsBar.DrawDragBorder = false;
            this.bar22.OptionsBar.UseWholeRow = true;
            this.bar22.Text = "Status bar";
            this.bar22.Visible = false;
            // 
            // Basic
            // 
            this.ClientSize = new System.Drawing.Size(944, 462);
            this.Controls.Add(this.fastTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Basic";
            this.Text = "基础管理";
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            this.fastTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.fastTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.fastTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.fastTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.fastTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.fastTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.fastTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.fastTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            this.splitContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.fastTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.fastTabPage0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl0)).EndInit();
            this.panelControl0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl0)).EndInit();
            this.splitContainerControl0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager0)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage3;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage4;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage2;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage5;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage6;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage7;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage8;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage9;
        private ElteRia.Usl.Core.ImageCollection imageCollection32;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage0;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
        private ElteRia.Win.FastGrid.GridControl gridControl1;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView1;
        private ElteRia.Win.FastEditors.PanelControl panelControl3;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl3;
        private ElteRia.Win.FastGrid.GridControl gridControl3;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView3;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl2;
        private ElteRia.Win.FastGrid.GridControl gridControl2;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView2;
        private ElteRia.Win.FastBars.BarDockControl barDockControl3;
        private ElteRia.Win.FastBars.BarDockControl barDockControl4;
        private ElteRia.Win.FastBars.BarDockControl barDockControl2;
        private ElteRia.Win.FastBars.BarDockControl barDockControl1;
        private ElteRia.Win.FastEditors.PanelControl panelControl4;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl4;
        private ElteRia.Win.FastGrid.GridControl gridControl4;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView4;
        private ElteRia.Win.FastEditors.PanelControl panelControl5;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl5;
        private ElteRia.Win.FastGrid.GridControl gridControl5;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView5;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastBars.BarManager barManager2;
        private ElteRia.Win.FastBars.Bar bar2;
        private ElteRia.Win.FastBars.BarButtonItem barNew01;
        private ElteRia.Win.FastBars.BarButtonItem barDel01;
        private ElteRia.Win.FastBars.BarButtonItem barPrt01;
        private ElteRia.Win.FastBars.BarButtonItem barExt01;
        private ElteRia.Win.FastBars.BarButtonItem barNew02;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem2;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem3;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem4;
        private ElteRia.Win.FastBars.BarDockControl barDockControl7;
        private ElteRia.Win.FastBars.BarDockControl barDockControl8;
        private ElteRia.Win.FastBars.BarDockControl barDockControl6;
        private ElteRia.Win.FastBars.BarDockControl barDockControl5;
        private ElteRia.Win.FastBars.BarDockControl barDockControl11;
        private ElteRia.Win.FastBars.BarDockControl barDockControl12;
        private ElteRia.Win.FastBars.BarDockControl barDockControl10;
        private ElteRia.Win.FastBars.BarDockControl barDockControl9;
        private ElteRia.Win.FastBars.BarDockControl barDockControl15;
        private ElteRia.Win.FastBars.BarDockControl barDockControl16;
        private ElteRia.Win.FastBars.BarDockControl barDockControl14;
        private ElteRia.Win.FastBars.BarDockControl barDockControl13;
        private ElteRia.Win.FastBars.BarManager barManager3;
        private ElteRia.Win.FastBars.Bar bar3;
        private ElteRia.Win.FastBars.Bar bar5;
        private ElteRia.Win.FastBars.BarManager barManager4;
        private ElteRia.Win.FastBars.Bar bar4;
        private ElteRia.Win.FastBars.Bar bar7;
        private ElteRia.Win.FastBars.BarManager barManager5;
        private ElteRia.Win.FastBars.Bar bar6;
        private ElteRia.Win.FastBars.Bar bar9;
        private ElteRia.Win.FastBars.BarButtonItem barNew03;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem6;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem7;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem8;
        private ElteRia.Win.FastBars.BarButtonItem barNew04;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem10;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem11;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem12;
        private ElteRia.Win.FastBars.BarButtonItem barNew05;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem14;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem15;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem16;
        private ElteRia.Win.FastEditors.PanelControl panelControl6;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl6;
        private ElteRia.Win.FastGrid.GridControl gridControl6;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView6;
        private ElteRia.Win.FastEditors.PanelControl panelControl7;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl7;
        private ElteRia.Win.FastGrid.GridControl gridControl7;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView7;
        private ElteRia.Win.FastEditors.PanelControl panelControl8;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl8;
        private ElteRia.Win.FastGrid.GridControl gridControl8;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView8;
        private ElteRia.Win.FastEditors.PanelControl panelControl9;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl9;
        private ElteRia.Win.FastGrid.GridControl gridControl9;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView9;
        private ElteRia.Win.FastEditors.PanelControl panelControl0;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl0;
        private ElteRia.Win.FastGrid.GridControl gridControl10;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView10;
        private ElteRia.Win.FastBars.BarDockControl barDockControl19;
        private ElteRia.Win.FastBars.BarDockControl barDockControl20;
        private ElteRia.Win.FastBars.BarDockControl barDockControl18;
        private ElteRia.Win.FastBars.BarDockControl barDockControl17;
        private ElteRia.Win.FastBars.BarDockControl barDockControl23;
        private ElteRia.Win.FastBars.BarDockControl barDockControl24;
        private ElteRia.Win.FastBars.BarDockControl barDockControl22;
        private ElteRia.Win.FastBars.BarDockControl barDockControl21;
        private ElteRia.Win.FastBars.BarDockControl barDockControl27;
        private ElteRia.Win.FastBars.BarDockControl barDockControl28;
        private ElteRia.Win.FastBars.BarDockControl barDockControl26;
        private ElteRia.Win.FastBars.BarDockControl barDockControl25;
        private ElteRia.Win.FastBars.BarDockControl barDockControl31;
        private ElteRia.Win.FastBars.BarDockControl barDockControl32;
        private ElteRia.Win.FastBars.BarDockControl barDockControl30;
        private ElteRia.Win.FastBars.BarDockControl barDockControl29;
        private ElteRia.Win.FastBars.BarManager barManager6;
        private ElteRia.Win.FastBars.Bar bar8;
        private ElteRia.Win.FastBars.Bar bar11;
        private ElteRia.Win.FastBars.BarManager barManager7;
        private ElteRia.Win.FastBars.Bar bar10;
        private ElteRia.Win.FastBars.Bar bar13;
        private ElteRia.Win.FastBars.BarManager barManager8;
        private ElteRia.Win.FastBars.Bar bar14;
        private ElteRia.Win.FastBars.Bar bar16;
        private ElteRia.Win.FastBars.BarManager barManager9;
        private ElteRia.Win.FastBars.Bar bar17;
        private ElteRia.Win.FastBars.Bar bar19;
        private ElteRia.Win.FastBars.BarManager barManager0;
        private ElteRia.Win.FastBars.Bar bar20;
        private ElteRia.Win.FastBars.Bar bar22;
        private ElteRia.Win.FastBars.BarDockControl barDockControl33;
        private ElteRia.Win.FastBars.BarDockControl barDockControl34;
        private ElteRia.Win.FastBars.BarDockControl barDockControl35;
        private ElteRia.Win.FastBars.BarDockControl barDockControl36;
        private ElteRia.Win.FastBars.BarButtonItem barNew06;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem18;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem19;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem20;
        private ElteRia.Win.FastBars.BarButtonItem barNew07;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem22;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem23;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem24;
        private ElteRia.Win.FastBars.BarButtonItem barNew08;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem26;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem27;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem28;
        private ElteRia.Win.FastBars.BarButtonItem barNew09;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem30;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem31;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem32;
        private ElteRia.Win.FastBars.BarButtonItem barNew00;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem34;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem35;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem36;
        private ElteRia.Win.FastNavBar.NavBarControl navBarControl1;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem1;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem2;
        private ElteRia.Win.FastNavBar.NavBarGroup navBarGroup1;

    }
}
