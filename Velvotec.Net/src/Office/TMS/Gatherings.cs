/*
 * Shows two lists side by side on the 外销 tab: customers whose ClientType is 'Clients' on the left,
 * and 'QF-' price quotes grouped by BillNo on the right. The constructor builds the designer
 * controls, attaches a check-mark selection to the quote grid, sets captions and layout by column
 * index, adds a button column to the customer grid, and then binds one query result to each grid.
 * Double-clicking a customer opens BeginPrice modally with that customer's AutoID. Double-clicking
 * a quote opens PrintPrice with the quote's Belong value. The button column only shows a message.
 */
using ElteRia.Usl.Core;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastTab;
using System;
using System.Windows.Forms;
using Velvotec.Net.Selection;
using PelreRen.Net.Data;
using ElteRia.Win.FastNavBar;
using ElteRia.Dal.Core;
namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 应收账款
    /// </summary>
    public class Gatherings : FastForm
    {
        #region 初始化组件参数
        /// <summary>
        /// Order matters: loadGridSet captions the designer columns by index, so it must run before
        /// addGridCol inserts the button column at index 0, or every caption would shift one place.
        /// </summary>
        public Gatherings()
        {
            // Must run first, because the selection, loadGridSet and addGridCol all use gridView1,
            // gridView2 and their designer columns, which this call creates.
            InitializeComponent();
            // The check-mark selection is bound to gridView2, the quote grid, and not to the
            // customer grid. Putting its column at visible index 0 places the check boxes ahead of
            // every other visible column.
            selection = new GridCheckMarksSelection(gridView2);
            selection.CheckMarkColumn.VisibleIndex = 0;
            //加载列表设置
            loadGridSet();
            addGridCol();
            // Grid columns bind by FieldName, so query columns with no grid column (ClientArea,
            // and in ssql Data_02, ClientID, MarkID) are loaded but not shown.
            gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            // string.Format with "{0}" returns the query text unchanged. Each query fills its own
            // DataSet, and only that set's first table is bound.
            gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }

        /// <summary>
        /// Builds an unbound column with no FieldName, so it carries no data and holds only a glyph
        /// button captioned 报价.
        /// </summary>
        void addGridCol()
        {
            // One repository item serves every cell of the column, so this single ButtonClick
            // subscription handles the button on any row.
            RepositoryItemButtonEdit Print = new RepositoryItemButtonEdit();
            // With the text editor disabled, the cell cannot be typed into; only its button
            // reacts.
            Print.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Buttons[0] is the default button the repository item starts with; the code restyles
            // it rather than adding a new button.
            Print.Buttons[0].Kind = ButtonPredefines.Glyph;
            Print.Buttons[0].Caption = "报价";
            Print.Buttons[0].ToolTip = "报价";
            Print.ButtonClick += repositoryItemButtonEdit_ButtonClick;

            GridColumn colPrint = new GridColumn();
            // VisibleIndex 0 puts the button column leftmost among the visible columns. The
            // designer AutoID column at the same position is hidden by loadGridSet.
            colPrint.VisibleIndex = 0;
            colPrint.Caption = "操作";
            colPrint.Width = 50;
            colPrint.ColumnEdit = Print;

            // After this insert, index-based access into gridView1.Columns is off by one compared
            // with loadGridSet.
            gridView1.Columns.Insert(0, colPrint);
        }
        #region 打印
        /// <summary>
        /// frmWait is closed only after the message box is dismissed. The row value is read from
        /// the focused row, not from the event arguments.
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ElteRia.Win.FastEditors.Controls.ButtonPressedEventArgs e)
        {
            //打开等待动画
            WaitDialogForm frmWait = new WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));
            string autoid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            frmWait.Close();
        }
        #endregion
        #endregion

        #region 初始化网格信息
        /// <summary>
        /// 加载方式
        /// </summary>
        void loadGridSet()
        {

            //网格格式设置
            gridView1.IndicatorWidth = 38;
            // Column 0 here is still the designer AutoID column. It is fixed to the left and then
            // hidden further down, and its filter options are switched off.
            gridView1.Columns[0].Fixed = FixedStyle.Left;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView1.OptionsSelection.InvertSelection = false;
            gridView1.OptionsSelection.MultiSelect = false;
            // This later assignment wins over the one just above, so gridView1 allows
            // multi-select. RowSelect makes each selection cover whole rows.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            gridView1.OptionsView.RowAutoHeight = true;
            // With auto width off, the fixed widths set below take effect, and the grid scrolls
            // sideways instead of squeezing its columns.
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.Columns[0].Visible = false;
            // Runs before captions are set and before any DataSource is bound, so it fits only the
            // placeholder captions. The explicit widths below then override columns 2 to 8.
            gridView1.BestFitColumns();
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            //字段赋意义
            string str = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            string[] arr;
            // Split keeps empty entries, so the leading and trailing '|' give an empty string at
            // each end: "|a|b|" becomes "", "a", "b", "".
            arr = str.Split('|');
            // The loop is bounded by the column count, not by arr.Length, so the caption string
            // must have at least one more part than there are columns.
            for (int j = 0; j < gridView1.Columns.Count; j++)
            {
                // The caption string starts with '|', so arr[0] is empty and lands on the hidden
                // AutoID column. Nine columns take arr[0..8] from ten parts; more than ten columns
                // would throw.
                gridView1.Columns[j].Caption = arr[j];
                gridView1.Columns[j].OptionsColumn.AllowEdit = false;
                // Contains makes the auto-filter row match substrings: typing 张 keeps every row
                // whose cell text contains 张.
                gridView1.Columns[j].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Width is set by index: 2 is ClientName (客户名称) and 3 is Corporation (联系人). Column 1
            // (ClientID) keeps its best-fit width.
            gridView1.Columns[2].Width = 180;
            gridView1.Columns[3].Width = 180;
            gridView1.Columns[4].Width = 100;
            gridView1.Columns[5].Width = 100;
            gridView1.Columns[6].Width = 100;
            gridView1.Columns[7].Width = 100;
            gridView1.Columns[8].Width = 100;
            //网格格式设置
            gridView2.IndicatorWidth = 38;
            // Same setup as gridView1, except that MultiSelect stays false here.
            gridView2.Columns[0].Fixed = FixedStyle.Left;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView2.OptionsSelection.InvertSelection = false;
            // Row picking in gridView2 goes through the check-mark column, not through multi-row
            // selection.
            gridView2.OptionsSelection.MultiSelect = false;
            gridView2.OptionsView.RowAutoHeight = true;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.Columns[0].Visible = false;
            gridView2.BestFitColumns();
            gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            //字段赋意义
            string fstr = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            string[] farr;
            // Caption mapping by index: 5 is Data_01 (运费), 6 is Data_03 (货柜体积), 7 is Data_04 (汇率),
            // 8 is Data_05 (利润), and 9 is Operator (业务员).
            farr = fstr.Split('|');
            for (int j = 0; j < gridView2.Columns.Count; j++)
            {
                // Ten designer columns take farr[0..9] of eleven parts. Column 3 (BillNo) gets
                // 报价编号 even though it is the group column.
                gridView2.Columns[j].Caption = farr[j];
                gridView2.Columns[j].OptionsColumn.AllowEdit = false;
                gridView2.Columns[j].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Column 2 is InDate. Column 3 is BillNo, which is shown as group rows rather than as
            // a cell column, and column 9 (Operator) gets the narrow 60.
            gridView2.Columns[2].Width = 180;
            gridView2.Columns[3].Width = 180;
            gridView2.Columns[4].Width = 100;
            gridView2.Columns[5].Width = 100;
            gridView2.Columns[6].Width = 100;
            gridView2.Columns[7].Width = 100;
            gridView2.Columns[8].Width = 100;
            gridView2.Columns[9].Width = 60;
            // Must come after the loop, which sets AllowEdit false on every column, including
            // column 0.
            gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            // gridView2 groups by BillNo, so quotes with the same number are listed together and
            // start expanded.
            gridView2.OptionsBehavior.AutoExpandAllGroups = true;
        }
        #endregion

        #region 刷新数据
        /// <summary>
        /// Only rows whose ClientType is 'Clients' are listed. AutoID is read back by field name on
        /// double-click even though its column is hidden.
        /// </summary>
        string sql = @"select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator 
                        FROM WT_CRM_Client where ClientType = 'Clients' order by AutoID asc";

        /// <summary>
        /// Builds a display name as Name(tel/mobile), so ClientName 'A', ClientTels '1' and
        /// MobilePhone '2' give 'A(1/2)'.
        /// </summary>
        string sole = @"select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl
                        ,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,PackCj,Chinese from View_Products";

        /// <summary>
        /// Belong is aliased to AutoID, so a double-click on gridView2 passes Belong to PrintPrice.
        /// MarkID 'inner' shows as 内销; any other value shows as 外销. BillNo joins TypeID and BillID,
        /// so a BillID of 0001 would show as QF-0001.
        /// </summary>
        string ssql = @"select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID
                        FROM View_PriceList where TypeID = 'QF-'";
        #endregion

        #region 选择项操作
        /// <summary>
        /// Assigned once in the constructor. The internal property below gives read-only access to
        /// the same instance.
        /// </summary>
        GridCheckMarksSelection selection;
        internal GridCheckMarksSelection Selection { get { return selection; } }
        #endregion

        #region 网格双击
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the mouse coordinates from e, which are relative to gridControl1.
            ElteRia.Win.FastGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // CalcHitInfo checks that the double-click was on a row. The id is still taken from
            // the focused row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID") != null)
            {
                string ids = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
                // A new BeginPrice is created for each qualifying double-click. It receives the
                // AutoID text, so an AutoID of 15 is passed as "15".
                BeginPrice ddak = new BeginPrice(ids);
                // Modal: the customer list is not reloaded after the quote window closes.
                ddak.ShowDialog();
            }
        }

        /// <summary>
        /// The wait dialog opens before the hit test, so it appears for every double-click and is
        /// always closed at the end.
        /// </summary>
        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //打开等待动画
            WaitDialogForm frmWait = new WaitDialogForm("请等待......", "数据正在加载中：", new System.Drawing.Size(200, 50));
            // The hit test uses the mouse coordinates from e, which are relative to gridControl2.
            // Clicks outside a row skip straight to closing frmWait.
            ElteRia.Win.FastGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView2.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                // A null AutoID cell would make ToString throw. The empty catch swallows any
                // failure here so frmWait.Close is still reached.
                try
                {
                    string ids = gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "AutoID").ToString();
                    // ids holds the Belong value, because ssql aliases Belong to AutoID.
                    PrintPrice xs = new PrintPrice(ids);
                    // Non-modal, so several printable views can be open at once.
                    xs.Show();
                }
                catch (Exception) { }
            }
            frmWait.Close();
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Holds barManager1, barManager2 and imageCollection32, which are constructed with this
        /// container, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        /// <summary>
        /// The only designer column with a meaningful member name. It is never made Visible or
        /// given a VisibleIndex, and it is referenced by gridView2's SortInfo.
        /// </summary>
        private GridColumn BillNo;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        /// <summary>
        /// barManager1 places bar1 on panelControl1 on the Outer page. barManager2 places bar2 on
        /// panelControl2 on the Inner page. Both read their icons from imageCollection32.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// Button ImageIndex values index into this collection: 39 is New.png, 2 is 3203.png, 29 is
        /// Delete.png and 14 is about-me.png.
        /// </summary>
        private ImageCollection imageCollection32;
        private FastTabControl fastTabControl1;
        private FastTabPage Outer;
        private PanelControl panelControl1;
        private FastTabPage Inner;
        private PanelControl panelControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl1;
        private BarManager barManager2;
        private Bar bar2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;

        /// <summary>
        /// components is released only when disposing is true and it exists, while base.Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gridView2 has GroupCount 1 with BillNo as its only sort column, which makes BillNo the
        /// group column. Both grids sit on the Outer (外销) page; the Inner page holds only its
        /// toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gatherings));
            splitContainerControl1 = new SplitContainerControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            gridColumn23 = new GridColumn();
            gridColumn24 = new GridColumn();
            gridColumn25 = new GridColumn();
            BillNo = new GridColumn();
            gridColumn27 = new GridColumn();
            gridColumn28 = new GridColumn();
            gridColumn29 = new GridColumn();
            gridColumn30 = new GridColumn();
            gridColumn31 = new GridColumn();
            gridColumn32 = new GridColumn();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItem1 = new BarButtonItem();
            barButtonItem5 = new BarButtonItem();
            barButtonItem2 = new BarButtonItem();
            barButtonItem6 = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            panelControl1 = new PanelControl();
            imageCollection32 = new ImageCollection(components);
            fastTabControl1 = new FastTabControl();
            Outer = new FastTabPage();
            Inner = new FastTabPage();
            panelControl2 = new PanelControl();
            barDockControl3 = new BarDockControl();
            barDockControl4 = new BarDockControl();
            barDockControl2 = new BarDockControl();
            barDockControl1 = new BarDockControl();
            barManager2 = new BarManager(components);
            bar2 = new Bar();
            barButtonItem3 = new BarButtonItem();
            barButtonItem7 = new BarButtonItem();
            barButtonItem4 = new BarButtonItem();
            barButtonItem8 = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fastTabControl1).BeginInit();
            fastTabControl1.SuspendLayout();
            Outer.SuspendLayout();
            Inner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager2).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(1, 48);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            splitContainerControl1.Panel1.Padding = new Padding(0, 1, 0, 0);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(gridControl2);
            splitContainerControl1.Panel2.Padding = new Padding(0, 1, 0, 0);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(904, 413);
            splitContainerControl1.SplitterPosition = 500;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 1);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(500, 412);
            gridControl1.TabIndex = 11;
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            gridControl1.MouseDoubleClick += new MouseEventHandler(gridControl1_MouseDoubleClick);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn5,
                gridColumn6,
                gridColumn7,
                gridColumn8,
                gridColumn9});
            gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            gridView1.FixedLineWidth = 1;
            gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "gridColumn1";
            gridColumn1.FieldName = "AutoID";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn2";
            gridColumn2.FieldName = "ClientID";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "gridColumn3";
            gridColumn3.FieldName = "ClientName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "gridColumn4";
            gridColumn4.FieldName = "Corporation";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "gridColumn5";
            gridColumn5.FieldName = "ClientTels";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "gridColumn6";
            gridColumn6.FieldName = "ClientFaxs";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "gridColumn7";
            gridColumn7.FieldName = "MobilePhone";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "gridColumn8";
            gridColumn8.FieldName = "ClientMail";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "gridColumn9";
            gridColumn9.FieldName = "Operator";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 8;
            // 
            // gridControl2
            // 
            gridControl2.Dock = DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(0, 1);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(399, 412);
            gridControl2.TabIndex = 11;
            gridControl2.UseEmbeddedNavigator = true;
            gridControl2.ViewCollection.AddRange(new BaseView[] { gridView2 });
            gridControl2.MouseDoubleClick += new MouseEventHandler(gridControl2_MouseDoubleClick);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new GridColumn[] {
                gridColumn23,
                gridColumn24,
                gridColumn25,
                BillNo,
                gridColumn27,
                gridColumn28,
                gridColumn29,
                gridColumn30,
                gridColumn31,
                gridColumn32});
            gridView2.CustomizationFormBounds = new System.Drawing.Rectangle(627, 332, 216, 187);
            gridView2.FixedLineWidth = 1;
            gridView2.FocusRectStyle = DrawFocusRectStyle.None;
            gridView2.GridControl = gridControl2;
            gridView2.GroupCount = 1;
            gridView2.Name = "gridView2";
            gridView2.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(BillNo, ColumnSortOrder.Ascending)});
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "gridColumn1";
            gridColumn23.FieldName = "AutoID";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 0;
            // 
            // gridColumn24
            // 
            gridColumn24.Caption = "gridColumn2";
            gridColumn24.FieldName = "PriceType";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 1;
            // 
            // gridColumn25
            // 
            gridColumn25.Caption = "gridColumn3";
            gridColumn25.FieldName = "InDate";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 2;
            // 
            // BillNo
            // 
            BillNo.Caption = "gridColumn4";
            BillNo.FieldName = "BillNo";
            BillNo.Name = "BillNo";
            // 
            // gridColumn27
            // 
            gridColumn27.Caption = "gridColumn5";
            gridColumn27.FieldName = "ClientName";
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 3;
            // 
            // gridColumn28
            // 
            gridColumn28.Caption = "gridColumn6";
            gridColumn28.FieldName = "Data_01";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 4;
            // 
            // gridColumn29
            // 
            gridColumn29.Caption = "gridColumn7";
            gridColumn29.FieldName = "Data_03";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 5;
            // 
            // gridColumn30
            // 
            gridColumn30.Caption = "gridColumn8";
            gridColumn30.FieldName = "Data_04";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 6;
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "gridColumn9";
            gridColumn31.FieldName = "Data_05";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 7;
            // 
            // gridColumn32
            // 
            gridColumn32.Caption = "gridColumn10";
            gridColumn32.FieldName = "Operator";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 8;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = panelControl1;
            barManager1.Images = imageCollection32;
            barManager1.Items.AddRange(new BarItem[] {
                barButtonItem1,
                barButtonItem2,
                barButtonItem5,
                barButtonItem6});
            barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem1, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem5, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem2, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem6, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
            bar1.Text = "Tools";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "新建报价";
            barButtonItem1.Id = 0;
            barButtonItem1.ImageIndex = 39;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "快速报价";
            barButtonItem5.Id = 2;
            barButtonItem5.ImageIndex = 2;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "删除历史";
            barButtonItem2.Id = 1;
            barButtonItem2.ImageIndex = 29;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "新增客户";
            barButtonItem6.Id = 3;
            barButtonItem6.ImageIndex = 14;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(1, 1);
            barDockControlTop.Size = new System.Drawing.Size(904, 47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(1, 461);
            barDockControlBottom.Size = new System.Drawing.Size(904, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(1, 48);
            barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(905, 48);
            barDockControlRight.Size = new System.Drawing.Size(0, 413);
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(splitContainerControl1);
            panelControl1.Controls.Add(barDockControlLeft);
            panelControl1.Controls.Add(barDockControlRight);
            panelControl1.Controls.Add(barDockControlBottom);
            panelControl1.Controls.Add(barDockControlTop);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(1);
            panelControl1.Size = new System.Drawing.Size(906, 462);
            panelControl1.TabIndex = 9;
            // 
            // imageCollection32
            // 
            imageCollection32.ImageSize = new System.Drawing.Size(32, 32);
            imageCollection32.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection32.ImageStream");
            imageCollection32.Images.SetKeyName(0, "3201.png");
            imageCollection32.Images.SetKeyName(1, "3202.png");
            imageCollection32.Images.SetKeyName(2, "3203.png");
            imageCollection32.Images.SetKeyName(3, "3204.png");
            imageCollection32.Images.SetKeyName(4, "3205.png");
            imageCollection32.Images.SetKeyName(5, "3206.png");
            imageCollection32.Images.SetKeyName(6, "3207.png");
            imageCollection32.Images.SetKeyName(7, "3208.png");
            imageCollection32.Images.SetKeyName(8, "3209.png");
            imageCollection32.Images.SetKeyName(9, "3210.png");
            imageCollection32.Images.SetKeyName(10, "3211.png");
            imageCollection32.Images.SetKeyName(11, "3296.png");
            imageCollection32.Images.SetKeyName(12, "3297.png");
            imageCollection32.Images.SetKeyName(13, "3298.png");
            imageCollection32.Images.SetKeyName(14, "about-me.png");
            imageCollection32.Images.SetKeyName(15, "app_Class.png");
            imageCollection32.Images.SetKeyName(16, "BO_Organizations_Large.png");
            imageCollection32.Images.SetKeyName(17, "BO_Persons_Large.png");
            imageCollection32.Images.SetKeyName(18, "BO_Reports_Large.png");
            imageCollection32.Images.SetKeyName(19, "BO_Tasks_Large.png");
            imageCollection32.Images.SetKeyName(20, "BO_Users_Large.png");
            imageCollection32.Images.SetKeyName(21, "ButtonBack.png");
            imageCollection32.Images.SetKeyName(22, "ButtonForward.png");
            imageCollection32.Images.SetKeyName(23, "ButtonHome.png");
            imageCollection32.Images.SetKeyName(24, "ButtonSave.png");
            imageCollection32.Images.SetKeyName(25, "ButtonSearch.png");
            imageCollection32.Images.SetKeyName(26, "cancel.png");
            imageCollection32.Images.SetKeyName(27, "Close.png");
            imageCollection32.Images.SetKeyName(28, "contace me.png");
            imageCollection32.Images.SetKeyName(29, "Delete.png");
            imageCollection32.Images.SetKeyName(30, "download.png");
            imageCollection32.Images.SetKeyName(31, "for-Work.png");
            imageCollection32.Images.SetKeyName(32, "freelance.png");
            imageCollection32.Images.SetKeyName(33, "Full-Time-.png");
            imageCollection32.Images.SetKeyName(34, "Help.png");
            imageCollection32.Images.SetKeyName(35, "hire me.png");
            imageCollection32.Images.SetKeyName(36, "keys-32x32.png");
            imageCollection32.Images.SetKeyName(37, "My blog.png");
            imageCollection32.Images.SetKeyName(38, "my_work.png");
            imageCollection32.Images.SetKeyName(39, "New.png");
            imageCollection32.Images.SetKeyName(40, "Open.png");
            imageCollection32.Images.SetKeyName(41, "Print.png");
            imageCollection32.Images.SetKeyName(42, "Save.png");
            imageCollection32.Images.SetKeyName(43, "Service.png");
            imageCollection32.Images.SetKeyName(44, "Share.png");
            imageCollection32.Images.SetKeyName(45, "5149.png");
            imageCollection32.Images.SetKeyName(46, "ButtonRefresh.png");
            // 
            // fastTabControl1
            // 
            fastTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            fastTabControl1.AppearancePage.Header.BackColor2 = System.Drawing.Color.CornflowerBlue;
            fastTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            fastTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            fastTabControl1.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            fastTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            fastTabControl1.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.White;
            fastTabControl1.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(255, 128, 0);
            fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            fastTabControl1.BorderStyle = BorderStyles.NoBorder;
            fastTabControl1.BorderStylePage = BorderStyles.NoBorder;
            fastTabControl1.Dock = DockStyle.Fill;
            fastTabControl1.HeaderAutoFill = DefaultBoolean.True;
            fastTabControl1.HeaderLocation = TabHeaderLocation.Top;
            fastTabControl1.HeaderOrientation = TabOrientation.Horizontal;
            fastTabControl1.Location = new System.Drawing.Point(0, 0);
            fastTabControl1.Name = "fastTabControl1";
            fastTabControl1.PaintStyleName = "PropertyView";
            fastTabControl1.SelectedTabPage = Outer;
            fastTabControl1.Size = new System.Drawing.Size(944, 462);
            fastTabControl1.TabIndex = 15;
            fastTabControl1.TabPages.AddRange(new FastTabPage[] {
                Outer,
                Inner});
            // 
            // Outer
            // 
            Outer.Controls.Add(panelControl1);
            Outer.Name = "Outer";
            Outer.Size = new System.Drawing.Size(906, 462);
            Outer.Text = "外销";
            // 
            // Inner
            // 
            Inner.Controls.Add(panelControl2);
            Inner.Name = "Inner";
            Inner.Size = new System.Drawing.Size(944, 441);
            Inner.Text = "内销";
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = BorderStyles.NoBorder;
            panelControl2.Controls.Add(barDockControl3);
            panelControl2.Controls.Add(barDockControl4);
            panelControl2.Controls.Add(barDockControl2);
            panelControl2.Controls.Add(barDockControl1);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Padding = new Padding(1);
            panelControl2.Size = new System.Drawing.Size(944, 441);
            panelControl2.TabIndex = 0;
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(1, 48);
            barDockControl3.Size = new System.Drawing.Size(0, 392);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(943, 48);
            barDockControl4.Size = new System.Drawing.Size(0, 392);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(1, 440);
            barDockControl2.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(1, 1);
            barDockControl1.Size = new System.Drawing.Size(942, 47);
            // 
            // barManager2
            // 
            barManager2.Bars.AddRange(new Bar[] { bar2 });
            barManager2.DockControls.Add(barDockControl1);
            barManager2.DockControls.Add(barDockControl2);
            barManager2.DockControls.Add(barDockControl3);
            barManager2.DockControls.Add(barDockControl4);
            barManager2.Form = panelControl2;
            barManager2.Images = imageCollection32;
            barManager2.Items.AddRange(new BarItem[] {
                barButtonItem3,
                barButtonItem4,
                barButtonItem7,
                barButtonItem8});
            barManager2.MaxItemId = 4;
            // 
            // bar2
            // 
            bar2.BarName = "Tools";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem3, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem7, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem4, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem8, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
            bar2.Text = "Tools";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "新建报价";
            barButtonItem3.Id = 0;
            barButtonItem3.ImageIndex = 39;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem7
            // 
            barButtonItem7.Caption = "快速报价";
            barButtonItem7.Id = 2;
            barButtonItem7.ImageIndex = 2;
            barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "删除历史";
            barButtonItem4.Id = 1;
            barButtonItem4.ImageIndex = 29;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = "新增客户";
            barButtonItem8.Id = 3;
            barButtonItem8.ImageIndex = 14;
            barButtonItem8.Name = "barButtonItem8";
            // 
            // Gatherings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(944, 462);
            Controls.Add(fastTabControl1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Gatherings";
            Text = "应收账款";
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageCollection32).EndInit();
            ((System.ComponentModel.ISupportInitialize)fastTabControl1).EndInit();
            fastTabControl1.ResumeLayout(false);
            Outer.ResumeLayout(false);
            Inner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManager2).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
