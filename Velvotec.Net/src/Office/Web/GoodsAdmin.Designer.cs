using Velvotec.Net.Selection;
namespace Velvotec.Net.Office.Web {
    partial class GoodsAdmin {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsAdmin));
            this.gridColumn8 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.toolTipController1 = new ElteRia.Usl.Core.ToolTipController();
            this.gridColumn9 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn7 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn10 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn3 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn6 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn4 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn11 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn5 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn18 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn12 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn19 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn17 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn20 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn13 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn16 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn14 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn2 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn15 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn1 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.searchGoods = new ElteRia.Win.FastEditors.SimpleButton();
            this.gridView1 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.gridColumn21 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn22 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn23 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn24 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridControl1 = new ElteRia.Win.FastGrid.GridControl();
            this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.treeList1 = new ElteRia.Win.FastTreeList.TreeList();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.SaveDate = new ElteRia.Win.FastEditors.DateEdit();
            this.End_Date = new ElteRia.Win.FastEditors.DateEdit();
            this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
            this.labelControl5 = new ElteRia.Win.FastEditors.LabelControl();
            this.Client1 = new ElteRia.Win.FastEditors.TextEdit();
            this.barManager1 = new ElteRia.Win.FastBars.BarManager();
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.SampleSend = new ElteRia.Win.FastBars.BarButtonItem();
            this.DelSamples = new ElteRia.Win.FastBars.BarButtonItem();
            this.barEditItem0 = new ElteRia.Win.FastBars.BarEditItem();
            this.rList0 = new ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox();
            this.barEditItem1 = new ElteRia.Win.FastBars.BarEditItem();
            this.rList1 = new ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox();
            this.barEditItem2 = new ElteRia.Win.FastBars.BarEditItem();
            this.tKey = new ElteRia.Win.FastEditors.Repository.RepositoryItemTextEdit();
            this.barSearch = new ElteRia.Win.FastBars.BarButtonItem();
            this.MyisSample = new ElteRia.Win.FastBars.BarButtonItem();
            this.newSearch = new ElteRia.Win.FastBars.BarButtonItem();
            this.PntSamples = new ElteRia.Win.FastBars.BarButtonItem();
            this.ExitWindow = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar3 = new ElteRia.Win.FastBars.Bar();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.PageCode = new ElteRia.Win.FastEditors.LabelControl();
            this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection();
            this.splitterControl1 = new ElteRia.Win.FastEditors.SplitterControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBarControl1 = new ElteRia.Win.FastEditors.ProgressBarControl();
            this.LoadDataTime = new ElteRia.Win.FastBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.End_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.End_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Client1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rList0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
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
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "CnPack";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "PackDs";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "Number";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "CnName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "WareID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "PackSl";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "ClientName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "gridColumn18";
            this.gridColumn18.FieldName = "PackMz";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.FieldName = "Ware_l";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "gridColumn19";
            this.gridColumn19.FieldName = "PackJz";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn17";
            this.gridColumn17.FieldName = "Pack_h";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "gridColumn20";
            this.gridColumn20.FieldName = "PackTj";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 19;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "Ware_w";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "Pack_w";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "Ware_h";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "FillID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "gridColumn15";
            this.gridColumn15.FieldName = "Pack_l";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "AutoID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // searchGoods
            // 
            this.searchGoods.Location = new System.Drawing.Point(318, 7);
            this.searchGoods.Name = "searchGoods";
            this.searchGoods.Size = new System.Drawing.Size(75, 21);
            this.searchGoods.TabIndex = 3;
            this.searchGoods.Text = "搜索(&S)";
            this.searchGoods.Click += new System.EventHandler(this.searchGoods_Click);
            // 
            // gridView1
            // 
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
            this.gridColumn23,
            this.gridColumn24});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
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
            this.gridColumn23.FieldName = "Save_Man";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 22;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "gridColumn24";
            this.gridColumn24.FieldName = "SaveDate";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 23;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(773, 482);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 1);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(2);
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.Client1);
            this.splitContainerControl1.Panel1.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainerControl1.Panel1.Controls.Add(this.progressBarControl1);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "搜索(&F)";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1182, 560);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 17;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 35);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(396, 154);
            this.treeList1.TabIndex = 0;
            this.treeList1.AfterFocusNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList1_AfterFocusNode);
            this.treeList1.AfterCheckNode += new ElteRia.Win.FastTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.SaveDate);
            this.panelControl2.Controls.Add(this.End_Date);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.searchGoods);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(396, 35);
            this.panelControl2.TabIndex = 12;
            // 
            // SaveDate
            // 
            this.SaveDate.EditValue = null;
            this.SaveDate.Location = new System.Drawing.Point(74, 7);
            this.SaveDate.Name = "SaveDate";
            this.SaveDate.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.SaveDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.SaveDate.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.SaveDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.SaveDate.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.SaveDate.Properties.Mask.EditMask = "";
            this.SaveDate.Properties.Mask.MaskType = ElteRia.Win.FastEditors.Mask.MaskType.None;
            this.SaveDate.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.SaveDate.Size = new System.Drawing.Size(100, 21);
            this.SaveDate.TabIndex = 1;
            // 
            // End_Date
            // 
            this.End_Date.EditValue = null;
            this.End_Date.Location = new System.Drawing.Point(212, 7);
            this.End_Date.Name = "End_Date";
            this.End_Date.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.End_Date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.End_Date.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.End_Date.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.End_Date.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.End_Date.Properties.Mask.EditMask = "";
            this.End_Date.Properties.Mask.MaskType = ElteRia.Win.FastEditors.Mask.MaskType.None;
            this.End_Date.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.End_Date.Size = new System.Drawing.Size(100, 21);
            this.End_Date.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(188, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "至";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "录入日期：";
            // 
            // Client1
            // 
            this.Client1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Client1.Location = new System.Drawing.Point(0, 189);
            this.Client1.MenuManager = this.barManager1;
            this.Client1.Name = "Client1";
            this.Client1.Properties.ReadOnly = true;
            this.Client1.Size = new System.Drawing.Size(396, 21);
            this.Client1.TabIndex = 0;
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
            this.barManager1.Form = this.panelControl1;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.Items.AddRange(new ElteRia.Win.FastBars.BarItem[] {
            this.SampleSend,
            this.DelSamples,
            this.PntSamples,
            this.ExitWindow,
            this.MyisSample,
            this.newSearch,
            this.barEditItem0,
            this.barEditItem1,
            this.barEditItem2,
            this.barSearch,
            this.LoadDataTime});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new ElteRia.Win.FastEditors.Repository.RepositoryItem[] {
            this.rList0,
            this.rList1,
            this.tKey});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.SampleSend, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.DelSamples, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barEditItem0, true),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barEditItem1),
            new ElteRia.Win.FastBars.LinkPersistInfo(this.barEditItem2),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barSearch, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.MyisSample, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.newSearch, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.PntSamples, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.ExitWindow, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.Text = "Tools";
            // 
            // SampleSend
            // 
            this.SampleSend.Caption = "发布新样";
            this.SampleSend.Id = 0;
            this.SampleSend.ImageIndex = 39;
            this.SampleSend.Name = "SampleSend";
            this.SampleSend.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.SampleSend_ItemClick);
            // 
            // DelSamples
            // 
            this.DelSamples.Caption = "删除样品";
            this.DelSamples.Id = 1;
            this.DelSamples.ImageIndex = 29;
            this.DelSamples.Name = "DelSamples";
            this.DelSamples.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.DelSamples_ItemClick);
            // 
            // barEditItem0
            // 
            this.barEditItem0.Caption = "搜索类型";
            this.barEditItem0.Edit = this.rList0;
            this.barEditItem0.EditValue = "厂家货号";
            this.barEditItem0.Id = 6;
            this.barEditItem0.Name = "barEditItem0";
            this.barEditItem0.Width = 75;
            // 
            // rList0
            // 
            this.rList0.AutoHeight = false;
            this.rList0.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.rList0.Items.AddRange(new object[] {
            "厂家货号",
            "样品编号",
            "样品名称",
            "样品价格",
            "厂家信息"});
            this.rList0.Name = "rList0";
            this.rList0.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "搜索条件";
            this.barEditItem1.Edit = this.rList1;
            this.barEditItem1.EditValue = "模糊";
            this.barEditItem1.Id = 7;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // rList1
            // 
            this.rList1.AutoHeight = false;
            this.rList1.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.rList1.Items.AddRange(new object[] {
            "模糊",
            "精确"});
            this.rList1.Name = "rList1";
            this.rList1.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "关键字";
            this.barEditItem2.Edit = this.tKey;
            this.barEditItem2.EditValue = "";
            this.barEditItem2.Id = 8;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 100;
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            // 
            // tKey
            // 
            this.tKey.AutoHeight = false;
            this.tKey.Name = "tKey";
            // 
            // barSearch
            // 
            this.barSearch.Caption = "搜索(&F)";
            this.barSearch.Id = 9;
            this.barSearch.ItemShortcut = new ElteRia.Win.FastBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control))));
            this.barSearch.Name = "barSearch";
            this.barSearch.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.barSearch_ItemClick);
            // 
            // MyisSample
            // 
            this.MyisSample.Caption = "我的样品";
            this.MyisSample.Id = 4;
            this.MyisSample.ImageIndex = 2;
            this.MyisSample.Name = "MyisSample";
            this.MyisSample.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.MyisSample_ItemClick);
            // 
            // newSearch
            // 
            this.newSearch.Caption = "近期新样";
            this.newSearch.Id = 5;
            this.newSearch.ImageIndex = 33;
            this.newSearch.Name = "newSearch";
            this.newSearch.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.newSearch_ItemClick);
            // 
            // PntSamples
            // 
            this.PntSamples.Caption = "打印";
            this.PntSamples.Id = 2;
            this.PntSamples.ImageIndex = 41;
            this.PntSamples.Name = "PntSamples";
            this.PntSamples.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.PntSamples_ItemClick);
            // 
            // ExitWindow
            // 
            this.ExitWindow.Caption = "退出";
            this.ExitWindow.Id = 3;
            this.ExitWindow.ImageIndex = 1;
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
            this.bar3.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(this.LoadDataTime)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(773, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 529);
            this.barDockControlBottom.Size = new System.Drawing.Size(773, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 482);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(773, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 482);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.PageCode);
            this.panelControl1.Controls.Add(this.barDockControlLeft);
            this.panelControl1.Controls.Add(this.barDockControlRight);
            this.panelControl1.Controls.Add(this.barDockControlBottom);
            this.panelControl1.Controls.Add(this.barDockControlTop);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(773, 556);
            this.panelControl1.TabIndex = 21;
            // 
            // PageCode
            // 
            this.PageCode.Location = new System.Drawing.Point(15, 11);
            this.PageCode.Name = "PageCode";
            this.PageCode.Size = new System.Drawing.Size(0, 14);
            this.PageCode.TabIndex = 20;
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
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 210);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(396, 5);
            this.splitterControl1.TabIndex = 4;
            this.splitterControl1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 215);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(396, 298);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.pictureBox1_LoadProgressChanged);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 513);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(396, 18);
            this.progressBarControl1.TabIndex = 2;
            // 
            // LoadDataTime
            // 
            this.LoadDataTime.Id = 10;
            this.LoadDataTime.Name = "LoadDataTime";
            this.LoadDataTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // GoodsAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 562);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "GoodsAdmin";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "发布样品";
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.End_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.End_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Client1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rList0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal GridCheckMarksSelection Selection {
            get {
                return this.selection;
            }
        }

        private GridCheckMarksSelection selection;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn8;
        private ElteRia.Usl.Core.ToolTipController toolTipController1;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn9;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn7;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn10;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn3;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn6;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn4;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn11;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn5;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn18;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn12;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn19;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn17;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn20;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn13;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn16;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn14;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn2;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn15;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn1;

        private ElteRia.Win.FastEditors.SimpleButton searchGoods;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView1;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn21;
        private ElteRia.Win.FastGrid.GridControl gridControl1;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
        private ElteRia.Win.FastTreeList.TreeList treeList1;
        private ElteRia.Win.FastEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ElteRia.Win.FastEditors.ProgressBarControl progressBarControl1;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn22;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastEditors.LabelControl PageCode;
        private ElteRia.Win.FastEditors.LabelControl labelControl5;
        private ElteRia.Win.FastEditors.DateEdit SaveDate;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn23;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn24;
        private ElteRia.Win.FastEditors.LabelControl labelControl6;
        private ElteRia.Win.FastEditors.DateEdit End_Date;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastBars.Bar bar3;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        private ElteRia.Win.FastBars.BarButtonItem SampleSend;
        private ElteRia.Win.FastBars.BarButtonItem DelSamples;
        private ElteRia.Win.FastBars.BarButtonItem PntSamples;
        private ElteRia.Usl.Core.ImageCollection imageCollection32;
        private ElteRia.Win.FastBars.BarButtonItem ExitWindow;
        private ElteRia.Win.FastBars.BarButtonItem MyisSample;
        private ElteRia.Win.FastEditors.TextEdit Client1;
        private ElteRia.Win.FastBars.BarEditItem barEditItem0;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox rList0;
        private ElteRia.Win.FastBars.BarEditItem barEditItem1;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemComboBox rList1;
        private ElteRia.Win.FastBars.BarEditItem barEditItem2;
        private ElteRia.Win.FastEditors.Repository.RepositoryItemTextEdit tKey;
        private ElteRia.Win.FastBars.BarButtonItem newSearch;
        private ElteRia.Win.FastBars.BarButtonItem barSearch;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastBars.BarStaticItem LoadDataTime;

    }
}
