namespace Velvotec.Net.Office.TMS
{
    partial class SearchList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchList));
            this.gridControl1 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView1 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.gridColumn1 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn2 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn3 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn4 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn5 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn6 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn7 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn8 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn9 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn10 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn11 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn12 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn13 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn14 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn15 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn16 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn17 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn18 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn19 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn20 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn21 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn22 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn23 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
            this.fastTabPage1 = new ElteRia.Win.FastTab.FastTabPage();
            this.treeList1 = new ElteRia.Win.FastTreeList.TreeList();
            this.panelControl3 = new ElteRia.Win.FastEditors.PanelControl();
            this.Ware_l = new ElteRia.Win.FastEditors.TextEdit();
            this.Fill_m = new ElteRia.Win.FastEditors.TextEdit();
            this.CnName = new ElteRia.Win.FastEditors.TextEdit();
            this.Fill_l = new ElteRia.Win.FastEditors.TextEdit();
            this.Fill_t = new ElteRia.Win.FastEditors.TextEdit();
            this.Number = new ElteRia.Win.FastEditors.TextEdit();
            this.WareID = new ElteRia.Win.FastEditors.TextEdit();
            this.FillID = new ElteRia.Win.FastEditors.TextEdit();
            this.Price1 = new ElteRia.Win.FastEditors.SpinEdit();
            this.labelControl15 = new ElteRia.Win.FastEditors.LabelControl();
            this.Price2 = new ElteRia.Win.FastEditors.SpinEdit();
            this.labelControl12 = new ElteRia.Win.FastEditors.LabelControl();
            this.CnPack = new ElteRia.Win.FastEditors.ComboBoxEdit();
            this.labelControl11 = new ElteRia.Win.FastEditors.LabelControl();
            this.mdatet = new ElteRia.Win.FastEditors.DateEdit();
            this.labelControl13 = new ElteRia.Win.FastEditors.LabelControl();
            this.mdatei = new ElteRia.Win.FastEditors.DateEdit();
            this.labelControl10 = new ElteRia.Win.FastEditors.LabelControl();
            this.ndatei = new ElteRia.Win.FastEditors.DateEdit();
            this.labelControl14 = new ElteRia.Win.FastEditors.LabelControl();
            this.ndatet = new ElteRia.Win.FastEditors.DateEdit();
            this.labelControl9 = new ElteRia.Win.FastEditors.LabelControl();
            this.Numbers = new ElteRia.Win.FastEditors.MemoEdit();
            this.labelControl26 = new ElteRia.Win.FastEditors.LabelControl();
            this.AllSample = new ElteRia.Win.FastEditors.SimpleButton();
            this.labelControl19 = new ElteRia.Win.FastEditors.LabelControl();
            this.searchGoods = new ElteRia.Win.FastEditors.SimpleButton();
            this.labelControl27 = new ElteRia.Win.FastEditors.LabelControl();
            this.Numbert = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl21 = new ElteRia.Win.FastEditors.LabelControl();
            this.Numberi = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl17 = new ElteRia.Win.FastEditors.LabelControl();
            this.Pack_h = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl25 = new ElteRia.Win.FastEditors.LabelControl();
            this.Ware_h = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl18 = new ElteRia.Win.FastEditors.LabelControl();
            this.Pack_w = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl16 = new ElteRia.Win.FastEditors.LabelControl();
            this.Ware_w = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl23 = new ElteRia.Win.FastEditors.LabelControl();
            this.Pack_l = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl20 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl24 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl22 = new ElteRia.Win.FastEditors.LabelControl();
            this.fastTabPage2 = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.Remarks = new ElteRia.Win.FastEditors.MemoEdit();
            this.Client1 = new ElteRia.Win.FastEditors.TextEdit();
            this.splitterControl1 = new ElteRia.Win.FastEditors.SplitterControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBarControl1 = new ElteRia.Win.FastEditors.ProgressBarControl();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.Goods3 = new ElteRia.Win.FastEditors.TextEdit();
            this.Goods4 = new ElteRia.Win.FastEditors.TextEdit();
            this.Goods1 = new ElteRia.Win.FastEditors.TextEdit();
            this.info3 = new ElteRia.Win.FastEditors.TextEdit();
            this.Goods2 = new ElteRia.Win.FastEditors.TextEdit();
            this.info8 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl31 = new ElteRia.Win.FastEditors.LabelControl();
            this.info6 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl28 = new ElteRia.Win.FastEditors.LabelControl();
            this.info7 = new ElteRia.Win.FastEditors.TextEdit();
            this.info2 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl29 = new ElteRia.Win.FastEditors.LabelControl();
            this.info1 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl30 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl4 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl2 = new ElteRia.Win.FastEditors.LabelControl();
            this.info4 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl5 = new ElteRia.Win.FastEditors.LabelControl();
            this.info9 = new ElteRia.Win.FastEditors.TextEdit();
            this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl7 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl3 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl8 = new ElteRia.Win.FastEditors.LabelControl();
            this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.HeadterPanel = new ElteRia.Win.FastEditors.PanelControl();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.FooterPanel = new ElteRia.Win.FastEditors.PanelControl();
            this.PageCode = new ElteRia.Win.FastEditors.LabelControl();
            this.PrevPage = new ElteRia.Win.FastEditors.SimpleButton();
            this.NextPage = new ElteRia.Win.FastEditors.SimpleButton();
            this.printingSystem1 = new ElteRia.Win.FastPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new ElteRia.Win.FastPrinting.PrintableComponentLink(this.components);
            this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.NewSamples = new ElteRia.Win.FastBars.BarButtonItem();
            this.PntSamples = new ElteRia.Win.FastBars.BarButtonItem();
            this.MyandQuote = new ElteRia.Win.FastBars.BarButtonItem();
            this.ExitWindow = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar3 = new ElteRia.Win.FastBars.Bar();
            this.barSubItem1 = new ElteRia.Win.FastBars.BarSubItem();
            this.InnerQuote = new ElteRia.Win.FastBars.BarButtonItem();
            this.OuterQuote = new ElteRia.Win.FastBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            this.fastTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_l.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_l.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WareID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnPack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numberi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_w.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_l.Properties)).BeginInit();
            this.fastTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Client1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Goods3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeadterPanel)).BeginInit();
            this.HeadterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
            this.FooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(529, 533);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellClick += new ElteRia.Win.FastGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawRowIndicator += new ElteRia.Win.FastGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.FocusedRowChanged += new ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "AutoID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Chinese";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Number";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "WareID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "ClientName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "CnName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "CnPack";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "CnUnit";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "PackLh";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "PackDs";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "PackSl";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.FieldName = "Ware_l";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "Ware_w";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "Ware_h";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.FieldName = "Pack_l";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "Pack_w";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn17";
            this.gridColumn17.FieldName = "Pack_h";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "gridColumn18";
            this.gridColumn18.FieldName = "PackMz";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "gridColumn19";
            this.gridColumn19.FieldName = "PackJz";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "gridColumn20";
            this.gridColumn20.FieldName = "PackTj";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 19;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "gridColumn21";
            this.gridColumn21.FieldName = "PackCj";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 20;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "gridColumn22";
            this.gridColumn22.FieldName = "Price1";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 21;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "gridColumn23";
            this.gridColumn23.FieldName = "Price2";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 22;
            // 
            // fastTabControl1
            // 
            this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTabControl1.Location = new System.Drawing.Point(3, 3);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.SelectedTabPage = this.fastTabPage1;
            this.fastTabControl1.Size = new System.Drawing.Size(399, 610);
            this.fastTabControl1.TabIndex = 11;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
            this.fastTabPage1,
            this.fastTabPage2});
            // 
            // fastTabPage1
            // 
            this.fastTabPage1.Controls.Add(this.treeList1);
            this.fastTabPage1.Controls.Add(this.panelControl3);
            this.fastTabPage1.Name = "fastTabPage1";
            this.fastTabPage1.Padding = new System.Windows.Forms.Padding(1);
            this.fastTabPage1.Size = new System.Drawing.Size(393, 583);
            this.fastTabPage1.Text = "搜索(&S)";
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(1, 1);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(391, 193);
            this.treeList1.TabIndex = 27;
            this.treeList1.AfterFocusNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            this.treeList1.AfterCheckNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.Ware_l);
            this.panelControl3.Controls.Add(this.Fill_m);
            this.panelControl3.Controls.Add(this.CnName);
            this.panelControl3.Controls.Add(this.Fill_l);
            this.panelControl3.Controls.Add(this.Fill_t);
            this.panelControl3.Controls.Add(this.Number);
            this.panelControl3.Controls.Add(this.WareID);
            this.panelControl3.Controls.Add(this.FillID);
            this.panelControl3.Controls.Add(this.Price1);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.Price2);
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Controls.Add(this.CnPack);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.mdatet);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.mdatei);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.ndatei);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.ndatet);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.Numbers);
            this.panelControl3.Controls.Add(this.labelControl26);
            this.panelControl3.Controls.Add(this.AllSample);
            this.panelControl3.Controls.Add(this.labelControl19);
            this.panelControl3.Controls.Add(this.searchGoods);
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.Numbert);
            this.panelControl3.Controls.Add(this.labelControl21);
            this.panelControl3.Controls.Add(this.Numberi);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.Pack_h);
            this.panelControl3.Controls.Add(this.labelControl25);
            this.panelControl3.Controls.Add(this.Ware_h);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.Pack_w);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.Ware_w);
            this.panelControl3.Controls.Add(this.labelControl23);
            this.panelControl3.Controls.Add(this.Pack_l);
            this.panelControl3.Controls.Add(this.labelControl20);
            this.panelControl3.Controls.Add(this.labelControl24);
            this.panelControl3.Controls.Add(this.labelControl22);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(1, 194);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(391, 388);
            this.panelControl3.TabIndex = 25;
            // 
            // Ware_l
            // 
            this.Ware_l.Location = new System.Drawing.Point(68, 124);
            this.Ware_l.Name = "Ware_l";
            this.Ware_l.Size = new System.Drawing.Size(38, 21);
            this.Ware_l.TabIndex = 16;
            // 
            // Fill_m
            // 
            this.Fill_m.Location = new System.Drawing.Point(261, 96);
            this.Fill_m.Name = "Fill_m";
            this.Fill_m.Size = new System.Drawing.Size(120, 21);
            this.Fill_m.TabIndex = 16;
            // 
            // CnName
            // 
            this.CnName.Location = new System.Drawing.Point(68, 68);
            this.CnName.Name = "CnName";
            this.CnName.Size = new System.Drawing.Size(120, 21);
            this.CnName.TabIndex = 15;
            // 
            // Fill_l
            // 
            this.Fill_l.Location = new System.Drawing.Point(261, 40);
            this.Fill_l.Name = "Fill_l";
            this.Fill_l.Size = new System.Drawing.Size(120, 21);
            this.Fill_l.TabIndex = 17;
            // 
            // Fill_t
            // 
            this.Fill_t.Location = new System.Drawing.Point(261, 68);
            this.Fill_t.Name = "Fill_t";
            this.Fill_t.Size = new System.Drawing.Size(120, 21);
            this.Fill_t.TabIndex = 15;
            // 
            // Number
            // 
            this.Number.Location = new System.Drawing.Point(68, 40);
            this.Number.Name = "Number";
            this.Number.Size = new System.Drawing.Size(120, 21);
            this.Number.TabIndex = 17;
            // 
            // WareID
            // 
            this.WareID.Location = new System.Drawing.Point(68, 12);
            this.WareID.Name = "WareID";
            this.WareID.Size = new System.Drawing.Size(120, 21);
            this.WareID.TabIndex = 18;
            // 
            // FillID
            // 
            this.FillID.Location = new System.Drawing.Point(261, 12);
            this.FillID.Name = "FillID";
            this.FillID.Size = new System.Drawing.Size(120, 21);
            this.FillID.TabIndex = 18;
            // 
            // Price1
            // 
            this.Price1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Price1.Location = new System.Drawing.Point(68, 151);
            this.Price1.Name = "Price1";
            this.Price1.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Price1.Size = new System.Drawing.Size(120, 21);
            this.Price1.TabIndex = 24;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControl15.Location = new System.Drawing.Point(11, 16);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 11;
            this.labelControl15.Text = "厂家货号：";
            // 
            // Price2
            // 
            this.Price2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Price2.Location = new System.Drawing.Point(261, 151);
            this.Price2.Name = "Price2";
            this.Price2.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Price2.Size = new System.Drawing.Size(120, 21);
            this.Price2.TabIndex = 24;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(204, 44);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "联 系  人：";
            // 
            // CnPack
            // 
            this.CnPack.Location = new System.Drawing.Point(68, 96);
            this.CnPack.Name = "CnPack";
            this.CnPack.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.CnPack.Size = new System.Drawing.Size(120, 21);
            this.CnPack.TabIndex = 23;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(204, 72);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "厂家电话：";
            // 
            // mdatet
            // 
            this.mdatet.EditValue = null;
            this.mdatet.Location = new System.Drawing.Point(261, 206);
            this.mdatet.Name = "mdatet";
            this.mdatet.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.mdatet.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.mdatet.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatet.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.mdatet.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatet.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.mdatet.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.mdatet.Size = new System.Drawing.Size(120, 21);
            this.mdatet.TabIndex = 22;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControl13.Location = new System.Drawing.Point(11, 44);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Text = "样品编号：";
            // 
            // mdatei
            // 
            this.mdatei.EditValue = null;
            this.mdatei.Location = new System.Drawing.Point(68, 206);
            this.mdatei.Name = "mdatei";
            this.mdatei.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.mdatei.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.mdatei.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatei.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.mdatei.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.mdatei.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.mdatei.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.mdatei.Size = new System.Drawing.Size(120, 21);
            this.mdatei.TabIndex = 22;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(204, 16);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "厂家名称：";
            // 
            // ndatei
            // 
            this.ndatei.EditValue = null;
            this.ndatei.Location = new System.Drawing.Point(68, 178);
            this.ndatei.Name = "ndatei";
            this.ndatei.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.ndatei.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ndatei.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatei.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.ndatei.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatei.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.ndatei.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.ndatei.Size = new System.Drawing.Size(120, 21);
            this.ndatei.TabIndex = 22;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControl14.Location = new System.Drawing.Point(11, 72);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "样品名称：";
            // 
            // ndatet
            // 
            this.ndatet.EditValue = null;
            this.ndatet.Location = new System.Drawing.Point(261, 178);
            this.ndatet.Name = "ndatet";
            this.ndatet.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.ndatet.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.ndatet.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatet.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.ndatet.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.ndatet.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.ndatet.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.ndatet.Size = new System.Drawing.Size(120, 21);
            this.ndatet.TabIndex = 22;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(204, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "厂家手机：";
            // 
            // Numbers
            // 
            this.Numbers.Location = new System.Drawing.Point(68, 262);
            this.Numbers.Name = "Numbers";
            this.Numbers.Size = new System.Drawing.Size(313, 85);
            this.Numbers.TabIndex = 21;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(11, 155);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 14);
            this.labelControl26.TabIndex = 12;
            this.labelControl26.Text = "出厂价格：";
            // 
            // AllSample
            // 
            this.AllSample.Location = new System.Drawing.Point(68, 355);
            this.AllSample.Name = "AllSample";
            this.AllSample.Size = new System.Drawing.Size(120, 23);
            this.AllSample.TabIndex = 19;
            this.AllSample.Text = "列表搜索(&A)";
            this.AllSample.Click += new System.EventHandler(this.AllSample_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(11, 128);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 12;
            this.labelControl19.Text = "样品规格：";
            // 
            // searchGoods
            // 
            this.searchGoods.Location = new System.Drawing.Point(261, 355);
            this.searchGoods.Name = "searchGoods";
            this.searchGoods.Size = new System.Drawing.Size(120, 23);
            this.searchGoods.TabIndex = 20;
            this.searchGoods.Text = "图文搜索(&S)";
            this.searchGoods.Click += new System.EventHandler(this.searchGoods_Click);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(220, 154);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(12, 14);
            this.labelControl27.TabIndex = 12;
            this.labelControl27.Text = "至";
            // 
            // Numbert
            // 
            this.Numbert.Location = new System.Drawing.Point(261, 234);
            this.Numbert.Name = "Numbert";
            this.Numbert.Size = new System.Drawing.Size(120, 21);
            this.Numbert.TabIndex = 16;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(11, 182);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Text = "录入日期：";
            // 
            // Numberi
            // 
            this.Numberi.Location = new System.Drawing.Point(68, 234);
            this.Numberi.Name = "Numberi";
            this.Numberi.Size = new System.Drawing.Size(120, 21);
            this.Numberi.TabIndex = 16;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(11, 238);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "样品编号：";
            // 
            // Pack_h
            // 
            this.Pack_h.Location = new System.Drawing.Point(343, 124);
            this.Pack_h.Name = "Pack_h";
            this.Pack_h.Size = new System.Drawing.Size(38, 21);
            this.Pack_h.TabIndex = 16;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(11, 265);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 14);
            this.labelControl25.TabIndex = 12;
            this.labelControl25.Text = "批量编号：";
            // 
            // Ware_h
            // 
            this.Ware_h.Location = new System.Drawing.Point(150, 124);
            this.Ware_h.Name = "Ware_h";
            this.Ware_h.Size = new System.Drawing.Size(38, 21);
            this.Ware_h.TabIndex = 16;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(204, 238);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(28, 14);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "\u3000 至";
            // 
            // Pack_w
            // 
            this.Pack_w.Location = new System.Drawing.Point(302, 124);
            this.Pack_w.Name = "Pack_w";
            this.Pack_w.Size = new System.Drawing.Size(38, 21);
            this.Pack_w.TabIndex = 16;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControl16.Location = new System.Drawing.Point(11, 100);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 12;
            this.labelControl16.Text = "样品包装：";
            // 
            // Ware_w
            // 
            this.Ware_w.Location = new System.Drawing.Point(109, 124);
            this.Ware_w.Name = "Ware_w";
            this.Ware_w.Size = new System.Drawing.Size(38, 21);
            this.Ware_w.TabIndex = 16;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(204, 182);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(28, 14);
            this.labelControl23.TabIndex = 12;
            this.labelControl23.Text = "\u3000 至";
            // 
            // Pack_l
            // 
            this.Pack_l.Location = new System.Drawing.Point(261, 124);
            this.Pack_l.Name = "Pack_l";
            this.Pack_l.Size = new System.Drawing.Size(38, 21);
            this.Pack_l.TabIndex = 16;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(204, 128);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 12;
            this.labelControl20.Text = "外箱规格：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(204, 210);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(28, 14);
            this.labelControl24.TabIndex = 12;
            this.labelControl24.Text = "\u3000 至";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(11, 210);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 12;
            this.labelControl22.Text = "修改日期：";
            // 
            // fastTabPage2
            // 
            this.fastTabPage2.Controls.Add(this.panelControl2);
            this.fastTabPage2.Controls.Add(this.splitterControl1);
            this.fastTabPage2.Controls.Add(this.pictureBox1);
            this.fastTabPage2.Controls.Add(this.progressBarControl1);
            this.fastTabPage2.Controls.Add(this.panelControl1);
            this.fastTabPage2.Name = "fastTabPage2";
            this.fastTabPage2.Size = new System.Drawing.Size(393, 583);
            this.fastTabPage2.Text = "查看(&V)";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.Remarks);
            this.panelControl2.Controls.Add(this.Client1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 501);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(393, 82);
            this.panelControl2.TabIndex = 10;
            // 
            // Remarks
            // 
            this.Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Remarks.Location = new System.Drawing.Point(1, 22);
            this.Remarks.Name = "Remarks";
            this.Remarks.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
            this.Remarks.Properties.Appearance.Options.UseBackColor = true;
            this.Remarks.Size = new System.Drawing.Size(391, 59);
            this.Remarks.TabIndex = 8;
            // 
            // Client1
            // 
            this.Client1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Client1.Location = new System.Drawing.Point(1, 1);
            this.Client1.Name = "Client1";
            this.Client1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Client1.Properties.Appearance.Options.UseBackColor = true;
            this.Client1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.Client1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Client1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.Client1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.Client1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.Client1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Client1.Properties.ReadOnly = true;
            this.Client1.Size = new System.Drawing.Size(391, 21);
            this.Client1.TabIndex = 15;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 496);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(393, 5);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 198);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(393, 298);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.pictureBox1_LoadProgressChanged);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 180);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(393, 18);
            this.progressBarControl1.TabIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.Goods3);
            this.panelControl1.Controls.Add(this.Goods4);
            this.panelControl1.Controls.Add(this.Goods1);
            this.panelControl1.Controls.Add(this.info3);
            this.panelControl1.Controls.Add(this.Goods2);
            this.panelControl1.Controls.Add(this.info8);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.info6);
            this.panelControl1.Controls.Add(this.labelControl28);
            this.panelControl1.Controls.Add(this.info7);
            this.panelControl1.Controls.Add(this.info2);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Controls.Add(this.info1);
            this.panelControl1.Controls.Add(this.labelControl30);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.info4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.info9);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(393, 180);
            this.panelControl1.TabIndex = 9;
            // 
            // Goods3
            // 
            this.Goods3.Location = new System.Drawing.Point(68, 38);
            this.Goods3.Name = "Goods3";
            this.Goods3.Properties.ReadOnly = true;
            this.Goods3.Size = new System.Drawing.Size(156, 21);
            this.Goods3.TabIndex = 7;
            // 
            // Goods4
            // 
            this.Goods4.Location = new System.Drawing.Point(287, 38);
            this.Goods4.Name = "Goods4";
            this.Goods4.Properties.ReadOnly = true;
            this.Goods4.Size = new System.Drawing.Size(97, 21);
            this.Goods4.TabIndex = 7;
            // 
            // Goods1
            // 
            this.Goods1.Location = new System.Drawing.Point(68, 10);
            this.Goods1.Name = "Goods1";
            this.Goods1.Properties.ReadOnly = true;
            this.Goods1.Size = new System.Drawing.Size(156, 21);
            this.Goods1.TabIndex = 7;
            // 
            // info3
            // 
            this.info3.Location = new System.Drawing.Point(68, 122);
            this.info3.Name = "info3";
            this.info3.Properties.ReadOnly = true;
            this.info3.Size = new System.Drawing.Size(156, 21);
            this.info3.TabIndex = 7;
            // 
            // Goods2
            // 
            this.Goods2.Location = new System.Drawing.Point(287, 10);
            this.Goods2.Name = "Goods2";
            this.Goods2.Properties.ReadOnly = true;
            this.Goods2.Size = new System.Drawing.Size(97, 21);
            this.Goods2.TabIndex = 7;
            // 
            // info8
            // 
            this.info8.Location = new System.Drawing.Point(287, 122);
            this.info8.Name = "info8";
            this.info8.Properties.ReadOnly = true;
            this.info8.Size = new System.Drawing.Size(97, 21);
            this.info8.TabIndex = 7;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(230, 13);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(60, 14);
            this.labelControl31.TabIndex = 6;
            this.labelControl31.Text = "厂家货号：";
            // 
            // info6
            // 
            this.info6.Location = new System.Drawing.Point(287, 66);
            this.info6.Name = "info6";
            this.info6.Properties.ReadOnly = true;
            this.info6.Size = new System.Drawing.Size(97, 21);
            this.info6.TabIndex = 7;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(10, 41);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(60, 14);
            this.labelControl28.TabIndex = 6;
            this.labelControl28.Text = "中文称称：";
            // 
            // info7
            // 
            this.info7.Location = new System.Drawing.Point(287, 94);
            this.info7.Name = "info7";
            this.info7.Properties.ReadOnly = true;
            this.info7.Size = new System.Drawing.Size(97, 21);
            this.info7.TabIndex = 7;
            // 
            // info2
            // 
            this.info2.Location = new System.Drawing.Point(68, 94);
            this.info2.Name = "info2";
            this.info2.Properties.ReadOnly = true;
            this.info2.Size = new System.Drawing.Size(156, 21);
            this.info2.TabIndex = 7;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(230, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 14);
            this.labelControl29.TabIndex = 6;
            this.labelControl29.Text = "包装方式：";
            // 
            // info1
            // 
            this.info1.Location = new System.Drawing.Point(68, 66);
            this.info1.Name = "info1";
            this.info1.Properties.ReadOnly = true;
            this.info1.Size = new System.Drawing.Size(156, 21);
            this.info1.TabIndex = 7;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(10, 13);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 14);
            this.labelControl30.TabIndex = 6;
            this.labelControl30.Text = "样品编号：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(230, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "装箱数量：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(230, 97);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "体积材积：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(230, 125);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "出厂价格：";
            // 
            // info4
            // 
            this.info4.Location = new System.Drawing.Point(68, 150);
            this.info4.Name = "info4";
            this.info4.Properties.ReadOnly = true;
            this.info4.Size = new System.Drawing.Size(156, 21);
            this.info4.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "样品规格：";
            // 
            // info9
            // 
            this.info9.Location = new System.Drawing.Point(287, 150);
            this.info9.Name = "info9";
            this.info9.Properties.ReadOnly = true;
            this.info9.Size = new System.Drawing.Size(97, 21);
            this.info9.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 125);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "外箱规格：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "内盒打数：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(230, 153);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "采购价格：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 153);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "毛重净重：";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(2);
            this.splitContainerControl1.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.fastTabControl1);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "样品信息(&I)";
            this.splitContainerControl1.Panel2.Controls.Add(this.HeadterPanel);
            this.splitContainerControl1.Panel2.Controls.Add(this.FooterPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(944, 642);
            this.splitContainerControl1.SplitterPosition = 406;
            this.splitContainerControl1.TabIndex = 18;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // HeadterPanel
            // 
            this.HeadterPanel.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.HeadterPanel.Controls.Add(this.gridControl1);
            this.HeadterPanel.Controls.Add(this.barDockControlLeft);
            this.HeadterPanel.Controls.Add(this.barDockControlRight);
            this.HeadterPanel.Controls.Add(this.barDockControlBottom);
            this.HeadterPanel.Controls.Add(this.barDockControlTop);
            this.HeadterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeadterPanel.Location = new System.Drawing.Point(0, 0);
            this.HeadterPanel.Name = "HeadterPanel";
            this.HeadterPanel.Size = new System.Drawing.Size(529, 603);
            this.HeadterPanel.TabIndex = 22;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 533);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(529, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 533);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 580);
            this.barDockControlBottom.Size = new System.Drawing.Size(529, 23);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(529, 47);
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.PageCode);
            this.FooterPanel.Controls.Add(this.PrevPage);
            this.FooterPanel.Controls.Add(this.NextPage);
            this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FooterPanel.Location = new System.Drawing.Point(0, 603);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(529, 35);
            this.FooterPanel.TabIndex = 21;
            // 
            // PageCode
            // 
            this.PageCode.Location = new System.Drawing.Point(15, 11);
            this.PageCode.Name = "PageCode";
            this.PageCode.Size = new System.Drawing.Size(0, 14);
            this.PageCode.TabIndex = 20;
            // 
            // PrevPage
            // 
            this.PrevPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrevPage.Location = new System.Drawing.Point(356, 6);
            this.PrevPage.Name = "PrevPage";
            this.PrevPage.Size = new System.Drawing.Size(75, 23);
            this.PrevPage.TabIndex = 19;
            this.PrevPage.Text = "上一页(&P)";
            this.PrevPage.Click += new System.EventHandler(this.PrevPage_Click);
            // 
            // NextPage
            // 
            this.NextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextPage.Location = new System.Drawing.Point(437, 6);
            this.NextPage.Name = "NextPage";
            this.NextPage.Size = new System.Drawing.Size(75, 23);
            this.NextPage.TabIndex = 19;
            this.NextPage.Text = "下一页(&N)";
            this.NextPage.Click += new System.EventHandler(this.NextPage_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.ImageCollection.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new ElteRia.Win.FastPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            // 
            // imageCollection32
            // 
            this.imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection32.ImageStream = ((ElteRia.Usl.Core.ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            this.imageCollection32.Images.SetKeyName(0, "3202.png");
            this.imageCollection32.Images.SetKeyName(1, "3203.png");
            this.imageCollection32.Images.SetKeyName(2, "New.png");
            this.imageCollection32.Images.SetKeyName(3, "Print.png");
            this.imageCollection32.Images.SetKeyName(4, "02.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new ElteRia.Win.FastBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.HeadterPanel;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.NewSamples,
            this.PntSamples,
            this.ExitWindow,
            this.MyandQuote,
            this.barSubItem1,
            this.InnerQuote,
            this.OuterQuote});
            this.barManager1.MaxItemId = 8;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.NewSamples, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.PntSamples, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.MyandQuote, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.ExitWindow, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // NewSamples
            // 
            this.NewSamples.Caption = "新建";
            this.NewSamples.Id = 0;
            this.NewSamples.ImageIndex = 2;
            this.NewSamples.Name = "NewSamples";
            this.NewSamples.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.NewSamples_ItemClick);
            // 
            // PntSamples
            // 
            this.PntSamples.Caption = "打印";
            this.PntSamples.Id = 1;
            this.PntSamples.ImageIndex = 3;
            this.PntSamples.Name = "PntSamples";
            this.PntSamples.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.PntSamples_ItemClick);
            // 
            // MyandQuote
            // 
            this.MyandQuote.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.MyandQuote.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.MyandQuote.Appearance.Options.UseFont = true;
            this.MyandQuote.Appearance.Options.UseForeColor = true;
            this.MyandQuote.Caption = "我的报价";
            this.MyandQuote.Id = 4;
            this.MyandQuote.ImageIndex = 4;
            this.MyandQuote.Name = "MyandQuote";
            this.MyandQuote.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.MyandQuote_ItemClick);
            // 
            // ExitWindow
            // 
            this.ExitWindow.Caption = "退出";
            this.ExitWindow.Id = 2;
            this.ExitWindow.ImageIndex = 0;
            this.ExitWindow.Name = "ExitWindow";
            this.ExitWindow.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.ExitWindow_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = ElteRia.Win.FastBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.bar3.Visible = false;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.barSubItem1.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.barSubItem1.Appearance.Options.UseFont = true;
            this.barSubItem1.Appearance.Options.UseForeColor = true;
            this.barSubItem1.Caption = "快速报价";
            this.barSubItem1.Id = 5;
            this.barSubItem1.ImageIndex = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(this.InnerQuote),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.OuterQuote)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // InnerQuote
            // 
            this.InnerQuote.Caption = "内贸报价";
            this.InnerQuote.Id = 6;
            this.InnerQuote.Name = "InnerQuote";
            this.InnerQuote.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.InnerQuote_ItemClick);
            // 
            // OuterQuote
            // 
            this.OuterQuote.Caption = "外贸报价";
            this.OuterQuote.Id = 7;
            this.OuterQuote.Name = "OuterQuote";
            this.OuterQuote.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.OuterQuote_ItemClick);
            // 
            // SearchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 642);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SearchList";
            this.Text = "样品搜索";
            this.Load += new System.EventHandler(this.SearchList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            this.fastTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_l.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_l.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fill_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WareID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Price2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CnPack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndatet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numbert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numberi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ware_w.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pack_l.Properties)).EndInit();
            this.fastTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Client1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Goods3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeadterPanel)).EndInit();
            this.HeadterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ElteRia.Win.FastGrid.GridControl gridControl1;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView1;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn1;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn2;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn3;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn4;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn5;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn6;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn7;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn8;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn9;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn10;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn11;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn12;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn13;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn14;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn15;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn16;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn17;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn18;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn19;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn20;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn21;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn22;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn23;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage2;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastEditors.MemoEdit Remarks;
        private ElteRia.Win.FastEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastEditors.TextEdit info3;
        private ElteRia.Win.FastEditors.TextEdit info8;
        private ElteRia.Win.FastEditors.TextEdit info6;
        private ElteRia.Win.FastEditors.TextEdit info7;
        private ElteRia.Win.FastEditors.TextEdit info2;
        private ElteRia.Win.FastEditors.TextEdit info1;
        private ElteRia.Win.FastEditors.LabelControl labelControl4;
        private ElteRia.Win.FastEditors.LabelControl labelControl1;
        private ElteRia.Win.FastEditors.LabelControl labelControl2;
        private ElteRia.Win.FastEditors.TextEdit info4;
        private ElteRia.Win.FastEditors.LabelControl labelControl5;
        private ElteRia.Win.FastEditors.TextEdit info9;
        private ElteRia.Win.FastEditors.LabelControl labelControl6;
        private ElteRia.Win.FastEditors.LabelControl labelControl7;
        private ElteRia.Win.FastEditors.LabelControl labelControl3;
        private ElteRia.Win.FastEditors.LabelControl labelControl8;
        private ElteRia.Win.FastEditors.ProgressBarControl progressBarControl1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage1;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
        private ElteRia.Win.FastEditors.SimpleButton AllSample;
        private ElteRia.Win.FastEditors.SimpleButton searchGoods;
        private ElteRia.Win.FastEditors.TextEdit Fill_m;
        private ElteRia.Win.FastEditors.TextEdit Fill_t;
        private ElteRia.Win.FastEditors.TextEdit FillID;
        private ElteRia.Win.FastEditors.TextEdit Fill_l;
        private ElteRia.Win.FastEditors.LabelControl labelControl9;
        private ElteRia.Win.FastEditors.LabelControl labelControl10;
        private ElteRia.Win.FastEditors.LabelControl labelControl11;
        private ElteRia.Win.FastEditors.LabelControl labelControl12;
        private ElteRia.Win.FastEditors.TextEdit CnName;
        private ElteRia.Win.FastEditors.TextEdit WareID;
        private ElteRia.Win.FastEditors.TextEdit Number;
        private ElteRia.Win.FastEditors.LabelControl labelControl16;
        private ElteRia.Win.FastEditors.LabelControl labelControl15;
        private ElteRia.Win.FastEditors.LabelControl labelControl14;
        private ElteRia.Win.FastEditors.LabelControl labelControl13;
        private ElteRia.Win.FastEditors.TextEdit Numbert;
        private ElteRia.Win.FastEditors.TextEdit Numberi;
        private ElteRia.Win.FastEditors.LabelControl labelControl18;
        private ElteRia.Win.FastEditors.LabelControl labelControl17;
        private ElteRia.Win.FastEditors.TextEdit Ware_l;
        private ElteRia.Win.FastEditors.LabelControl labelControl20;
        private ElteRia.Win.FastEditors.LabelControl labelControl19;
        private ElteRia.Win.FastEditors.TextEdit Pack_h;
        private ElteRia.Win.FastEditors.TextEdit Ware_h;
        private ElteRia.Win.FastEditors.TextEdit Pack_w;
        private ElteRia.Win.FastEditors.TextEdit Ware_w;
        private ElteRia.Win.FastEditors.TextEdit Pack_l;
        private ElteRia.Win.FastEditors.LabelControl labelControl22;
        private ElteRia.Win.FastEditors.LabelControl labelControl24;
        private ElteRia.Win.FastEditors.LabelControl labelControl23;
        private ElteRia.Win.FastEditors.LabelControl labelControl21;
        private ElteRia.Win.FastEditors.MemoEdit Numbers;
        private ElteRia.Win.FastEditors.LabelControl labelControl25;
        private ElteRia.Win.FastEditors.DateEdit mdatet;
        private ElteRia.Win.FastEditors.DateEdit mdatei;
        private ElteRia.Win.FastEditors.DateEdit ndatei;
        private ElteRia.Win.FastEditors.DateEdit ndatet;
        private ElteRia.Win.FastEditors.ComboBoxEdit CnPack;
        private ElteRia.Win.FastEditors.SpinEdit Price1;
        private ElteRia.Win.FastEditors.SpinEdit Price2;
        private ElteRia.Win.FastEditors.LabelControl labelControl27;
        private ElteRia.Win.FastEditors.LabelControl labelControl26;
        private ElteRia.Win.FastEditors.TextEdit Client1;
        private ElteRia.Win.FastEditors.PanelControl FooterPanel;
        private ElteRia.Win.FastEditors.LabelControl PageCode;
        private ElteRia.Win.FastEditors.SimpleButton PrevPage;
        private ElteRia.Win.FastEditors.SimpleButton NextPage;
        private ElteRia.Win.FastPrinting.PrintingSystem printingSystem1;
        private ElteRia.Win.FastPrinting.PrintableComponentLink printableComponentLink1;
        private ElteRia.Usl.Core.ImageCollection imageCollection32;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastBars.Bar bar3;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        private ElteRia.Win.FastEditors.PanelControl HeadterPanel;
        private ElteRia.Win.FastBars.BarButtonItem NewSamples;
        private ElteRia.Win.FastBars.BarButtonItem PntSamples;
        private ElteRia.Win.FastBars.BarButtonItem ExitWindow;
        private ElteRia.Win.FastEditors.TextEdit Goods3;
        private ElteRia.Win.FastEditors.TextEdit Goods4;
        private ElteRia.Win.FastEditors.TextEdit Goods1;
        private ElteRia.Win.FastEditors.TextEdit Goods2;
        private ElteRia.Win.FastEditors.LabelControl labelControl31;
        private ElteRia.Win.FastEditors.LabelControl labelControl28;
        private ElteRia.Win.FastEditors.LabelControl labelControl29;
        private ElteRia.Win.FastEditors.LabelControl labelControl30;
        private ElteRia.Win.FastTreeList.TreeList treeList1;
        private ElteRia.Win.FastEditors.PanelControl panelControl3;
        private ElteRia.Win.FastBars.BarButtonItem MyandQuote;
        private ElteRia.Win.FastBars.BarSubItem barSubItem1;
        private ElteRia.Win.FastBars.BarButtonItem InnerQuote;
        private ElteRia.Win.FastBars.BarButtonItem OuterQuote;
    }
}
