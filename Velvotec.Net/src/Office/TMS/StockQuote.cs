/*
 * Shows a two-tab window of grids and turns double-clicks into other windows. The first tab lists
 * client records; double-clicking one opens BeginPrice with its AutoID. The second tab lists
 * View_PriceList rows with TypeID 'QF-', grouped by bill number and given a check-mark selection
 * column; double-clicking one opens PrintPrice. The constructor sets up everything in order:
 * designer controls, selection, grid styling, an extra button column, then data binding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelreRen.Net.Data;
using ElteRia.Usl.Core;
using ElteRia.Dal.Core;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using ElteRia.Win.FastNavBar;
using ElteRia.Win.FastTreeList;
using ElteRia.Win.FastReports;

using Velvotec.Net.Selection;

namespace Velvotec.Net.Office.TMS
{
    public partial class StockQuote : FastForm
    {
        /// <summary>
        /// The column names must match the FieldName values of gridView1's designer columns for
        /// data to show. ClientArea is fetched but has no column.
        /// </summary>
        string sql = "select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator FROM WT_CRM_Client where ClientType = 'Clients' order by AutoID asc";
        string sole = "select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,PackCj,Chinese from View_Products";
        /// <summary>
        /// Belong is aliased to AutoID, so gridControl2_MouseDoubleClick passes Belong on. MarkID
        /// 'inner' shows as 内销; any other value, null included, shows as 外销. BillNo joins TypeID
        /// and BillID, e.g. 'QF-' and '0012' give 'QF-0012', and gridView2 groups rows by it.
        /// </summary>
        string ssql = "select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID FROM View_PriceList where TypeID = 'QF-'";

        public StockQuote()
        {
            InitializeComponent();
            // The check marks attach to gridView2, and their column is moved to the first visible
            // position.
            selection = new GridCheckMarksSelection(gridView2);
            selection.CheckMarkColumn.VisibleIndex = 0;
            // 载入Grid设置
            this.loadGridSet();
            // loadGridSet addresses gridView1 columns by index, so it must run before addGridCol
            // inserts a column at index 0. Swapping the two calls would shift every caption and
            // width by one column.
            this.addGridCol();
            // Tables[0] of each filled data set is bound directly. The "{0}" format passes the
            // query text through unchanged.
            gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];
        }

        /// <summary>
        /// Builds an editor whose text cannot be typed and uses its first button as a glyph button
        /// labelled 报价. That editor goes into an unbound 50-pixel column inserted at position 0 of
        /// gridView1. Button clicks go to repositoryItemButtonEdit_ButtonClick.
        /// </summary>
        private void addGridCol()
        {
            RepositoryItemButtonEdit editor = new RepositoryItemButtonEdit 
            { 
                TextEditStyle = TextEditStyles.DisableTextEditor 
            };
            editor.Buttons[0].Kind = ButtonPredefines.Glyph;
            editor.Buttons[0].Caption = "报价";
            editor.Buttons[0].ToolTip = "报价";
            editor.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit_ButtonClick);
            GridColumn col = new GridColumn
            {
                VisibleIndex = 0,
                Caption = "操作",
                Width = 50,
                ColumnEdit = editor
            };
            this.gridView1.Columns.Insert(0, col);
        }

        public void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The wait dialog stays open while the message box below is shown. It closes only
            // after the user dismisses that box.
            WaitDialogForm fm = new WaitDialogForm("请等待......", "数据正在加载中：",new Size(200,50));
            string authid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            fm.Close();
        }

        #region 载入表格样式

        /// <summary>
        /// 载入表格样式
        /// </summary>
        private void loadGridSet()
        {
            // 一
            gridView1.IndicatorWidth = 38;                              // 设置指示器的宽度
            // Columns[0] here is still the AutoID column, because the button column is added
            // later. It is pinned left, hidden and excluded from filtering.
            gridView1.Columns[0].Fixed = FixedStyle.Left;               // 设置表头是否固定
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false; // 设置Grid是否为逐个单元格显示焦点矩形。
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;   // 设置Grid是否为逐行显示焦点矩形。
            gridView1.OptionsSelection.InvertSelection = false;         // 设置是否反选
            gridView1.OptionsSelection.MultiSelect = false;             // 设置是否可以多行选择
            gridView1.OptionsSelection.MultiSelect = true;              // 设置是否可以多行选择
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;// 设置多行选择模式
            gridView1.OptionsView.RowAutoHeight = true;                 // 设置行是否自动颜色高度
            gridView1.OptionsView.ColumnAutoWidth = false;              // 设置是否自动列宽，此属性为真时，在自动调整宽时，忽略是否允许修改列宽属性，列列宽将调整为自动填充Grid的大小
            gridView1.OptionsView.ShowAutoFilterRow = true;             // 显示默认过滤
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();                                 // 调整列的宽度
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // The leading and trailing bars make the split yield ten pieces, the first one empty,
            // so piece i labels column i. Column 0 (AutoID) gets "", column 1 (ClientID) gets
            // 客户编号, and column 8 (Operator) gets 录入员. The loop indexes pieces by column count, so
            // more than ten columns would throw.
            string caption = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            string[] gridCaption = caption.Split('|');
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].Caption = gridCaption[i];
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Indexes 2 to 8 are ClientName through Operator, matching the designer order.
            gridView1.Columns[2].Width = 180;                           // 客户名称
            gridView1.Columns[3].Width = 180;                           // 联系人
            gridView1.Columns[4].Width = 100;                           // 电话
            gridView1.Columns[5].Width = 100;                           // 传真
            gridView1.Columns[6].Width = 100;                           // 手机
            gridView1.Columns[7].Width = 100;                           // 电子邮箱
            gridView1.Columns[8].Width = 100;                           // 录入员


            // 二
            gridView2.IndicatorWidth = 38;                              // 设置指示器的宽度
            gridView2.Columns[0].Fixed = FixedStyle.Left;               // 设置表头是否固定
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false; // 设置Grid是否为逐个单元格显示焦点矩形。
            gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;   // 设置Grid是否为逐行显示焦点矩形。
            gridView2.OptionsSelection.InvertSelection = false;         // 设置是否反选
            gridView2.OptionsSelection.MultiSelect = false;             // 设置是否可以多行选择
            gridView2.OptionsView.RowAutoHeight = true;                 // 设置行是否自动颜色高度
            gridView2.OptionsView.ColumnAutoWidth = false;              // 设置是否自动列宽，此属性为真时，在自动调整宽时，忽略是否允许修改列宽属性，列列宽将调整为自动填充Grid的大小
            gridView2.OptionsView.ShowAutoFilterRow = true;             // 显示默认过滤
            gridView2.Columns[0].Visible = false;
            gridView2.BestFitColumns();                                 // 调整列的宽度
            gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // This split gives eleven pieces. With the designer's ten columns, column 1
            // (PriceType) gets 类型, column 3 (BillNo) gets 报价编号 and column 9 (Operator) gets 业务员.
            string capt = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            string[] grdCaption = capt.Split('|');
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                gridView2.Columns[i].Caption = grdCaption[i];
                gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                gridView2.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            gridView2.Columns[2].Width = 180;
            gridView2.Columns[3].Width = 180;
            gridView2.Columns[4].Width = 100;
            gridView2.Columns[5].Width = 100;
            gridView2.Columns[6].Width = 100;
            gridView2.Columns[7].Width = 100;
            gridView2.Columns[8].Width = 100;
            gridView2.Columns[9].Width = 60;
            // This runs after the loop, so it reverses the AllowEdit = false the loop just set for
            // column 0.
            gridView2.Columns[0].OptionsColumn.AllowEdit = true;        // 设置列是否允许编辑  
            // The designer groups gridView2 by BillNo. This makes each bill's group open on load.
            gridView2.OptionsBehavior.AutoExpandAllGroups = true;
        }
        #endregion

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The click point is hit-tested, so double-clicks on headers or empty space do
            // nothing. Only a left double-click inside a row whose focused row has an AutoID opens
            // BeginPrice. BeginPrice is shown modally and receives that AutoID as text.
            GridHitInfo grid = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && grid.InRow && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID") != null)
            {
                string RecNo = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
                new BeginPrice(RecNo).ShowDialog();
            }
        }

        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The wait dialog opens on every double-click, even outside rows, and is closed at the
            // end either way.
            WaitDialogForm fm = new WaitDialogForm("请等待......", "数据正在加载中：",new Size(200,50));
            GridHitInfo grid = gridView2.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && grid.InRow)
            {
                // PrintPrice opens without blocking and receives the row's AutoID, which is
                // View_PriceList.Belong. Any exception while reading the cell or opening the
                // window is swallowed, so fm.Close below still runs.
                try{
                    string xh = gridView2.GetRowCellValue(gridView2.FocusedRowHandle, "AutoID").ToString();
                    new PrintPrice(xh).Show();
                }catch(Exception){}
            }
            fm.Close();
        }
    }
}
