/*
 * Shows two lists loaded once while the form is built: customers whose ClientType is 'Clients' in
 * the left grid, and 'QF-' quotation rows grouped by quotation number in the right grid. The
 * constructor runs in a fixed order: it lays out the controls, attaches check-mark selection to
 * the quotation grid, sets captions and widths by column index, inserts a button column into the
 * customer grid, and only then binds both queries. Double-clicking a customer row opens BeginPrice
 * modally with that customer's AutoID. Double-clicking a quotation row opens PrintPrice
 * non-modally with the row's Belong value. The row button only shows a notice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

using ElteRia.Usl.Core;

using PelreRen.Net.Data;

using ElteRia.Win.FastBars;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Dal.Core;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// The first tab (Outer) splits customers on the left and quotations on the right. The second
    /// tab (Inner) holds only its own toolbar over an empty panel.
    /// </summary>
    public class PayManage : FastForm
    {
        /// <summary>
        /// The two bar managers and the image collection are created with this container, so
        /// disposing it releases them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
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
        private ElteRia.Win.FastGrid.GridControl gridControl2;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView2;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn23;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn24;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn25;
        /// <summary>
        /// This is the sort and group key of gridView2 and is the one column there that is not
        /// Visible, so its values show up only as group headers.
        /// </summary>
        private ElteRia.Win.FastGrid.Columns.GridColumn BillNo;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn27;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn28;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn29;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn30;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn31;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn32;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem1;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem2;
        private ElteRia.Usl.Core.ImageCollection imageCollection32;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
        private ElteRia.Win.FastTab.FastTabPage Outer;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastTab.FastTabPage Inner;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastBars.BarDockControl barDockControl3;
        private ElteRia.Win.FastBars.BarDockControl barDockControl4;
        private ElteRia.Win.FastBars.BarDockControl barDockControl2;
        private ElteRia.Win.FastBars.BarDockControl barDockControl1;
        private ElteRia.Win.FastBars.BarManager barManager2;
        private ElteRia.Win.FastBars.Bar bar2;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem3;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem4;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem5;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem6;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem7;
        private ElteRia.Win.FastBars.BarButtonItem barButtonItem8;
        /// <summary>
        /// This is created in the constructor over gridView2 and is only handed out through the
        /// Selection property.
        /// </summary>
        private Velvotec.Net.Selection.GridCheckMarksSelection selection;

        /// <summary>
        /// The gridView1 columns pick their values by FieldName, so each name in this select list
        /// must keep matching a designer FieldName (AutoID, ClientID, ClientName and so on) or that
        /// column shows empty cells.
        /// </summary>
        string sql = @"select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator 
                                FROM WT_CRM_Client where ClientType = 'Clients' order by AutoID asc";
        string sole = @"select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,CnName,
        CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,
        PackCj,Chinese from View_Products";
        /// <summary>
        /// Belong is aliased to AutoID, so the AutoID handed to PrintPrice is the Belong value, not
        /// a row key of this view. BillNo joins two columns, so TypeID 'QF-' with BillID '0012'
        /// gives 'QF-0012'. PriceType is 内销 only when MarkID is exactly 'inner' and 外销 otherwise,
        /// including when MarkID is NULL.
        /// </summary>
        string ssql = @"select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID
                                FROM View_PriceList where TypeID = 'QF-'";

        /// <summary>
        /// Both queries run during construction, so the grids are already filled when the form
        /// first appears, and nothing in this form reloads them later.
        /// </summary>
        public PayManage()
        {
            InitializeComponent();
            // This needs gridView2 to exist, so it must follow InitializeComponent. VisibleIndex 0
            // puts the check-mark column leftmost.
            this.selection = new Velvotec.Net.Selection.GridCheckMarksSelection(this.gridView2);
            this.selection.CheckMarkColumn.VisibleIndex = 0;
            // loadGridSet must run before addGridCol. Its caption loop and its Columns[0..8]
            // widths assume the nine designer columns with AutoID at index 0. Once the button
            // column is inserted at 0, every index shifts by one.
            loadGridSet();
            addGridCol();
            // Data is bound after column setup, and the columns pick up their values by FieldName,
            // so the column order does not depend on the query's select list.
            this.gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            // string.Format with "{0}" returns the query text unchanged, so the SQL sent is
            // exactly the ssql field.
            this.gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }

        /// <summary>
        /// The base call disposes child controls, while the components container covers the
        /// non-control parts, namely the bar managers and the images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Outer tab stacks panelControl1, its bar docks and a split container with the
        /// customer grid on the left (splitter at 500) and the quotation grid on the right. The
        /// Inner tab holds a second bar manager docked into panelControl2. Both bar managers read
        /// from imageCollection32, so each button's ImageIndex is a position in that list, for
        /// example 39 for the new-quotation buttons. gridView2 sets GroupCount to 1 with BillNo as
        /// its first sort column, and that is what groups it by BillNo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayManage));
            this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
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
            this.gridControl2 = new ElteRia.Win.FastGrid.GridControl();
            this.gridView2 = new ElteRia.Win.FastGrid.Views.Grid.GridView();
            this.gridColumn23 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn24 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn25 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.BillNo = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn27 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn28 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn29 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn30 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn31 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn32 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.barButtonItem1 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem5 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem2 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem6 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
            this.Outer = new ElteRia.Win.FastTab.FastTabPage();
            this.Inner = new ElteRia.Win.FastTab.FastTabPage();
            this.panelControl2 = new ElteRia.Win.FastEditors.PanelControl();
            this.barDockControl3 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl4 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl2 = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControl1 = new ElteRia.Win.FastBars.BarDockControl();
            this.barManager2 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar2 = new ElteRia.Win.FastBars.Bar();
            this.barButtonItem3 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem7 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem4 = new ElteRia.Win.FastBars.BarButtonItem();
            this.barButtonItem8 = new ElteRia.Win.FastBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            this.Outer.SuspendLayout();
            this.Inner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(904, 413);
            this.splitContainerControl1.SplitterPosition = 500;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 1);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(500, 412);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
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
            this.gridColumn9});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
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
            this.gridColumn2.FieldName = "ClientID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ClientName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Corporation";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "ClientTels";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "ClientFaxs";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "MobilePhone";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "ClientMail";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "Operator";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 1);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(399, 412);
            this.gridControl2.TabIndex = 11;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl2_MouseDoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.BillNo,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32});
            this.gridView2.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.FocusRectStyle = ElteRia.Win.FastGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.SortInfo.AddRange(new ElteRia.Win.FastGrid.Columns.GridColumnSortInfo[] {
            new ElteRia.Win.FastGrid.Columns.GridColumnSortInfo(this.BillNo, ElteRia.Dal.Core.ColumnSortOrder.Ascending)});
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "gridColumn1";
            this.gridColumn23.FieldName = "AutoID";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "gridColumn2";
            this.gridColumn24.FieldName = "PriceType";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "gridColumn3";
            this.gridColumn25.FieldName = "InDate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // 
            // BillNo
            // 
            this.BillNo.Caption = "gridColumn4";
            this.BillNo.FieldName = "BillNo";
            this.BillNo.Name = "BillNo";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "gridColumn5";
            this.gridColumn27.FieldName = "ClientName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "gridColumn6";
            this.gridColumn28.FieldName = "Data_01";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 4;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "gridColumn7";
            this.gridColumn29.FieldName = "Data_03";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 5;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "gridColumn8";
            this.gridColumn30.FieldName = "Data_04";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 6;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "gridColumn9";
            this.gridColumn31.FieldName = "Data_05";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 7;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "gridColumn10";
            this.gridColumn32.FieldName = "Operator";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 8;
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
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem5,
            this.barButtonItem6});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "新建报价";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "快速报价";
            this.barButtonItem5.Id = 2;
            this.barButtonItem5.ImageIndex = 2;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "删除历史";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 29;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "新增客户";
            this.barButtonItem6.Id = 3;
            this.barButtonItem6.ImageIndex = 14;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(1, 1);
            this.barDockControlTop.Size = new System.Drawing.Size(904, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(1, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(904, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(905, 48);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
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
            this.panelControl1.Size = new System.Drawing.Size(906, 462);
            this.panelControl1.TabIndex = 9;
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
            // fastTabControl1
            // 
            this.fastTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.Header.BackColor2 = System.Drawing.Color.CornflowerBlue;
            this.fastTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.White;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.fastTabControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.fastTabControl1.BorderStylePage = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.fastTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastTabControl1.HeaderAutoFill = ElteRia.Usl.Core.DefaultBoolean.True;
            this.fastTabControl1.HeaderLocation = ElteRia.Win.FastTab.TabHeaderLocation.Top;
            this.fastTabControl1.HeaderOrientation = ElteRia.Win.FastTab.TabOrientation.Horizontal;
            this.fastTabControl1.Location = new System.Drawing.Point(0, 0);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.PaintStyleName = "PropertyView";
            this.fastTabControl1.SelectedTabPage = this.Outer;
            this.fastTabControl1.Size = new System.Drawing.Size(944, 462);
            this.fastTabControl1.TabIndex = 15;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
            this.Outer,
            this.Inner});
            // 
            // Outer
            // 
            this.Outer.Controls.Add(this.panelControl1);
            this.Outer.Name = "Outer";
            this.Outer.Size = new System.Drawing.Size(906, 462);
            this.Outer.Text = "外销";
            // 
            // Inner
            // 
            this.Inner.Controls.Add(this.panelControl2);
            this.Inner.Name = "Inner";
            this.Inner.Size = new System.Drawing.Size(944, 441);
            this.Inner.Text = "内销";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.barDockControl3);
            this.panelControl2.Controls.Add(this.barDockControl4);
            this.panelControl2.Controls.Add(this.barDockControl2);
            this.panelControl2.Controls.Add(this.barDockControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(944, 441);
            this.panelControl2.TabIndex = 0;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(1, 48);
            this.barDockControl3.Size = new System.Drawing.Size(0, 392);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(943, 48);
            this.barDockControl4.Size = new System.Drawing.Size(0, 392);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(1, 440);
            this.barDockControl2.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(1, 1);
            this.barDockControl1.Size = new System.Drawing.Size(942, 47);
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
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem7,
            this.barButtonItem8});
            this.barManager2.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem8, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.Text = "Tools";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "新建报价";
            this.barButtonItem3.Id = 0;
            this.barButtonItem3.ImageIndex = 39;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "快速报价";
            this.barButtonItem7.Id = 2;
            this.barButtonItem7.ImageIndex = 2;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "删除历史";
            this.barButtonItem4.Id = 1;
            this.barButtonItem4.ImageIndex = 29;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "新增客户";
            this.barButtonItem8.Id = 3;
            this.barButtonItem8.ImageIndex = 14;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // PayManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 462);
            this.Controls.Add(this.fastTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PayManage";
            this.Text = "应付账款";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            this.Outer.ResumeLayout(false);
            this.Inner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
        }

        private void addGridCol()
        {
            // A single repository item is built here and assigned as the column editor, so every
            // row's button raises the same ButtonClick handler.
            RepositoryItemButtonEdit buttom = new RepositoryItemButtonEdit();
            // With the text editor disabled, the cell only responds to its button and cannot be
            // typed into.
            buttom.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.DisableTextEditor;
            // This uses the editor's first button, which the code expects the new repository item
            // to already contain.
            buttom.Buttons[0].Kind = ElteRia.Win.FastEditors.Controls.ButtonPredefines.Glyph;
            buttom.Buttons[0].Caption = "报价";
            buttom.Buttons[0].ToolTip = "报价";
            buttom.ButtonClick += new ElteRia.Win.FastEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit_ButtonClick);
            GridColumn gc = new GridColumn();
            // The AutoID column at index 0 is hidden, so this column becomes the first visible
            // one.
            gc.VisibleIndex = 0;
            gc.Caption = "操作";
            gc.Width = 50;
            gc.ColumnEdit = buttom;
            // This is inserted after loadGridSet, so the caption loop does not overwrite "操作" and
            // the width settings still address the data columns. One repository item serves the
            // button in every row.
            this.gridView1.Columns.Insert(0, gc);

        }
        /// <summary>
        /// The wait dialog is opened before the message box and closed after it, so it stays on
        /// screen until the message box is dismissed, because MessageBox.Show blocks until then.
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(Object sender, ElteRia.Win.FastEditors.Controls.ButtonPressedEventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // This reads the customer's AutoID from the focused row of gridView1, the same key the
            // double-click handler passes to BeginPrice.
            string autoid = this.gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            wait.Close();
        }

        /// <summary>
        /// 列表特性设置
        /// </summary>
        private void loadGridSet()
        {
            //第一表列表设置项

            this.gridView1.IndicatorWidth = 38;//设置显示所在行显示列的宽度
            // Fixed is a property of the column object rather than of the index, so it stays on
            // the AutoID column after addGridCol inserts the button column ahead of it. The button
            // column is not fixed.
            this.gridView1.Columns[0].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Left;//固定指定的列.

            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;//呈现的外观指定的焦点单元格，当单元格被选中，在GridView中可以看到一个矩形被绘制在单元的中心 默认true
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;//选择在指定的样式
            this.gridView1.OptionsSelection.InvertSelection = false;//是否翻转也改变了所选单元格的前景和背景颜色
            this.gridView1.OptionsSelection.MultiSelect = false;//单击切换多选模式设置为false。默认为true
            this.gridView1.OptionsSelection.MultiSelect = true;//单击切换多选模式设置。默认为true
            // Together with MultiSelect true, clicks select whole rows, and more than one row can
            // be selected at a time.
            this.gridView1.OptionsSelection.MultiSelectMode = ElteRia.Win.FastGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gridView1.OptionsView.RowAutoHeight = true;//RowAutoHeight属性设置为真，决定每行的高度通过它的内容。除非你想数据溢出进入相邻列，这是一个有用的属性

            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // The loop below sets every column's filter to Contains, so typing "tech" in a filter
            // cell keeps any row whose value holds that text anywhere.
            this.gridView1.OptionsView.ShowAutoFilterRow = true;//在表头显示筛选栏

            // A hidden column is still in Columns, so the handlers can still read AutoID by field
            // name.
            this.gridView1.Columns[0].Visible = false;//禁止此列被访问
            this.gridView1.BestFitColumns();//自动根据列内容进行格子大小的变动
            // These stop the hidden key column from being filtered, even through the filter row.
            this.gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;

            String columnCaption = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            // A leading '|' makes entry 0 empty, so the hidden AutoID column gets a blank caption.
            // Eight names between nine bars split into 10 entries, which is enough for the 9
            // columns present here. A tenth column at this point would take the trailing empty
            // entry, and an eleventh would throw IndexOutOfRangeException.
            string[] columnCaptionArr = columnCaption.Split('|');
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].Caption = columnCaptionArr[i];
                // Every column present now becomes read-only. The button column is added later by
                // addGridCol, so it does not get this setting.
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = ElteRia.Win.FastGrid.Columns.AutoFilterCondition.Contains;//查询条件
            }
            // BestFitColumns has already run, so these fixed widths replace the fitted ones.
            // Because ColumnAutoWidth is false, they are kept as set and the grid scrolls
            // horizontally instead of squeezing columns.
            this.gridView1.Columns[2].Width = 180;
            this.gridView1.Columns[3].Width = 180;
            // In designer order, indexes 2 and 3 are ClientName and Corporation at 180, and
            // indexes 4 through 8 run from ClientTels to Operator at 100. Index 1, ClientID, keeps
            // its fitted width.
            this.gridView1.Columns[4].Width = 100;
            this.gridView1.Columns[5].Width = 100;
            this.gridView1.Columns[6].Width = 100;
            this.gridView1.Columns[7].Width = 100;
            this.gridView1.Columns[8].Width = 100;


            //第二列表列表设置项

            this.gridView2.IndicatorWidth = 38;//设置显示所在行显示列的宽度
            this.gridView2.Columns[0].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Left;//固定指定的列.

            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;//呈现的外观指定的焦点单元格，当单元格被选中，在GridView中可以看到一个矩形被绘制在单元的中心 默认true
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;//选择在指定的样式
            this.gridView2.OptionsSelection.InvertSelection = false;//是否翻转也改变了所选单元格的前景和背景颜色
            // Unlike gridView1, this grid allows only one selected row at a time.
            this.gridView2.OptionsSelection.MultiSelect = false;//单击切换多选模式设置为false。默认为true

            this.gridView2.OptionsView.RowAutoHeight = true;//RowAutoHeight属性设置为真，决定每行的高度通过它的内容。除非你想数据溢出进入相邻列，这是一个有用的属性

            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;//在表头显示筛选栏

            // AutoID here holds the Belong value from View_PriceList, and the double-click handler
            // reads it by field name even though the column is hidden.
            this.gridView2.Columns[0].Visible = false;//禁止此列被访问
            this.gridView2.BestFitColumns();//自动根据列内容进行格子大小的变动
            this.gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;

            columnCaption = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            // Nine names between ten bars give 11 entries, so gridView2 can hold at most 11
            // columns here before the index throws. In designer order they map to AutoID (blank),
            // PriceType, InDate, BillNo, ClientName, Data_01, Data_03, Data_04, Data_05 and
            // Operator.
            columnCaptionArr = columnCaption.Split('|');
            for (int i = 0; i < this.gridView2.Columns.Count; i++)
            {
                this.gridView2.Columns[i].Caption = columnCaptionArr[i];
                this.gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView2.Columns[i].OptionsFilter.AutoFilterCondition = ElteRia.Win.FastGrid.Columns.AutoFilterCondition.Contains;//查询条件
            }

            // In designer order, index 3 is the hidden BillNo column, so its 180 width does not
            // show, while ClientName at index 4 gets 100, Data_01 to Data_05 fill 5 to 8, and
            // Operator at 9 gets 60.
            this.gridView2.Columns[2].Width = 180;
            this.gridView2.Columns[3].Width = 180;
            this.gridView2.Columns[4].Width = 100;
            this.gridView2.Columns[5].Width = 100;
            this.gridView2.Columns[6].Width = 100;
            this.gridView2.Columns[7].Width = 100;
            this.gridView2.Columns[8].Width = 100;
            this.gridView2.Columns[9].Width = 60;
            // This undoes the loop's AllowEdit = false only for the column at index 0, which in
            // designer order is the hidden AutoID column.
            this.gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            // gridView2 is grouped by the hidden BillNo column (GroupCount 1, sorted ascending),
            // so rows sharing a quotation number sit under one group. This keeps those groups open
            // after each load.
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;//展开所有分组
        }


        private void gridControl1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GridHitInfo hitInfo = this.gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Both checks together mean double-clicks on headers, the filter row or empty space do
            // nothing. The row used is the focused one, which the first click of the pair has
            // already focused.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow && this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID") != null)
            {
                // The cell value is passed as text, so an AutoID of 17 reaches BeginPrice as "17".
                string autoid = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
                // ShowDialog blocks this form until the new quotation window closes. Any exception
                // from the lookup or from BeginPrice is not caught here.
                new BeginPrice(autoid).ShowDialog();
            }
        }

        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The wait dialog is shown for every double-click, even outside rows, and is closed at
            // the end in all cases. The empty catch makes sure a failed lookup or a failed
            // PrintPrice does not skip the Close.
            WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            GridHitInfo hitInfo = this.gridView2.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Unlike the customer grid, there is no null test here. A row whose AutoID is null
            // throws at ToString, the empty catch takes it, and no print window opens.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                try
                {
                    // With Belong 42, the string "42" is passed to PrintPrice, not a key of a
                    // View_PriceList row.
                    string autoid = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "AutoID").ToString();
                    // Show is non-modal, so the wait dialog closes as soon as the print form is
                    // displayed, not when it is closed.
                    new PrintPrice(autoid).Show();
                }
                catch { }
            }
            wait.Close();
        }

        /// <summary>
        /// This exposes the check-mark selection attached to the quotation grid, gridView2.
        /// </summary>
        internal Velvotec.Net.Selection.GridCheckMarksSelection Selection
        {
            // This returns the single instance made in the constructor. The field is not
            // reassigned anywhere else in the class.
            get { return this.selection; }
        }
    }
}
