/*
 * Browses the samples in View_Products in a read-only grid, with a toolbar to add, edit, search,
 * number and print them. LoadGoods fills the grid from the one select string, either with a
 * caller's filter or with the last seven days. The static samplenews points at the open window so
 * that the search dialog can call back into it. That reference is cleared when this window closes.
 * New and edited samples open as SampleNews windows under the same MDI parent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 样品管理
    /// </summary>
    public class GoodsAdmin : FastForm
    {
        /// <summary>
        /// 当前打开的样品管理窗口（高级搜索回调）
        /// </summary>
        public static GoodsAdmin samplenews;

        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem NewSamples;
        private BarButtonItem EditSamples;
        private BarButtonItem SearchSamples;
        private BarButtonItem WeekSamples;
        private BarButtonItem SetNumbers;
        private BarButtonItem PntSamples;
        private BarButtonItem ExitWindow;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// The column list here also drives the grid layout, so adding or removing a field needs a
        /// matching caption.
        /// </summary>
        private string sql = "select AutoID,Number,WareID,Chinese,ClientName,CnName,CnPack,CnUnit,PackLh,PackSl,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,Price2,Save_Man,SaveDate,MendDate from View_Products";

        public GoodsAdmin()
        {
            InitializeComponent();
            // Publishes this instance for other windows to call LoadGoods on. The FormClosed
            // handler clears it only if it still points here.
            samplenews = this;
            LoadGoods("", 1);
        }

        /// <summary>
        /// The grid fields are cut from sql. The code skips the 7 characters of "select " and stops
        /// at " from". The result is 21 fields that pair by index with 21 captions, where the
        /// leading "|" gives AutoID an empty caption. Column 0, AutoID, is hidden but remains
        /// readable for editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.gridControl1;
            string[] fields = sql.Substring(7, sql.IndexOf(" from") - 7).Split(',');
            string[] captions = "|样品编号|厂商货号|样品分类|厂商名称|样品名称|样品包装|单位|内盒|总数量|外箱长|外箱宽|外箱高|毛重|净重|体积|出厂价|采购价|录入员|录入日期|修改日期".Split('|');
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn col = new GridColumn();
                col.FieldName = fields[i];
                col.Caption = captions[i];
                col.OptionsColumn.AllowEdit = false;
                col.Visible = i > 0;
                this.gridView1.Columns.Add(col);
            }
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridControl1.MouseDoubleClick += new MouseEventHandler(this.gridControl1_MouseDoubleClick);

            this.barManager1 = new BarManager();
            this.bar1 = new Bar();
            this.NewSamples = NewItem("新建样品", this.NewSamples_ItemClick);
            this.EditSamples = NewItem("编辑样品", this.EditSamples_ItemClick);
            this.SearchSamples = NewItem("高级搜索", this.SearchSamples_ItemClick);
            this.WeekSamples = NewItem("每周新样", this.WeekSamples_ItemClick);
            this.SetNumbers = NewItem("设置编号", this.SetNumbers_ItemClick);
            this.PntSamples = NewItem("打印", this.PntSamples_ItemClick);
            this.ExitWindow = NewItem("退出", this.ExitWindow_ItemClick);
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = BarDockStyle.Top;
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Form = this;

            this.Controls.Add(this.gridControl1);
            this.ClientSize = new Size(1000, 600);
            this.Name = "GoodsAdmin";
            this.Text = "样品管理";
            this.FormClosed += delegate { if (samplenews == this) samplenews = null; };
            this.barManager1.EndInit();
        }

        private BarButtonItem NewItem(string caption, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            // Ids are numbered from the current item count, so the buttons get 0 to 6 in creation
            // order. This requires that barManager1 and bar1 already exist.
            item.Id = this.barManager1.Items.Count;
            item.ItemClick += click;
            this.barManager1.Items.Add(item);
            this.bar1.LinksPersistInfo.Add(item);
            return item;
        }

        /// <summary>
        /// 加载样品：mode 0 每周新样（近7天录入），mode 1 按 where 条件（空为全部）
        /// </summary>
        public void LoadGoods(string where, int mode)
        {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            try
            {
                SqlParameter[] prms = new SqlParameter[0];
                // Any mode other than 0 behaves as mode 1. Mode 0 ignores the passed where and
                // replaces it with a date condition.
                if (mode == 0)
                {
                    where = " SaveDate >= @SaveDate";
                    // Today at midnight minus 7 days, so every record saved on that calendar day
                    // or later is included.
                    prms = new SqlParameter[] { new SqlParameter("@SaveDate", DateTime.Today.AddDays(-7)) };
                }
                // Only " where" is inserted, so a caller's condition must start with a space, as
                // the mode-0 condition does. A null or empty condition selects all rows.
                string strSql = string.IsNullOrEmpty(where) ? sql : sql + " where" + where;
                gridControl1.DataSource = ConfigDatabase.fillDataSet(strSql + " order by AutoID desc", prms).Tables[0];
                gridView1.BestFitColumns();
                this.Text = "样品管理 - " + gridView1.RowCount + " 个样品";
            }
            catch (Exception ex)
            {
                MessageBox.Show("样品加载失败！" + ex.Message, "示例科技 提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            wf.Close();
        }

        private void OpenSample(string autoId)
        {
            // A null id opens a blank SampleNews for a new sample. Otherwise the record with that
            // AutoID is opened.
            SampleNews singlein = autoId == null ? new SampleNews() : new SampleNews(autoId);
            singlein.MdiParent = this.MdiParent;
            singlein.Show();
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo my = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left double-click on a data row edits. Double-clicks on headers or empty
            // space do nothing.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && my.InRow)
            {
                // Passes null event args, which the edit handler does not read.
                EditSamples_ItemClick(sender, null);
            }
        }

        private void NewSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSample(null);
        }

        private void EditSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused.
            if (this.gridView1.FocusedRowHandle < 0)
            {
                MessageBox.Show("请选择要编辑的样品！");
                return;
            }
            OpenSample(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString());
        }

        private void SearchSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            new SearchForm().ShowDialog(this);
        }

        private void WeekSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null condition is fine here because mode 0 replaces it.
            LoadGoods(null, 0);
        }

        private void SetNumbers_ItemClick(object sender, ItemClickEventArgs e)
        {
            new SetNumber().ShowDialog(this);
        }

        private void PntSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridControl1.ShowPrintPreview();
        }

        private void ExitWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
