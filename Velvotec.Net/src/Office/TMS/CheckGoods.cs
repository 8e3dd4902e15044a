/*
 * Shows a two-tab quotation screen. The first tab lists clients beside a grid of 'QF-' price
 * lists, and the second tab holds only a toolbar panel. The constructor works in a fixed order:
 * designer setup, check-mark selection on the price grid, column styling, an action column added
 * to the client grid, then both grids loaded by SQL. Double-clicking a client opens a modal
 * BeginPrice window, and double-clicking a price row opens a PrintPrice window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using PelreRen.Net.Data;
using ElteRia.Dal.Core;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using ItemClickEventArgs = ElteRia.Win.FastBars.ItemClickEventArgs;

namespace Velvotec.Net.Office.TMS
{
    public partial class CheckGoods : FastForm
    {
        /// <summary>
        /// Check-mark selection over gridView2, created in the constructor and exposed read-only
        /// through Selection.
        /// </summary>
        private Velvotec.Net.Selection.GridCheckMarksSelection selection;
        internal Velvotec.Net.Selection.GridCheckMarksSelection Selection
        {
            get { return selection; }
        }

        /// <summary>
        /// Client rows of type 'Clients' in AutoID order; gridView1's designer columns bind to
        /// these fields by name, so renaming a selected field leaves its column empty.
        /// </summary>
        private string sql = "select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator " +
                             "FROM WT_CRM_Client " +
                             "where ClientType = 'Clients' " +
                             "order by AutoID asc";

        private string sole = "select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName," +
                             "CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h," +
                             "PackMz,PackJz,PackTj,Price1,PackCj,Chinese from View_Products";

        /// <summary>
        /// Belong is aliased to AutoID, so every AutoID read from gridView2 is the Belong value.
        /// MarkID 'inner' shows as 内销 and any other value, null included, as 外销. BillNo joins
        /// TypeID and BillID and is the field the designer sorts and groups gridView2 by.
        /// </summary>
        private string ssql = "select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, " +
                              "InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID " +
                              "FROM View_PriceList where TypeID = 'QF-'";

        /// <summary>
        /// loadGridSet must run before addGridCol, because it addresses columns by position and
        /// addGridCol inserts a column at index 0 that would shift every designer column by one.
        /// </summary>
        public CheckGoods()
        {
            InitializeComponent();
            selection = new Velvotec.Net.Selection.GridCheckMarksSelection(gridView2);
            // Place the check mark column before all columns
            selection.CheckMarkColumn.VisibleIndex = 0;
            loadGridSet();
            addGridCol();
            this.gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            this.gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }

        /// <summary>
        /// Builds a button-only editor with typing disabled, whose single button is captioned 报价.
        /// It is placed in a 50-pixel 操作 column at position 0 of gridView1, and its clicks go to
        /// repositoryItemButtonEdit_ButtonClick.
        /// </summary>
        private void addGridCol()
        {
            ElteRia.Win.FastEditors.Repository.RepositoryItemButtonEdit rowRight = new ElteRia.Win.FastEditors.Repository.RepositoryItemButtonEdit();
            rowRight.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.DisableTextEditor;
            rowRight.Buttons[0].Kind = ElteRia.Win.FastEditors.Controls.ButtonPredefines.Glyph;
            rowRight.Buttons[0].Caption = "报价";
            rowRight.Buttons[0].ToolTip = "报价";
            rowRight.ButtonClick += repositoryItemButtonEdit_ButtonClick;

            ElteRia.Win.FastGrid.Columns.GridColumn colselect = new ElteRia.Win.FastGrid.Columns.GridColumn();
            colselect.VisibleIndex = 0;
            colselect.Caption = "操作";
            colselect.Width = 50;
            colselect.ColumnEdit = rowRight;

            this.gridView1.Columns.Insert(0, colselect);
        }

        /// <summary>
        /// Reads the focused client's AutoID while a wait dialog is open, then only shows a notice
        /// that the feature is coming soon.
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ElteRia.Win.FastEditors.Controls.ButtonPressedEventArgs e)
        {
            WaitDialogForm loader = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            string aid = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            loader.Close();
        }

        private void loadGridSet()
        {
            #region gridView1 查客户编号
            this.gridView1.IndicatorWidth = 38;
            this.gridView1.Columns[0].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Left;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView1.OptionsSelection.InvertSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = ElteRia.Win.FastGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            //隐藏序号列
            this.gridView1.Columns[0].Visible = false;
            this.gridView1.BestFitColumns();
            //取消第0列的自动过滤
            this.gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // Splitting on '|' with a leading and a trailing bar yields ten entries, the first and
            // last empty. Entry i captions column i, so the hidden AutoID column gets an empty
            // caption and ClientID gets 客户编号. The labels must stay in designer column order.
            string[] mLable = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|".Split('|');
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].Caption = mLable[i].ToString();
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = ElteRia.Win.FastGrid.Columns.AutoFilterCondition.Contains;
            }
            this.gridView1.Columns[2].Width = 180;
            this.gridView1.Columns[3].Width = 180;
            this.gridView1.Columns[4].Width = 100;
            this.gridView1.Columns[5].Width = 100;
            this.gridView1.Columns[6].Width = 100;
            this.gridView1.Columns[7].Width = 100;
            this.gridView1.Columns[8].Width = 100;

            #endregion

            #region gridView2 报价列表
            this.gridView2.IndicatorWidth = 38;
            this.gridView2.Columns[0].Fixed = ElteRia.Win.FastGrid.Columns.FixedStyle.Left;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView2.OptionsSelection.InvertSelection = false;
            this.gridView2.OptionsSelection.MultiSelect = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            //隐藏序号列
            this.gridView2.Columns[0].Visible = false;
            this.gridView2.BestFitColumns();
            //取消第0列的自动过滤
            this.gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // Uses the same positional scheme as the client grid. For example, entry 3 captions
            // BillNo as 报价编号 and entry 9 captions Operator as 业务员, so adding or reordering a
            // column needs a matching label here.
            string[] colLable = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|".Split('|');
            for (int i = 0; i < this.gridView2.Columns.Count; i++)
            {
                this.gridView2.Columns[i].Caption = colLable[i].ToString();
                this.gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView2.Columns[i].OptionsFilter.AutoFilterCondition = ElteRia.Win.FastGrid.Columns.AutoFilterCondition.Contains;
            }
            this.gridView2.Columns[2].Width = 180;
            this.gridView2.Columns[3].Width = 180;
            this.gridView2.Columns[4].Width = 100;
            this.gridView2.Columns[5].Width = 100;
            this.gridView2.Columns[6].Width = 100;
            this.gridView2.Columns[7].Width = 100;
            this.gridView2.Columns[8].Width = 100;
            this.gridView2.Columns[9].Width = 60;

            // The loop above made every column read-only; this makes column 0 alone editable
            // again.
            this.gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            //分组第一列长开
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            #endregion
        }

        /// <summary>
        /// Acts only on a left-button double-click inside a data row whose focused AutoID is not
        /// null. The id comes from the focused row rather than from the hit-test result, and
        /// BeginPrice opens modally.
        /// </summary>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && info.InRow && this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID") != null)
            {
                string AID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
                new BeginPrice(AID).ShowDialog();
            }
        }

        /// <summary>
        /// The wait dialog opens before the hit test, so it appears on any double-click and is
        /// closed at the end whether or not a row was hit. Any exception from reading the cell or
        /// creating PrintPrice is swallowed, so the loader still closes.
        /// </summary>
        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WaitDialogForm loader = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            GridHitInfo info = gridView2.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && info.InRow)
            {
                try
                {
                    string AID = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "AutoID").ToString();
                    new PrintPrice(AID).Show();
                }
                catch { }
            }
            loader.Close();
        }
    }
}
