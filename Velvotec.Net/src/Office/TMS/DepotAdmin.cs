/*
 * Lists customers and past quotations side by side and opens quotation windows from them. The
 * constructor fixes the order of work: InitializeComponent builds the designer columns, the
 * check-mark helper is attached to the history view, loadGridSet labels and sizes both views by
 * column index, addGridCol then prepends a button column to the customer view, and only last are
 * the two queries run and bound. Double-clicking a customer row opens BeginPrice modally with its
 * AutoID. Double-clicking a history row opens PrintPrice with that row's AutoID and does not block
 * this screen.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using Velvotec.Net.Office.TMS;
using Velvotec.Net.Selection;
using PelreRen.Net.Data;
using ElteRia.Dal.Core;
using ElteRia.Win.FastTab;

#endregion

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// Sales screen with export and domestic tabs. Only the export tab holds grids: customers on
    /// the left, past quotations on the right.
    /// </summary>
    public class DepotAdmin : FastForm
    {
        /// <summary>
        /// Gives code in the same assembly the check-mark helper on the history view. It is
        /// assigned once, in the constructor.
        /// </summary>
        internal GridCheckMarksSelection Selection
        {
            get { return selection; }
        }
        private GridCheckMarksSelection selection;

        /// <summary>
        /// Owns the two bar managers and the image collection created with it, so disposing it
        /// releases them together.
        /// </summary>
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
        /// Only rows whose ClientType is 'Clients' are listed, in AutoID order.
        /// </summary>
        string sql = "select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator FROM WT_CRM_Client where ClientType = 'Clients' order by AutoID asc";
        /// <summary>
        /// Builds a display name from three fields. For example, 'Acme' with tels '123' and mobile
        /// '456' gives 'Acme(123/456)'. If any part is NULL, the + concatenation yields NULL under
        /// SQL Server's usual settings.
        /// </summary>
        string sole = "select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,PackCj,Chinese from View_Products";
        /// <summary>
        /// Belong is aliased to AutoID, so the history grid's "AutoID" is the Belong value handed
        /// to PrintPrice. Any MarkID other than 'inner', NULL included, is labelled export. BillNo
        /// joins the fixed prefix to BillID, e.g. 'QF-' + '0001' gives 'QF-0001'.
        /// </summary>
        string ssql = "select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID FROM View_PriceList where TypeID = 'QF-'";
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        /// <summary>
        /// The only column field with a real name, because the designer's sort info refers to it.
        /// The designer never sets it visible.
        /// </summary>
        private GridColumn BillNo;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        /// <summary>
        /// barManager1 serves the export tab's panel and barManager2 the domestic tab's. Both take
        /// glyphs from imageCollection32 by ImageIndex, for example 39 for the new-quotation
        /// button.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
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


        public DepotAdmin()
        {
            InitializeComponent();
            // Puts check marks on the history grid (gridView2), not the customer grid.
            // VisibleIndex 0 makes the check column the leftmost one.
            selection = new GridCheckMarksSelection(gridView2);
            selection.CheckMarkColumn.VisibleIndex = 0;
            loadGridSet();
            // Must run after loadGridSet, which sets captions and widths by column index.
            // Inserting the button column at index 0 first would shift every index by one.
            addGridCol();
            // Formatting with "{0}" returns the query text unchanged. The first table of the
            // returned DataSet becomes the source, so each column's FieldName must match a query
            // alias such as AutoID or ClientName.
            gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            // Loads every 'QF-' quotation at once, with no client filter.
            gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }
        /// <summary>
        /// 添加操作列
        /// </summary>
        private void addGridCol()
        {
            // DisableTextEditor means the cell can't be typed into, so only the button responds.
            RepositoryItemButtonEdit btn = new RepositoryItemButtonEdit();
            btn.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Buttons[0] is reshaped rather than a new button being added, so the editor keeps a
            // single captioned glyph button.
            btn.Buttons[0].Kind = ButtonPredefines.Glyph;
            btn.Buttons[0].Caption = "报价";
            btn.Buttons[0].ToolTip = "报价";
            btn.ButtonClick += repositoryItemButtonEdit_ButtonClick;
            // Has no FieldName, so it shows no data and only hosts the button editor. Caption and
            // width are set here because loadGridSet has already run and never sees this column.
            GridColumn gcn = new GridColumn();
            gcn.VisibleIndex = 0;
            gcn.Caption = "操作";
            gcn.Width = 50;
            gcn.ColumnEdit = btn;
            // Becomes the first entry in Columns and, with VisibleIndex 0, the leftmost visible
            // column. Editing stays at its default here, because the caption loop that locked the
            // bound columns ran earlier.
            gridView1.Columns.Insert(0,gcn);
        }
        /// <summary>
        /// Raised by the button in the 操作 column. It opens a wait dialog, reads AutoID from the
        /// focused row, shows a notice, then closes the dialog.
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(object sender,ButtonPressedEventArgs e)
        {
            WaitDialogForm waitForm = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            string id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            waitForm.Close();
        }
        /// <summary>
        /// 设置网格属性
        /// </summary>
        private void loadGridSet()
        {
            #region 客户列表
            gridView1.IndicatorWidth = 38;
            // Columns[0] is still AutoID at this point, because the button column is inserted
            // later. It is pinned left and then hidden below.
            this.gridView1.Columns[0].Fixed = FixedStyle.Left;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView1.OptionsSelection.InvertSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            // With multi-select on, RowSelect selects whole rows rather than cell ranges.
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // The column is hidden, but its value can still be read through
            // GetRowCellValue("AutoID").
            this.gridView1.Columns[0].Visible = false;
            // Runs before the caption loop and before the constructor binds data, so it can only
            // measure the designer captions and no rows.
            this.gridView1.BestFitColumns();
            // Keeps the hidden AutoID column out of the filter row and out of column filtering.
            this.gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;

            // The leading '|' yields an empty first entry, which lines up with the hidden AutoID
            // column at index 0. The split must give at least Columns.Count entries, or the loop
            // below throws. Here it gives 10 entries for 9 columns.
            string columnCaption = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            string[] columnList = columnCaption.Split('|');
            // Every column is made read-only and gets a Contains auto-filter, so typing 'ab' in
            // the filter row matches 'xaby'.
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].Caption = columnList[i];
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Indices follow the designer order. ClientName (2) and Corporation (3) get 180, and
            // tels, faxes, mobile, mail and operator (4 to 8) get 100. ClientID at index 1 keeps
            // its best-fit width.
            this.gridView1.Columns[2].Width = 180;
            this.gridView1.Columns[3].Width = 180;
            this.gridView1.Columns[4].Width = 100;
            this.gridView1.Columns[5].Width = 100;
            this.gridView1.Columns[6].Width = 100;
            this.gridView1.Columns[7].Width = 100;
            this.gridView1.Columns[8].Width = 100;

            #endregion

            #region 历史报价
            // Same setup as the customer view, but multi-select stays off. Columns[0] is the
            // AutoID column, which carries Belong.
            gridView2.IndicatorWidth = 38;
            this.gridView2.Columns[0].Fixed = FixedStyle.Left;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView2.OptionsSelection.InvertSelection = false;
            this.gridView2.OptionsSelection.MultiSelect = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.Columns[0].Visible =false;
            this.gridView2.BestFitColumns();
            this.gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            
            // Entries map by position to AutoID, PriceType, InDate, BillNo, ClientName, Data_01,
            // Data_03, Data_04, Data_05 and Operator. Reordering the designer columns would
            // mislabel them.
            string quoteColumnCaption = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            // The split gives 11 entries for the 10 designer columns, with the empty first entry
            // for AutoID.
            string[] quoteColumnList = quoteColumnCaption.Split('|');
            for (int i = 0; i < this.gridView2.Columns.Count; i++)
            {
                this.gridView2.Columns[i].Caption = quoteColumnList[i];
                gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView2.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // By designer order, 2 is InDate, 3 is BillNo, 4 is ClientName, 5 to 8 are Data_01,
            // Data_03, Data_04 and Data_05, and 9 is Operator at 60. PriceType at index 1 keeps
            // its best-fit width.
            this.gridView2.Columns[2].Width = 180;
            this.gridView2.Columns[3].Width = 180;
            this.gridView2.Columns[4].Width = 100;
            this.gridView2.Columns[5].Width = 100;
            this.gridView2.Columns[6].Width = 100;
            this.gridView2.Columns[7].Width = 100;
            this.gridView2.Columns[8].Width = 100;
            this.gridView2.Columns[9].Width = 60;

            // Must follow the caption loop, which turns editing off for every column.
            gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            // The designer groups this view by BillNo (GroupCount 1). Expanding all groups keeps
            // quotation rows visible without a click.
            gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            #endregion
        }
        /// <summary>
        /// 双击客户开始报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test at the click point only decides whether to act. The id itself comes
            // from the focused row.
            GridHitInfo info = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Clicks must equal 2, so a single left click does nothing here.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The null check means a row with no AutoID value opens nothing, instead of
                // failing in ToString.
                if (info.InRow == true && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID") != null)
                {
                    // AutoID is passed to BeginPrice as a string. ShowDialog blocks this screen
                    // until the quotation window closes.
                    string id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
                    BeginPrice cd = new BeginPrice(id);
                    cd.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 双击打开历史报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The wait dialog opens on every double-click, even off a row. It is closed on every
            // path, because the catch below swallows any failure from reading the row or opening
            // the window.
            WaitDialogForm waitForm = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // Uses the same left double-click and in-row tests as the customer grid, but has no
            // null check. The try block below absorbs that case.
            GridHitInfo info = gridView2.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (info.InRow == true)
                {
                    try
                    {
                        string id = gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "AutoID").ToString();
                        PrintPrice cd = new PrintPrice(id);
                        // Opened modeless, so several quotations can be open at once alongside
                        // this screen.
                        cd.Show();
                    }
                    catch
                    {
                    }
                }
            }
            waitForm.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, not from a finalizer. Only then
            // are the managed components released, before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepotAdmin));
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
            this.fastTabControl1 = new ElteRia.Win.FastTab.FastTabControl();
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
            this.Outer.SuspendLayout();
            this.Inner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).BeginInit();
            this.fastTabControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainerControl1
            //
            this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 48);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Padding = new Padding(0, 1, 0, 0);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl1.Panel2.Padding = new Padding(0, 1, 0, 0);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(904, 413);
            this.splitContainerControl1.SplitterPosition = 500;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            //
            // gridControl1
            //
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 1);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(500, 412);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new MouseEventHandler(this.gridControl1_MouseDoubleClick);
            //
            // gridView1
            //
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
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Location = new Point(0, 1);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(399, 412);
            this.gridControl2.TabIndex = 11;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.MouseDoubleClick += new MouseEventHandler(this.gridControl2_MouseDoubleClick);
            //
            // gridView2
            //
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
            this.barManager1.Items.AddRange(new BarItem[] {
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
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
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
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(1, 1);
            this.barDockControlTop.Size = new System.Drawing.Size(904, 47);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(1, 461);
            this.barDockControlBottom.Size = new System.Drawing.Size(904, 0);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(1, 48);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(905, 48);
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
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(1);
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
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(944, 441);
            this.panelControl2.TabIndex = 0;
            //
            // barDockControl3
            //
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new Point(1, 48);
            this.barDockControl3.Size = new System.Drawing.Size(0, 392);
            //
            // barDockControl4
            //
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = DockStyle.Right;
            this.barDockControl4.Location = new Point(943, 48);
            this.barDockControl4.Size = new System.Drawing.Size(0, 392);
            //
            // barDockControl2
            //
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new Point(1, 440);
            this.barDockControl2.Size = new System.Drawing.Size(942, 0);
            //
            // barDockControl1
            //
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new Point(1, 1);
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
            this.barManager2.Items.AddRange(new BarItem[] {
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
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.barButtonItem8, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph)});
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
            this.fastTabControl1.Dock = DockStyle.Fill;
            this.fastTabControl1.HeaderAutoFill = ElteRia.Usl.Core.DefaultBoolean.True;
            this.fastTabControl1.HeaderLocation = ElteRia.Win.FastTab.TabHeaderLocation.Top;
            this.fastTabControl1.HeaderOrientation = ElteRia.Win.FastTab.TabOrientation.Horizontal;
            this.fastTabControl1.Location = new Point(0, 0);
            this.fastTabControl1.Name = "fastTabControl1";
            this.fastTabControl1.PaintStyleName = "PropertyView";
            this.fastTabControl1.SelectedTabPage = this.Outer;
            this.fastTabControl1.Size = new System.Drawing.Size(944, 462);
            this.fastTabControl1.TabIndex = 15;
            this.fastTabControl1.TabPages.AddRange(new ElteRia.Win.FastTab.FastTabPage[] {
            this.Outer,
            this.Inner});
            //
            // DepotAdmin
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 462);
            this.Controls.Add(this.fastTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DepotAdmin";
            this.Text = "仓库管理";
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
            this.Outer.ResumeLayout(false);
            this.Inner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fastTabControl1)).EndInit();
            this.fastTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
