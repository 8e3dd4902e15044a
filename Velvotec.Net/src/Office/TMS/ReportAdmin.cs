/*
 * Shows a form with two tabs. On the first tab, a split view lists client rows from WT_CRM_Client
 * on the left and QF- quotes from View_PriceList, grouped by bill number, on the right. The
 * constructor builds the designer controls and attaches a check-mark selection to the quote view.
 * It then sets captions, widths and filter options, inserts a button column into the client view
 * and binds both grids to their query results. Double-clicking a client row opens BeginPrice
 * modally for its AutoID. Double-clicking a quote row opens PrintPrice non-modally for its AutoID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using PelreRen.Net.Data;
using ElteRia.Win.FastGrid;
using Velvotec.Net.Selection;


namespace Velvotec.Net.Office.TMS
{
    public partial class ReportAdmin : FastForm
    {
        /// <summary>
        /// Client query for the left grid. Its field names match the designer's gridView1 columns,
        /// and rows are limited to ClientType 'Clients' in AutoID order.
        /// </summary>
        string sql = @"select AutoID,
                        ClientID,
                        ClientArea,
                        ClientName,
                        Corporation,
                        ClientTels,
                        ClientFaxs,
                        MobilePhone,
                        ClientMail,
                        Operator  
                        FROM WT_CRM_Client where ClientType = 'Clients' order by AutoID asc";

        string sole = @"select AutoID,
                        FillID,
                        Number,
                        WareID,
                        ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,
                        CnName,
                        CnPack,
                        CnUnit,
                        PackLh,
                        PackDs,
                        PackSl,
                        Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,
                        PackMz,
                        PackJz,
                        PackTj,
                        Price1,
                        PackCj,
                        Chinese
                        from View_Products";

        /// <summary>
        /// Quote query for the right grid. Belong is aliased as AutoID, so the quote double-click
        /// passes Belong to PrintPrice. MarkID 'inner' becomes 内销 and any other value becomes 外销.
        /// BillNo joins TypeID and BillID, which gives the grouping key.
        /// </summary>
        string ssql = @"select Belong as AutoID,
                        case when MarkID='inner' then '内销' else '外销' end as PriceType,
                        InDate,
                        TypeID+BillID as BillNo,
                        ClientName,
                        Data_01,
                        Data_02,
                        Data_03,
                        Data_04,
                        Data_05,
                        Operator,
                        ClientID,
                        MarkID 
                        FROM View_PriceList where TypeID = 'QF-'";
        public ReportAdmin()
        {
            InitializeComponent();
            // The selection is created before loadGridSet runs, so the layout code below works on
            // gridView2 as it stands once the selection is attached.
            selection = new GridCheckMarksSelection(gridView2);
            selection.CheckMarkColumn.VisibleIndex = 0;
            // Layout runs before addGridCol. The caption loop and the hiding of column 0 therefore
            // apply to the designer columns, and the button column inserted afterwards keeps its
            // own caption and stays visible.
            loadGridSet();
            addGridCol();
            // A single "{0}" placeholder returns the query text unchanged. Only the first table of
            // the filled DataSet is bound.
            this.gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            this.gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }

        /// <summary>
        /// 添加自己定义的列
        /// </summary>
        private void addGridCol()
        {
            // 添加自定义列
            var reprButtonEdit = new RepositoryItemButtonEdit();
            // Disabling the text editor leaves only the button clickable in this column.
            reprButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 按钮的设置
            reprButtonEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
            reprButtonEdit.Buttons[0].Caption = "报价";
            reprButtonEdit.Buttons[0].ToolTip = "报价";
            reprButtonEdit.ButtonClick += repositoryItemButtonEdit_ButtonClick;

            // The column has no FieldName, so it shows only the button and no data.
            var col = new GridColumn();
            col.VisibleIndex = 0;
            col.Caption = "操作";
            col.Width = 50;
            col.ColumnEdit = reprButtonEdit;//启用按钮编辑
            // Inserting at index 0 shifts the designer columns right by one, so index-based code
            // that runs later would address different columns.
            gridView1.Columns.Insert(0, col);
        }

        /// <summary>
        /// 显示单个按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var wait = new WaitDialogForm("请等待......","数据正在加载中：",new Size(200,50));
            // Reads the focused row, which is not necessarily the row whose button was clicked if
            // focus has not moved.
            string RowID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            wait.Close();
        }

        /// <summary>
        /// 设置表格布局
        /// </summary>
        private void loadGridSet()
        {
            this.gridView1.IndicatorWidth = 38;//显示指针
            gridView1.Columns[0].Fixed = FixedStyle.Left;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView1.OptionsSelection.InvertSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = false;
            // This later assignment is the one that takes effect, so multi-select with whole-row
            // selection is active.
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.Columns[0].Visible = false;
            // Best fit runs first, and the fixed widths set after the caption loop then override
            // it for columns 2 to 8.
            this.gridView1.BestFitColumns();
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            string columnCaption = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            // The leading and trailing '|' give an empty first and last entry. Index 0 (hidden
            // AutoID) gets a blank caption and indexes 1 to 8 get the eight names in designer
            // order. With 9 columns, the trailing empty entry is never used.
            string[] columnList = columnCaption.Split('|');
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                // Captions are matched by position only. Reordering the designer columns mislabels
                // them, and more columns than split entries throws IndexOutOfRangeException.
                this.gridView1.Columns[i].Caption = columnList[i];
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;  // 设置为只读状态
                // Contains makes the auto-filter row match any substring instead of a prefix.
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            gridView1.Columns[2].Width = 180;
            gridView1.Columns[3].Width = 180;
            gridView1.Columns[4].Width = 100;
            gridView1.Columns[5].Width = 100;
            gridView1.Columns[6].Width = 100;
            gridView1.Columns[7].Width = 100;
            gridView1.Columns[8].Width = 100;

            //-设置第二表格
            this.gridView2.IndicatorWidth = 38;//显示指针
            gridView2.Columns[0].Fixed = FixedStyle.Left;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView2.OptionsSelection.InvertSelection = false;
            this.gridView2.OptionsSelection.MultiSelect = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;

            gridView2.Columns[0].Visible = false;
            this.gridView2.BestFitColumns();
            gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;

            // Splits into 11 entries, the first and last empty. Each column i takes entry i, so
            // labels depend on the order of gridView2.Columns, and more than 11 columns would
            // throw.
            string quoteColumnCaption = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            string[] quoteColumnList = quoteColumnCaption.Split('|');
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                this.gridView2.Columns[i].Caption = quoteColumnList[i];
                this.gridView2.Columns[i].OptionsColumn.AllowEdit = false;  // 设置为只读状态
                this.gridView2.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            gridView2.Columns[2].Width = 180;
            gridView2.Columns[3].Width = 180;
            gridView2.Columns[4].Width = 100;
            gridView2.Columns[5].Width = 100;
            gridView2.Columns[6].Width = 100;
            gridView2.Columns[7].Width = 100;
            gridView2.Columns[8].Width = 100;
            gridView2.Columns[9].Width = 60;

            // Turns editing back on for column 0 after the loop made every column read-only.
            gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            // The designer sets GroupCount 1 with BillNo as the first sort column. This makes each
            // bill-number group open expanded.
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
        }



        /// <summary>
        /// Exposes the check-mark selection attached to the quote view, so other code can read
        /// which quote rows are checked.
        /// </summary>
        internal GridCheckMarksSelection Selection
        {
            get { return selection; }
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the mouse position, but the value is read from the focused row,
            // which a double-click on a row normally focuses.
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Requires a left-button double-click inside a data row with a non-null AutoID. Clicks
            // on headers, the filter row or empty space do nothing.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID") != null)
            {
                string RowID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
                // ShowDialog blocks this form until BeginPrice closes.
                new BeginPrice(RowID).ShowDialog();
            }
        }

        /// <summary>
        /// 报价报表查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var wait = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            GridHitInfo hitInfo = gridView2.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                try
                {
                    // An exception from reading AutoID or from constructing or showing PrintPrice
                    // is swallowed by the empty catch, so the click simply does nothing.
                    string RowID = gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "AutoID").ToString();
                    // Show is non-modal, so the wait dialog closes as soon as the report window
                    // appears, and several reports can be open at once.
                    new PrintPrice(RowID).Show();
                }
                catch
                {

                }
            }
            wait.Close();
        }

    }

}
