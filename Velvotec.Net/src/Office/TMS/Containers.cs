/*
 * Shows client records and quotation records side by side in two grids, both loaded from the
 * database once in the constructor. The constructor's order matters. The designer builds the
 * controls, a check-mark selection is attached to the quotation grid, and loadGridSet captions and
 * styles the designer columns by index. Then addGridCol inserts an unbound button column at the
 * front of the client grid, and only after that are both grids bound to query results.
 * Double-clicking a client row opens a modal BeginPrice dialog, and double-clicking a quotation
 * row opens a PrintPrice window, each given that row's AutoID as a string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid.Columns;
using Velvotec.Net.Selection;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.TMS
{
    public partial class Containers : FastForm
    {
        /// <summary>
        /// Reads every client whose ClientType is 'Clients', ordered by AutoID; ClientArea has no
        /// matching grid column, so it is fetched but not shown.
        /// </summary>
        private string sql = "select AutoID,ClientID,ClientArea,ClientName,Corporation,ClientTels,ClientFaxs,MobilePhone,ClientMail,Operator FROM WT_CRM_Client where ClientType = 'Clients' order by AutoID asc";
        private string sole = "select AutoID,FillID,Number,WareID,ClientName+'('+ClientTels+'/'+MobilePhone+')' as ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,PackCj,Chinese from View_Products";
        /// <summary>
        /// Belong is renamed AutoID, so the value later passed to PrintPrice is Belong. MarkID
        /// 'inner' becomes 内销 and anything else 外销. BillNo joins TypeID and BillID, e.g. 'QF-' and
        /// '0012' give 'QF-0012', which is the field the quotation grid groups and sorts by.
        /// </summary>
        private string ssql = "select Belong as AutoID,case when MarkID='inner' then '内销' else '外销' end as PriceType, InDate,TypeID+BillID as BillNo,ClientName,Data_01,Data_02,Data_03,Data_04,Data_05,Operator,ClientID,MarkID FROM View_PriceList where TypeID = 'QF-'";

        public Containers()
        {
            this.InitializeComponent();
            this.selection = new Velvotec.Net.Selection.GridCheckMarksSelection(this.gridView2);
            this.selection.CheckMarkColumn.VisibleIndex = 0;
            // loadGridSet must run before addGridCol, because it addresses columns by index and
            // the inserted button column would shift every index by one.
            this.loadGridSet();
            this.addGridCol();
            // string.Format with "{0}" returns the query text unchanged; the first table of the
            // filled DataSet supplies the grid's rows.
            this.gridControl1.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", sql)).Tables[0];
            this.gridControl2.DataSource = ConfigDatabase.fillDataSet(string.Format("{0}", ssql)).Tables[0];

        }

        /// <summary>
        /// Builds a column with no FieldName whose cells are a button editor with typing disabled,
        /// so a click only raises ButtonClick; Insert at 0 puts it ahead of the designer columns.
        /// </summary>
        private void addGridCol()
        {
            GridColumn col = new GridColumn();
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit.Buttons[0].Kind = ElteRia.Win.FastEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit.Buttons[0].Caption = "报价";
            repositoryItemButtonEdit.Buttons[0].ToolTip = "报价";
            repositoryItemButtonEdit.ButtonClick += new ElteRia.Win.FastEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            col.VisibleIndex = 0;
            col.Caption = "操作";
            col.Width = 50;
            col.ColumnEdit = repositoryItemButtonEdit;
            this.gridView1.Columns.Insert(0, col);
        }

        /// <summary>
        /// Calls ToString on the focused row's AutoID, so that value must be non-null; the wait
        /// dialog stays open until the message box is dismissed.
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ElteRia.Win.FastEditors.Controls.ButtonPressedEventArgs e)
        {
            ElteRia.Usl.Core.WaitDialogForm g = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            string op = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
            MessageBox.Show("此功能即将开放使用...");
            g.Close();
        }
        private void loadGridSet()
        {
            //界面一样式
            this.gridView1.IndicatorWidth = 38;
            // Columns[0] is still AutoID here, since the button column is not yet inserted; it is
            // pinned left, hidden and excluded from filtering.
            this.gridView1.Columns[0].Fixed = FixedStyle.Left;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView1.OptionsSelection.InvertSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = false;
            // The later MultiSelect assignment is the one that takes effect, so several whole rows
            // can be selected.
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = ElteRia.Win.FastGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.Columns[0].Visible = false;
            this.gridView1.BestFitColumns();
            this.gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // Splitting on '|' gives an empty entry at each end, ten in all, and entry i captions
            // column i. The hidden AutoID gets the empty first entry and ClientID gets 客户编号. The
            // list needs at least as many entries as the view has columns, or indexing throws.
            string columnCaption = "|客户编号|客户名称|联系人|电话|传真|手机|电子邮箱|录入员|";
            string[] columnList = columnCaption.Split('|');
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].Caption = columnList[i];
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            this.gridView1.Columns[2].Width = 180;
            this.gridView1.Columns[3].Width = 180;
            this.gridView1.Columns[4].Width = 100;
            this.gridView1.Columns[5].Width = 100;
            this.gridView1.Columns[6].Width = 100;
            this.gridView1.Columns[7].Width = 100;
            this.gridView1.Columns[8].Width = 100;



            //界面二样式
            this.gridView2.IndicatorWidth = 38;
            this.gridView2.Columns[0].Fixed = FixedStyle.Left;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView2.OptionsSelection.InvertSelection = false;
            this.gridView2.OptionsSelection.MultiSelect = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.Columns[0].Visible = false;
            this.gridView2.BestFitColumns();
            this.gridView2.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView2.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView2.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            // Same scheme as the client captions: the leading empty entry goes to the first
            // designer column, AutoID.
            string quoteColumnCaption = "|类型|报价日期|报价编号|客户名称|运费|货柜体积|汇率|利润|业务员|";
            string[] quoteColumnList = quoteColumnCaption.Split('|');
            for (int i = 0; i < this.gridView2.Columns.Count; i++)
            {
                this.gridView2.Columns[i].Caption = quoteColumnList[i];
                this.gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView2.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            this.gridView2.Columns[2].Width = 180;
            this.gridView2.Columns[3].Width = 180;
            this.gridView2.Columns[4].Width = 100;
            this.gridView2.Columns[5].Width = 100;
            this.gridView2.Columns[6].Width = 100;
            this.gridView2.Columns[7].Width = 100;
            this.gridView2.Columns[8].Width = 100;
            this.gridView2.Columns[9].Width = 60;

            // The loop turned editing off for every column; this turns it back on for the first.
            this.gridView2.Columns[0].OptionsColumn.AllowEdit = true;
            // The designer groups this view by BillNo, ascending, so every group opens on load.
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
        }

        internal GridCheckMarksSelection Selection
        {
            get { return this.selection; }
        }


        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ElteRia.Win.FastGrid.Views.Grid.ViewInfo.GridHitInfo row = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Acts only on a left double-click inside a row when the focused row has an AutoID;
            // the value comes from the focused row, not the hit-test result.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && row.InRow && this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID") != null)
            {
                string mingxi = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
                BeginPrice beginPrice = new BeginPrice(mingxi);
                beginPrice.ShowDialog();
            }
        }

        //打开报价记录
        private void gridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ElteRia.Usl.Core.WaitDialogForm g = new ElteRia.Usl.Core.WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            ElteRia.Win.FastGrid.Views.Grid.ViewInfo.GridHitInfo row = this.gridView2.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && row.InRow)
            {
                // Any exception from reading AutoID or building PrintPrice is discarded, so
                // g.Close is always reached; Show does not block this form.
                try
                {
                    string mingxi = this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, "AutoID").ToString();
                    PrintPrice PrintPrice = new PrintPrice(mingxi);
                    PrintPrice.Show();
                }
                catch { }
            }
            g.Close();
        }
    }
}
