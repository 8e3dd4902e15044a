/*
 * Builds a two-tab quoting window whose grids are filled by SQL strings run through
 * ConfigDatabase.fillDataSet and whose columns are shaped by position. The constructor binds both
 * customer trees, attaches the check-mark selection to the quotation grid, runs loadGridSet and
 * then addGridCol, and finally loads each grid from its base query. After that, focusing a
 * customer in treeList1 requeries the first grid for that ClientID. Double-clicking a customer row
 * opens BeginPrice modally with its AutoID, and double-clicking a quotation row opens PrintPrice
 * with the Belong value aliased as AutoID. The row button in the first grid only shows a notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastTab;
using ElteRia.Win.FastNavBar;
using ElteRia.Win.FastTreeList;
using ElteRia.Usl.Core;
using ElteRia.Dal.Core;
using PelreRen.Net.Data;
using Velvotec.Net.Selection;
using System.Web;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// Quotation screen with two tabs. Each tab has a customer tree beside a grid; the first tab
    /// lists customer contacts and the second lists quotations with type 'QF-'.
    /// </summary>
    public class SalesQuote : FastForm
    {       internal GridCheckMarksSelection Selection
        {
            // Returns the selection object the constructor attaches to gridView2, the quotation
            // grid; nothing in this class replaces it afterwards.
            get { return this.selection; }
        }
        /// <summary>
        /// Base query for the customer grid. It ends in a WHERE clause so that
        /// treeList1_AfterFocusNode can append "and ClientID=..." to it.
        /// </summary>
        private string sql = "select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator FROM WT_CRM_Client where ClientType = 'Clients'";
        private string sole = "select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,PackCj,Chinese from View_Products";
        /// <summary>
        /// Belong is exposed as AutoID, so a double-click passes Belong to PrintPrice. BillNo joins
        /// prefix and id, e.g. 'QF-' + '0012' gives 'QF-0012'. Because of the filter, every number
        /// here starts with 'QF-'.
        /// </summary>
        private string ssql = "select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID FROM View_PriceList where TypeID = 'QF-'";
        private GridCheckMarksSelection selection;

        private IContainer components;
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
        /// <summary>
        /// Toolbar manager for the first tab. Its Form is panelControl1, so its bar docks inside
        /// that tab rather than on the window; barManager2 does the same for panelControl2, and
        /// both draw icons from imageCollection32.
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
        /// 32-pixel icons shared by both toolbars. Each button's ImageIndex is a position in this
        /// collection, so reordering its images changes the icons on both bars.
        /// </summary>
        private ImageCollection imageCollection32;
        private FastTabControl fastTabControl1;
        private FastTabPage IsWait;
        private PanelControl panelControl1;
        private FastTabPage IsPass;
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
        private SplitContainerControl splitContainerControl2;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        /// <summary>
        /// The only designer column named after its field. gridView2's SortInfo points at it and
        /// GroupCount is 1, so quotation rows are grouped by bill number in ascending order.
        /// </summary>
        private GridColumn BillNo;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private FastTabControl fastTabControl2;
        private FastTabPage fastTabPage1;
        /// <summary>
        /// Customer tree on the first tab; each focus change reruns the contact query for the
        /// focused node's ClientID.
        /// </summary>
        private TreeList treeList1;
        private FastTabPage fastTabPage2;
        private FastTabControl fastTabControl3;
        private FastTabPage fastTabPage3;
        private TreeList treeList2;
        private FastTabPage fastTabPage4;
        /// <summary>
        /// 16-pixel images used as SelectImageList by both customer trees.
        /// </summary>
        private ImageCollection imageCollection16;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;

        /// <summary>
        /// Everything loads synchronously here, so the window opens only after two tree queries and
        /// two grid queries have returned. Both grids start unfiltered, and gridControl1 shows
        /// every 'Clients' row until a tree node is focused.
        /// </summary>
        public SalesQuote()
        {
            InitializeComponent();
            // Both trees list the same customers. Column 0 (AutoID) is the node key, and only
            // column 2 stays visible.
            treeList1.DataSource = ConfigDatabase.fillDataSet("select AutoID,ClientID,ClientName from WT_CRM_Client where ClientType='Clients' order by ClientName").Tables[0].DefaultView;
            treeList1.Columns[0].Visible = false;
            treeList1.Columns[1].Visible = false;
            treeList1.Columns[1].Caption = "编号";
            treeList1.Columns[2].Caption = "客户名称";
            treeList1.KeyFieldName = "AutoID";
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList1.SelectImageList = imageCollection16;
            treeList1.BestFitColumns();
            treeList2.DataSource = ConfigDatabase.fillDataSet("select AutoID,ClientID,ClientName from WT_CRM_Client where ClientType='Clients' order by ClientName").Tables[0].DefaultView;
            treeList2.Columns[0].Visible = false;
            treeList2.Columns[1].Visible = false;
            treeList2.Columns[1].Caption = "编号";
            treeList2.Columns[2].Caption = "客户名称";
            treeList2.KeyFieldName = "AutoID";
            treeList2.OptionsBehavior.Editable = false;
            treeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList2.SelectImageList = imageCollection16;
            treeList2.BestFitColumns();
            // Adds a check-mark column to the quotation grid and shows it first.
            selection = new GridCheckMarksSelection(gridView2);
            // Setting VisibleIndex does not change which column loadGridSet touches, because that
            // method addresses gridView2.Columns by collection index, not by visible position.
            this.selection.CheckMarkColumn.VisibleIndex = 0;
            // loadGridSet addresses columns by index, so it must run before addGridCol inserts its
            // button column at index 0. Run it later and every index, caption and width lands one
            // column off.
            loadGridSet();
            addGridCol();
            // The designer columns bind by FieldName, so each alias in sql must match one of
            // AutoID, ClientID, ClientName, Corporation, ClientTels, ClientFaxs, MobilePhone,
            // ClientMail and Operator. The whole DataTable is bound here, and
            // treeList1_AfterFocusNode later swaps in a DefaultView.
            this.gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            // Only AutoID, PriceType, InDate, BillNo, ClientName, Data_01, Data_03, Data_04,
            // Data_05 and Operator have designer columns. Data_02, ClientID and MarkID are fetched
            // but have no column in gridView2.
            this.gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }
        /// <summary>
        /// Builds an unbound column with no FieldName whose editor shows one glyph button in every
        /// row, captioned with the same text as its tooltip, and sends clicks to
        /// repositoryItemButtonEdit_ButtonClick. The text editor is disabled, so the cell can be
        /// clicked but not typed in.
        /// </summary>
        private void addGridCol()
        {
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Changes the editor's first existing button instead of adding a new one.
            repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            repositoryItemButtonEdit.Buttons[0].Caption = "报价";
            repositoryItemButtonEdit.Buttons[0].ToolTip = "报价";
            repositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit_ButtonClick);
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 0;
            gridColumn.Caption = "操作";
            gridColumn.Width = 50;
            gridColumn.ColumnEdit = repositoryItemButtonEdit;
            // Inserting at index 0 puts the button column ahead of the designer columns. It gets
            // none of the settings loadGridSet applied, such as the fixed position, captions or
            // locked editing.
            gridView1.Columns.Insert(0, gridColumn);
        }
        /// <summary>
        /// The wait dialog is created first and closed only after the message box is dismissed, so
        /// it stays up behind the modal notice. The focused row's AutoID is read before the notice,
        /// and a focused row whose AutoID is null throws at ToString before the notice appears.
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            string code = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            wait.Close();
            
        }
        /// <summary>
        /// Shapes both grids by collection index. It hides and fixes column 0, locks editing, turns
        /// on the auto-filter row with substring matching, and assigns captions and widths by
        /// position. It runs before either DataSource is set, so BestFitColumns runs with no data
        /// bound and while the designer captions are still in place.
        /// </summary>
        private void loadGridSet()
        {
            gridView1.IndicatorWidth = 38;
            gridView1.Columns[0].Fixed = FixedStyle.Left;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView1.OptionsSelection.InvertSelection = false;
            gridView1.OptionsSelection.MultiSelect = false;
            // The second assignment wins, so gridView1 allows selecting several whole rows, while
            // gridView2 below stays single-select.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
            // The hidden AutoID key column is also excluded from filtering.
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            string[] columnList;
            // The leading and trailing '|' make the split return 10 entries, with an empty string
            // first. The loop gives captions by position, so hidden column 0 (AutoID) gets "" and
            // columns 1 to 8 get the eight titles. Adding, removing or reordering designer columns
            // shifts every caption.
            string columnCaption = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            columnList = columnCaption.Split('|');
            // The loop runs to Columns.Count, not to columnList.Length, so it needs no more than
            // 10 columns. At this point gridView1 has its 9 designer columns, because addGridCol
            // has not yet inserted its button column, so the trailing empty entry goes unused.
            for (int n = 0; n < gridView1.Columns.Count; n++)
            {
                gridView1.Columns[n].Caption = columnList[n];
                // Every column becomes read-only and filters by Contains, so typing 'ab' in the
                // filter row keeps any value with 'ab' anywhere in it.
                gridView1.Columns[n].OptionsColumn.AllowEdit = false;
                gridView1.Columns[n].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Widths are set by position after BestFitColumns, so they replace its result for
            // these columns.
            gridView1.Columns[2].Width = 180;
            gridView1.Columns[3].Width = 180;
            // Columns 2 and 3 above are ClientName and Corporation. Columns 4 to 8 are the phone,
            // fax, mobile, mail and operator fields, each 100 wide, and column 1, ClientID, keeps
            // its best-fit width.
            gridView1.Columns[4].Width = 100;
            gridView1.Columns[5].Width = 100;
            gridView1.Columns[6].Width = 100;
            gridView1.Columns[7].Width = 100;
            gridView1.Columns[8].Width = 100;
            // gridView2 gets the same base options as gridView1, except that MultiSelect stays
            // false and EnableAppearanceEvenRow is not set.
            gridView2.IndicatorWidth = 38;
            gridView2.Columns[0].Fixed = FixedStyle.Left;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView2.OptionsSelection.InvertSelection = false;
            gridView2.OptionsSelection.MultiSelect = false;
            gridView2.OptionsView.RowAutoHeight = true;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            // Column 0 here holds the Belong value aliased as AutoID, which
            // gridControl2_MouseDoubleClick reads by field name.
            gridView2.Columns[0].Visible = false;
            gridView2.BestFitColumns();
            gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            string[] quoteColumnList;
            // Same layout as above: 11 entries for the 10 designer columns. Index 3 is the BillNo
            // column, which is not visible, so "报价编号" only shows where that column is used for
            // grouping.
            string quoteColumnCaption = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            quoteColumnList = quoteColumnCaption.Split('|');
            // With 10 designer columns the loop uses entries 0 to 9. After the BillNo title, the
            // remaining titles go in order to ClientName, Data_01, Data_03, Data_04, Data_05 and
            // Operator.
            for (int n = 0; n < gridView2.Columns.Count; n++)
            {
                gridView2.Columns[n].Caption = quoteColumnList[n];
                gridView2.Columns[n].OptionsColumn.AllowEdit = false;
                gridView2.Columns[n].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Column 2 is InDate and column 3 the grouped BillNo. Columns 4 to 8 are ClientName
            // and the four Data fields, and column 9, Operator, is narrowed to 60.
            gridView2.Columns[2].Width = 180;
            gridView2.Columns[3].Width = 180;
            gridView2.Columns[4].Width = 100;
            gridView2.Columns[5].Width = 100;
            gridView2.Columns[6].Width = 100;
            gridView2.Columns[7].Width = 100;
            gridView2.Columns[8].Width = 100;
            gridView2.Columns[9].Width = 60;
            // Restores editing on column 0 after the loop above locked every column.
            gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            // gridView2 is grouped by one column (GroupCount 1, sorted on BillNo), so groups open
            // expanded instead of showing only group rows.
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
        }

        /// <summary>
        /// Uses FocusedRowHandle rather than the hit row, so it relies on the first click of the
        /// double-click having focused the row under the pointer.
        /// </summary>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Double-clicks on headers or empty space are ignored. Only a left double-click on a
            // data row opens a quote.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && info.InRow && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID") != null)
            {
                // Reads AutoID by field name, so this still works while that column is hidden.
                string code = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
                // Modal: the customer list is blocked until the new-quote form closes.
                BeginPrice form = new BeginPrice(code);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Runs one database query per focus change and binds the result's DefaultView, replacing
        /// the unfiltered table loaded by the constructor. The wait dialog covers the synchronous
        /// query and is closed right after binding.
        /// </summary>
        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // Doubles single quotes so the value stays one SQL string literal, e.g. O'Hara becomes
            // O''Hara. Convert.ToString turns a null or DBNull cell into "", which then filters on
            // ClientID=''.
            string clientId = Convert.ToString(e.Node["ClientID"]).Replace("'", "''");
            // The value is appended with "and", so the base query in sql must keep ending in a
            // WHERE clause.
            this.gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0} and ClientID='{1}' order by AutoID asc", sql, clientId)).Tables[0].DefaultView;
            wait.Close();
        }

        /// <summary>
        /// Opens the print view with the Belong value that ssql aliases as AutoID. Like the
        /// customer grid, it reads the focused row, not the hit row.
        /// </summary>
        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            GridHitInfo info = gridView2.CalcHitInfo(new Point(e.X, e.Y));
            // Wait dialog is created before the hit test, so it appears for any double-click, not
            // just one on a row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && info.InRow)
            {
                // Any exception inside, including a null AutoID on the focused row or a failure in
                // PrintPrice, is discarded with no message, and no form opens.
                try
                {
                    string code = gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "AutoID").ToString();
                    // Non-modal, so several print views can be open beside this screen.
                    PrintPrice form = new PrintPrice(code);
                    form.Show();
                }
                catch
                {
                    ;
                }
            }
            // Reached on every path, because the try above catches any failure while opening the
            // print view.
            wait.Close();
        }

        /// <summary>
        /// barManager1, barManager2 and both image collections were created with this.components,
        /// so disposing that container releases them before base.Dispose runs.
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
        /// Each top-level tab holds a panel with its own bar manager and docked toolbar, plus a
        /// split container whose 200-pixel left panel carries a tree tab beside a grid. It wires
        /// treeList1.AfterFocusNode and both grids' MouseDoubleClick, and loadGridSet later
        /// replaces the column captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesQuote));
            this.splitContainerControl1 = new SplitContainerControl();
            this.fastTabControl2 = new FastTabControl();
            this.fastTabPage1 = new FastTabPage();
            this.treeList1 = new TreeList();
            this.fastTabPage2 = new FastTabPage();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.barButtonItem9 = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.panelControl1 = new PanelControl();
            this.imageCollection32 = new ImageCollection(this.components);
            this.fastTabControl1 = new FastTabControl();
            this.IsWait = new FastTabPage();
            this.IsPass = new FastTabPage();
            this.panelControl2 = new PanelControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.fastTabControl3 = new FastTabControl();
            this.fastTabPage3 = new FastTabPage();
            this.treeList2 = new TreeList();
            this.fastTabPage4 = new FastTabPage();
            this.gridControl2 = new GridControl();
            this.gridView2 = new GridView();
            this.gridColumn23 = new GridColumn();
            this.gridColumn24 = new GridColumn();
            this.gridColumn25 = new GridColumn();
            this.BillNo = new GridColumn();
            this.gridColumn27 = new GridColumn();
            this.gridColumn28 = new GridColumn();
            this.gridColumn29 = new GridColumn();
            this.gridColumn30 = new GridColumn();
            this.gridColumn31 = new GridColumn();
            this.gridColumn32 = new GridColumn();
            this.barDockControl3 = new BarDockControl();
            this.barDockControl4 = new BarDockControl();
            this.barDockControl2 = new BarDockControl();
            this.barDockControl1 = new BarDockControl();
            this.barManager2 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem7 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.barButtonItem8 = new BarButtonItem();
            this.barButtonItem10 = new BarButtonItem();
            this.imageCollection16 = new ImageCollection(this.components);
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.fastTabControl2)).BeginInit();
            this.fastTabControl2.SuspendLayout();
            this.fastTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.treeList1)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            this.IsWait.SuspendLayout();
            this.IsPass.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((ISupportInitialize)(this.fastTabControl3)).BeginInit();
            this.fastTabControl3.SuspendLayout();
            this.fastTabPage3.SuspendLayout();
            ((ISupportInitialize)(this.treeList2)).BeginInit();
            ((ISupportInitialize)(this.gridControl2)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.barManager2)).BeginInit();
            ((ISupportInitialize)(this.imageCollection16)).BeginInit();
            this.SuspendLayout();
            // splitContainerControl1
            this.splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(1, 48);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new Padding(0, 1, 0, 0);
            ((PanelControl)this.splitContainerControl1.Panel1).BorderStyle = BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.fastTabControl2);
            this.splitContainerControl1.Panel1.MinSize = 200;
            this.splitContainerControl1.Panel1.Padding = new Padding(3, 3, 0, 0);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(904, 413);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // fastTabControl2
            this.fastTabControl2.Dock = DockStyle.Fill;
            this.fastTabControl2.HeaderAutoFill = DefaultBoolean.True;
            this.fastTabControl2.Location = new Point(3, 3);
            this.fastTabControl2.Name = "fastTabControl2";
            this.fastTabControl2.SelectedTabPage = this.fastTabPage1;
            this.fastTabControl2.Size = new Size(193, 405);
            this.fastTabControl2.TabIndex = 1;
            this.fastTabControl2.TabPages.AddRange(new FastTabPage[] {
            this.fastTabPage1,
            this.fastTabPage2});
            // fastTabPage1
            this.fastTabPage1.Controls.Add(this.treeList1);
            this.fastTabPage1.Name = "fastTabPage1";
            this.fastTabPage1.Padding = new Padding(1);
            this.fastTabPage1.Size = new Size(187, 378);
            this.fastTabPage1.Text = "所属客户";
            // treeList1
            this.treeList1.BorderStyle = BorderStyles.NoBorder;
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.Location = new Point(1, 1);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new Size(185, 376);
            this.treeList1.TabIndex = 4;
            this.treeList1.AfterFocusNode += new NodeEventHandler(this.treeList1_AfterFocusNode);
            // fastTabPage2
            this.fastTabPage2.Name = "fastTabPage2";
            this.fastTabPage2.Size = new Size(187, 378);
            this.fastTabPage2.Text = "我要搜索";
            // gridControl1
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(699, 412);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // gridView1
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView1.CustomizationFormBounds = new Rectangle(627, 332, 216, 187);
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // gridColumn1
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "AutoID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // gridColumn2
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "ClientID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // gridColumn3
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ClientName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // gridColumn4
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Corporation";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // gridColumn5
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "ClientTels";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // gridColumn6
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "ClientFaxs";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // gridColumn7
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "MobilePhone";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // gridColumn8
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "ClientMail";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // gridColumn9
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "Operator";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // barManager1
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.panelControl1;
            this.barManager1.Images = this.imageCollection32;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem9});
            this.barManager1.MaxItemId = 5;
            // bar1
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem1, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem5, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem2, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem6, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem9, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // barButtonItem1
            this.barButtonItem1.Caption = "新建报价";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            // barButtonItem5
            this.barButtonItem5.Caption = "快速报价";
            this.barButtonItem5.Id = 2;
            this.barButtonItem5.ImageIndex = 2;
            this.barButtonItem5.Name = "barButtonItem5";
            // barButtonItem2
            this.barButtonItem2.Caption = "删除历史";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 29;
            this.barButtonItem2.Name = "barButtonItem2";
            // barButtonItem6
            this.barButtonItem6.Caption = "新增客户";
            this.barButtonItem6.Id = 3;
            this.barButtonItem6.ImageIndex = 14;
            this.barButtonItem6.Name = "barButtonItem6";
            // barButtonItem9
            this.barButtonItem9.Caption = "退出";
            this.barButtonItem9.Id = 4;
            this.barButtonItem9.ImageIndex = 1;
            this.barButtonItem9.Name = "barButtonItem9";
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(1, 1);
            this.barDockControlTop.Size = new Size(904, 47);
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(1, 461);
            this.barDockControlBottom.Size = new Size(904, 0);
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(1, 48);
            this.barDockControlLeft.Size = new Size(0, 413);
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(905, 48);
            this.barDockControlRight.Size = new Size(0, 413);
            // panelControl1
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.barDockControlLeft);
            this.panelControl1.Controls.Add(this.barDockControlRight);
            this.panelControl1.Controls.Add(this.barDockControlBottom);
            this.panelControl1.Controls.Add(this.barDockControlTop);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(1);
            this.panelControl1.Size = new Size(906, 462);
            this.panelControl1.TabIndex = 9;
            // imageCollection32
            this.imageCollection32.ImageSize = new Size(32, 32);
            this.imageCollection32.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection32.ImageStream")));
            // fastTabControl1
            this.fastTabControl1.AppearancePage.Header.BackColor = Color.White;
            this.fastTabControl1.AppearancePage.Header.BackColor2 = Color.CornflowerBlue;
            this.fastTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor = Color.White;
            this.fastTabControl1.AppearancePage.HeaderActive.BackColor2 = Color.FromArgb(255, 192, 192);
            this.fastTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor = Color.White;
            this.fastTabControl1.AppearancePage.HeaderHotTracked.BackColor2 = Color.FromArgb(255, 128, 0);
            this.fastTabControl1.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.fastTabControl1.BorderStyle = BorderStyles.NoBorder;
            this.fastTabControl1.BorderStylePage = BorderStyles.NoBorder;
            this.fastTabControl1.Dock = DockStyle.Fill;
            this.fastTabControl1.HeaderAutoFill = DefaultBoolean.True;
            this.fastTabControl1.HeaderLocation = TabHeaderLocation.Top;
            this.fastTabControl1.HeaderOrientation = TabOrientation.Horizontal;
            this.fastTabControl1.Location = new Point(0, 0);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.PaintStyleName = "PropertyView";
            this.fastTabControl1.SelectedTabPage = this.IsWait;
            this.fastTabControl1.Size = new Size(944, 462);
            this.fastTabControl1.TabIndex = 15;
            this.fastTabControl1.TabPages.AddRange(new FastTabPage[] {
            this.IsWait,
            this.IsPass});
            // IsWait
            this.IsWait.Controls.Add(this.panelControl1);
            this.IsWait.Name = "IsWait";
            this.IsWait.Size = new Size(906, 462);
            this.IsWait.Text = "待审";
            // IsPass
            this.IsPass.Controls.Add(this.panelControl2);
            this.IsPass.Name = "IsPass";
            this.IsPass.Size = new Size(906, 462);
            this.IsPass.Text = "已审";
            // panelControl2
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.splitContainerControl2);
            this.panelControl2.Controls.Add(this.barDockControl3);
            this.panelControl2.Controls.Add(this.barDockControl4);
            this.panelControl2.Controls.Add(this.barDockControl2);
            this.panelControl2.Controls.Add(this.barDockControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new Padding(1);
            this.panelControl2.Size = new Size(906, 462);
            this.panelControl2.TabIndex = 0;
            // splitContainerControl2
            this.splitContainerControl2.CollapsePanel = SplitCollapsePanel.Panel1;
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.Location = new Point(1, 48);
            this.splitContainerControl2.Name = "splitContainerControl2";
            ((PanelControl)this.splitContainerControl2.Panel1).BorderStyle = BorderStyles.Default;
            this.splitContainerControl2.Panel1.Controls.Add(this.fastTabControl3);
            this.splitContainerControl2.Panel1.MinSize = 200;
            this.splitContainerControl2.Panel1.Padding = new Padding(3, 3, 0, 0);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl2.Panel2.Padding = new Padding(0, 1, 0, 0);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new Size(904, 413);
            this.splitContainerControl2.SplitterPosition = 200;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // fastTabControl3
            this.fastTabControl3.Dock = DockStyle.Fill;
            this.fastTabControl3.HeaderAutoFill = DefaultBoolean.True;
            this.fastTabControl3.Location = new Point(3, 3);
            this.fastTabControl3.Name = "fastTabControl3";
            this.fastTabControl3.SelectedTabPage = this.fastTabPage3;
            this.fastTabControl3.Size = new Size(193, 406);
            this.fastTabControl3.TabIndex = 2;
            this.fastTabControl3.TabPages.AddRange(new FastTabPage[] {
            this.fastTabPage3,
            this.fastTabPage4});
            // fastTabPage3
            this.fastTabPage3.Controls.Add(this.treeList2);
            this.fastTabPage3.Name = "fastTabPage3";
            this.fastTabPage3.Padding = new Padding(1);
            this.fastTabPage3.Size = new Size(187, 379);
            this.fastTabPage3.Text = "所属客户";
            // treeList2
            this.treeList2.BorderStyle = BorderStyles.NoBorder;
            this.treeList2.Dock = DockStyle.Fill;
            this.treeList2.Location = new Point(1, 1);
            this.treeList2.Name = "treeList2";
            this.treeList2.Size = new Size(185, 377);
            this.treeList2.TabIndex = 4;
            // fastTabPage4
            this.fastTabPage4.Name = "fastTabPage4";
            this.fastTabPage4.Size = new Size(187, 379);
            this.fastTabPage4.Text = "我要搜索";
            // gridControl2
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Location = new Point(0, 1);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new Size(699, 412);
            this.gridControl2.TabIndex = 12;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new BaseView[] {
            this.gridView2});
            this.gridControl2.MouseDoubleClick += new MouseEventHandler(this.gridControl2_MouseDoubleClick);
            // gridView2
            this.gridView2.Columns.AddRange(new GridColumn[] {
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
            this.gridView2.CustomizationFormBounds = new Rectangle(627, 332, 216, 187);
            this.gridView2.FixedLineWidth = 1;
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.BillNo, ColumnSortOrder.Ascending)});
            // gridColumn23
            this.gridColumn23.Caption = "gridColumn1";
            this.gridColumn23.FieldName = "AutoID";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 0;
            // gridColumn24
            this.gridColumn24.Caption = "gridColumn2";
            this.gridColumn24.FieldName = "PriceType";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            // gridColumn25
            this.gridColumn25.Caption = "gridColumn3";
            this.gridColumn25.FieldName = "InDate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // BillNo
            this.BillNo.Caption = "gridColumn4";
            this.BillNo.FieldName = "BillNo";
            this.BillNo.Name = "BillNo";
            // gridColumn27
            this.gridColumn27.Caption = "gridColumn5";
            this.gridColumn27.FieldName = "ClientName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            // gridColumn28
            this.gridColumn28.Caption = "gridColumn6";
            this.gridColumn28.FieldName = "Data_01";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 4;
            // gridColumn29
            this.gridColumn29.Caption = "gridColumn7";
            this.gridColumn29.FieldName = "Data_03";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 5;
            // gridColumn30
            this.gridColumn30.Caption = "gridColumn8";
            this.gridColumn30.FieldName = "Data_04";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 6;
            // gridColumn31
            this.gridColumn31.Caption = "gridColumn9";
            this.gridColumn31.FieldName = "Data_05";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 7;
            // gridColumn32
            this.gridColumn32.Caption = "gridColumn10";
            this.gridColumn32.FieldName = "Operator";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 8;
            // barDockControl3
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new Point(1, 48);
            this.barDockControl3.Size = new Size(0, 413);
            // barDockControl4
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = DockStyle.Right;
            this.barDockControl4.Location = new Point(905, 48);
            this.barDockControl4.Size = new Size(0, 413);
            // barDockControl2
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new Point(1, 461);
            this.barDockControl2.Size = new Size(904, 0);
            // barDockControl1
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new Point(1, 1);
            this.barDockControl1.Size = new Size(904, 47);
            // barManager2
            this.barManager2.Bars.AddRange(new Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.panelControl2;
            this.barManager2.Images = this.imageCollection32;
            this.barManager2.Items.AddRange(new BarItem[] {
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem10});
            this.barManager2.MaxItemId = 5;
            // bar2
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem3, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem7, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem4, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem8, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem10, BarItemPaintStyle.CaptionGlyph)});
            this.bar2.Text = "Tools";
            // barButtonItem3
            this.barButtonItem3.Caption = "新建报价";
            this.barButtonItem3.Id = 0;
            this.barButtonItem3.ImageIndex = 39;
            this.barButtonItem3.Name = "barButtonItem3";
            // barButtonItem7
            this.barButtonItem7.Caption = "快速报价";
            this.barButtonItem7.Id = 2;
            this.barButtonItem7.ImageIndex = 2;
            this.barButtonItem7.Name = "barButtonItem7";
            // barButtonItem4
            this.barButtonItem4.Caption = "删除历史";
            this.barButtonItem4.Id = 1;
            this.barButtonItem4.ImageIndex = 29;
            this.barButtonItem4.Name = "barButtonItem4";
            // barButtonItem8
            this.barButtonItem8.Caption = "新增客户";
            this.barButtonItem8.Id = 3;
            this.barButtonItem8.ImageIndex = 14;
            this.barButtonItem8.Name = "barButtonItem8";
            // barButtonItem10
            this.barButtonItem10.Caption = "退出";
            this.barButtonItem10.Id = 4;
            this.barButtonItem10.ImageIndex = 1;
            this.barButtonItem10.Name = "barButtonItem10";
            // imageCollection16
            this.imageCollection16.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
            this.imageCollection16.Images.SetKeyName(0, "BO_Users.png");
            // SalesQuote
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 462);
            this.Controls.Add(this.fastTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SalesQuote";
            this.Text = "销售报价";
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.fastTabControl2)).EndInit();
            this.fastTabControl2.ResumeLayout(false);
            this.fastTabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.treeList1)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.imageCollection32)).EndInit();
            ((ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            this.IsWait.ResumeLayout(false);
            this.IsPass.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.fastTabControl3)).EndInit();
            this.fastTabControl3.ResumeLayout(false);
            this.fastTabPage3.ResumeLayout(false);
            ((ISupportInitialize)(this.treeList2)).EndInit();
            ((ISupportInitialize)(this.gridControl2)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.barManager2)).EndInit();
            ((ISupportInitialize)(this.imageCollection16)).EndInit();
            this.ResumeLayout(false);
        }
    }
   
}
