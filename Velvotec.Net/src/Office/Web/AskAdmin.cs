/*
 * Shows inquiry records from View_UserProducts in a grid. A side navigation bar switches the date
 * range, and the form can open a record's sample form, print the grid and delete checked rows.
 * Every load goes through LoadData, which sends a select statement to the web service,
 * decompresses the returned DataSet and binds its first table to gridControl1. The logged-in
 * account decides two things in every path. Admin, partner and Master see all rows and open
 * SampleNews; any other account sees only rows whose FillID matches its own ISPClient and opens
 * SampleInfo. The constructor must build the designer controls before the check-mark selection and
 * grid setup run, because both act on gridView1 and its designer columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastNavBar;
using ElteRia.Win.FastNavBar.ViewInfo;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using PelreRen.DataAccessProxy;
using Velvotec.Net.Selection;

namespace Velvotec.Net.Office.Web
{
    /// <summary>
    /// Form whose grid, check-mark selection and status caption are shared by all handlers; each
    /// date-range handler replaces the grid's DataSource as a whole rather than merging rows.
    /// </summary>
    public class AskAdmin : FastForm
    {
        /// <summary>
        /// 选择行记录
        /// </summary>
        internal GridCheckMarksSelection Selection { get { return selection; } }


        /// <summary>
        /// Web service client used for both the compressed select in LoadData and the delete
        /// statement in DeleRecode_ItemClick.
        /// </summary>
        Velvotec.Net.DraneVex.WebClient myService = new Velvotec.Net.DraneVex.WebClient();
        DataAccess da = new DataAccess();
        /// <summary>
        /// Column list placed after select in LoadData. The designer columns bind to these names by
        /// FieldName, so a name dropped here leaves its grid column empty; AutoID and GoodsID must
        /// stay because delete and record opening read them from the rows.
        /// </summary>
        string sql = "AutoID, GoodsID, UserName, LoginName, Email, MobilePhone, Tel_Telephone, Number, WareID, CnPack, "
                    + "CnName, AskDate";
        public AskAdmin()
        {
            // Must run first: DeleRecode, gridView1 and the designer columns used below are
            // created here.
            InitializeComponent();
            // Only the Master account can delete; string == compares case-sensitively, so master
            // or MASTER leave the button disabled.
            if (LoginInfo.CurrentUser.Account == "Master")
            {
                DeleRecode.Enabled = true;
            }
            else
            {
                DeleRecode.Enabled = false;
            }
            // Created after InitializeComponent because it attaches to the existing gridView1;
            // DeleRecode_ItemClick later reads its CheckMarkSelection value row by row.
            selection = new GridCheckMarksSelection(gridView1);//给选择列赋值
            // Index 0 puts the check box ahead of every data column.
            selection.CheckMarkColumn.VisibleIndex = 0;//将单选列显示到第一列
            // Runs last so captions, widths and today's rows apply to the final column set.
            loadGridSet();
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote, so ab'c becomes ab''c and stays inside a quoted SQL
            // literal; null passes through, and string.Format then inserts nothing.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 添加编辑按钮列
        /// </summary>
        private void addGridCol()
        {
            //***添加单元格按钮***
            RepositoryItemButtonEdit myButtonEdit = new RepositoryItemButtonEdit();
            // With the text editor disabled, the cell offers only its button, not typing.
            myButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            myButtonEdit.Buttons[0].Kind = ButtonPredefines.Ellipsis;//编辑按钮类型
            myButtonEdit.Buttons[0].Caption = "编辑";
            myButtonEdit.Buttons[0].ToolTip = "编辑";
            // A click on the cell button opens the record through
            // repositoryItemButtonEdit_ButtonClick.
            myButtonEdit.ButtonClick += new ButtonPressedEventHandler(repositoryItemButtonEdit_ButtonClick);
            //***添加单元格按钮列***
            GridColumn myButtonEditCol = new GridColumn();
            myButtonEditCol.VisibleIndex = 1;
            myButtonEditCol.Caption = "操作";
            myButtonEditCol.Width = 50;
            myButtonEditCol.ColumnEdit = myButtonEdit;
            // Inserted at index 1 with VisibleIndex 1, just after the first column; the picture
            // column inserted next at the same index lands in front of it.
            gridView1.Columns.Insert(1, myButtonEditCol);


            //***添加样品图片列***
            RepositoryItemTextEdit myPic = new RepositoryItemTextEdit();
            GridColumn myPicCol = new GridColumn();
            myPicCol.VisibleIndex = 1;
            myPicCol.Caption = "图片";
            myPicCol.Width = 60;
            myPicCol.FieldName = "Picture";
            myPicCol.ColumnEdit = myPic;
            gridView1.Columns.Insert(1, myPicCol);
        }
        /// <summary>
        /// gridview表格中的各种设置
        /// </summary>
        private void loadGridSet()
        {
            gridView1.IndicatorWidth = 38;//设置行头显示宽度
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;//设置启用选择单元格外观
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;//设置启用选择行外观
            gridView1.OptionsSelection.InvertSelection = false;//不启用选择
            gridView1.OptionsSelection.MultiSelect = false;//不启用多选
            // With auto width off, the fixed widths set below are kept as given and the grid
            // scrolls sideways instead of squeezing columns to fit.
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;//显示过滤器行
            //隐藏以下各列
            gridView1.Columns[0].Visible = false;
            // Indexes follow the designer's AddRange order: 0 is AutoID, 6 is GoodsID, 7 is
            // UserName. Hiding them keeps their values in the rows, so delete and record opening
            // can still read AutoID and GoodsID.
            gridView1.Columns[6].Visible = false;
            gridView1.Columns[7].Visible = false;
            // BestFitColumns runs before the explicit widths below, so those widths replace its
            // result for columns 3 to 11.
            gridView1.BestFitColumns();//优化显示大小

            //设置查询表头的文本框为不显示查询按钮和立即过滤
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;


            //各列名称
            string myColName = "|样品编号|厂商货号|样品包装|样品名称|询盘日期|用户编号|真实姓名|用户名称|电子邮箱|手机|电话|";
            // The leading and trailing bars make Split return an empty string at both ends, 13
            // entries in all. Index 0 (AutoID) therefore gets an empty caption and entries 1 to 11
            // match designer columns 1 to 11, e.g. index 1 Number gets 样品编号; reordering designer
            // columns shifts every caption.
            string[] myColNameArr = myColName.Split('|');
            // Precondition: Columns.Count must not exceed the 13 split entries, or myColNameArr[i]
            // throws.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].Caption = myColNameArr[i];
                //设置每列不可编辑
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                //设置自动过滤方式是包含
                gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }

            //设置特殊列的列宽
            gridView1.Columns[3].Width = 80;
            // Widths are in pixels; CnName at index 4 and Email at index 9 get the most room.
            gridView1.Columns[4].Width = 180;
            gridView1.Columns[5].Width = 80;
            gridView1.Columns[6].Width = 80;
            gridView1.Columns[7].Width = 80;
            gridView1.Columns[8].Width = 80;
            gridView1.Columns[9].Width = 150;
            gridView1.Columns[10].Width = 100;
            gridView1.Columns[11].Width = 100;

            //加载表格数据
            if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
            {
                // Privileged accounts get today's rows from every client: AddDays(0) leaves the
                // date as it is, and the yyyy-MM-dd text is compared with AskDate for equality.
                gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where AskDate = '{0}'", System.DateTime.Now.AddDays(0).ToString("yyyy-MM-dd")));
            }
            else
            {
                // The subquery finds the ISPClient of the U_UserInfo row whose LoginName equals
                // the current account, and only rows with that FillID are kept, highest AutoID
                // first; when no such user row exists the subquery yields NULL and no row matches.
                gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{0}') and AskDate='{1}' order by AutoID desc", SqlText(LoginInfo.CurrentUser.Account), System.DateTime.Now.AddDays(0).ToString("yyyy-MM-dd")));
            }
        }
        /// <summary>
        /// 单元格编辑按钮事件
        /// </summary>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The wait dialog shows while the sample form is built and is closed after Show
            // returns.
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            // Reads GoodsID from the first selected row; GoodsID is the hidden column 6, and
            // hiding it does not stop this lookup.
            string GoodsID = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "GoodsID").ToString();
            // Same role split as the loaders: privileged accounts get SampleNews, others
            // SampleInfo, each built from the GoodsID text.
            if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
            {
                new SampleNews(GoodsID).Show();
            }
            else
            {
                new SampleInfo(GoodsID).Show();
            }
            pro.Close();
        }
        /// <summary>
        /// 编辑数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            // CalcHitInfo maps the client point to the grid element under the cursor, so a double
            // click on a header or an empty area fails InRow and opens nothing.
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // All four conditions must hold; the null check keeps ToString on the next line from
            // running on a missing GoodsID.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "GoodsID") != null)//如果双击的是行记录
            {
                string GoodsID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "GoodsID").ToString();
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
                {
                    new SampleNews(GoodsID).Show();
                }
                else
                {
                    new SampleInfo(GoodsID).Show();
                }
            }
            // Closed on every path, whether or not a form was opened.
            pro.Close();
        }
        /// <summary>
        /// 自动sql表查询
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable LoadData(int isPage, string tableName, string Sql, string where)
        {
            DataTable myData = new DataTable();
            // Start time for the round trip shown in the status bar. The query is select, then Sql
            // as the column list, then the table name, then where; a null where is formatted as an
            // empty string, which gives an unfiltered select.
            DateTime loadStart = DateTime.Now;
            //返回的是压缩后的数据
            byte[] buf = myService.GetExecSQLByte(string.Format( "select {0} from {1} {2} "
                , Sql, tableName, where));
            // Elapsed time is a TimeSpan in its default h:mm:ss.fffffff form, followed by the
            // compressed byte count; it covers only the service call, not the decompression below.
            LoadDataTime.Caption = string.Format("返回数据耗时：{0}", DateTime.Now - loadStart) + "　数据长度：" + buf.Length;//显示时间消耗
            // Only the first table of the decompressed DataSet is returned; an exception from the
            // service or from decompression reaches the caller.
            myData = UnZipDataClass.DecompressionDataSet(buf).Tables[0];
            return myData;
        }


        /// <summary>
        /// 昨日询盘信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navB11_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            // Any failure in the query is swallowed after the wait dialog closes; DataSource is
            // assigned only after LoadData returns, so the previous rows stay in the grid.
            try
            {
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
                {
                    // Yesterday: AddDays(-1) moves the date one day back before formatting;
                    // otherwise this matches the query in loadGridSet.
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where AskDate = '{0}'", System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
                }
                else
                {
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{0}') and AskDate='{1}' order by AutoID desc", SqlText(LoginInfo.CurrentUser.Account), System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
                }
                pro.Close();
            }
            catch
            {
                pro.Close();
            }
        }
        /// <summary>
        /// 本周询盘信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navB12_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            try
            {
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
                {
                    // Last seven days: >= against the date seven days back, so on day 10 rows
                    // dated day 3 through today, and any later AskDate, are returned.
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where AskDate >= '{0}'", System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd")));
                }
                else
                {
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{0}') and AskDate >= '{1}' order by AutoID desc", SqlText(LoginInfo.CurrentUser.Account), System.DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd")));
                }
                pro.Close();
            }
            catch
            {
                pro.Close();
            }
        }
        /// <summary>
        /// 本月询盘信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navB13_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            try
            {
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
                {
                    // Current month: CONVERT style 111 renders AskDate as yyyy/mm/dd, REPLACE
                    // turns the slashes into dashes and LEFT keeps 7 characters; this is compared
                    // with the first 7 characters of today's yyyy-MM-dd text, i.e. yyyy-MM.
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where LEFT(REPLACE(CONVERT(char, AskDate, 111), '/', '-'), 7) = '{0}'", System.DateTime.Now.AddDays(0).ToString("yyyy-MM-dd").Substring(0, 7)));
                }
                else
                {
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{0}') and LEFT(REPLACE(CONVERT(char, AskDate, 111), '/', '-'), 7) = '{1}' order by AutoID desc", SqlText(LoginInfo.CurrentUser.Account), System.DateTime.Now.AddDays(0).ToString("yyyy-MM-dd").Substring(0, 7)));
                }
                pro.Close();
            }
            catch
            {
                pro.Close();
            }
        }
        /// <summary>
        /// 今年询盘信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navB14_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            try
            {
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
                {
                    // Current year: the same conversion keeps 4 characters and compares them with
                    // today's yyyy.
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where left(REPLACE(CONVERT(char, AskDate, 111), '/', '-'),4) = '{0}'", System.DateTime.Now.AddDays(0).ToString("yyyy-MM-dd").Substring(0, 4)));
                }
                else
                {
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{0}') and left(REPLACE(CONVERT(char, AskDate, 111), '/', '-'),4)='{1}' order by AutoID desc", SqlText(LoginInfo.CurrentUser.Account), System.DateTime.Now.AddDays(0).ToString("yyyy-MM-dd").Substring(0, 4)));
                }
                pro.Close();
            }
            catch
            {
                pro.Close();
            }
        }
        /// <summary>
        /// 显示所有询盘信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navB22_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));

            try
            {
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "partner" || LoginInfo.CurrentUser.Account == "Master")
                {
                    // All rows: the null where clause adds nothing to the select, so every row of
                    // the view is returned.
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, null);
                }
                else
                {
                    // Other accounts: the same FillID filter as the date loaders, with no date
                    // condition.
                    gridControl1.DataSource = LoadData(0, "View_UserProducts", sql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{0}') order by AutoID desc", SqlText(LoginInfo.CurrentUser.Account)));
                }
                pro.Close();
            }
            catch
            {
                pro.Close();
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleRecode_ItemClick(object sender, ItemClickEventArgs e)
        {
            WaitDialogForm pro = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            try
            {
                string checkNum = "";
                string id = "";
                // Walks row handles 0 to RowCount - 1 of the view, so only rows the view currently
                // shows are examined.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // The check-mark column holds a bool, whose ToString gives True or False.
                    checkNum = gridView1.GetRowCellValue(i, "CheckMarkSelection").ToString();
                    //删除选中行的数据
                    if (checkNum == "True")
                    {
                        // Builds a comma list: checked AutoIDs 5 and 9 give 5,9, and TrimEnd below
                        // turns that into 5,9 for the IN clause.
                        id += gridView1.GetRowCellValue(i, "AutoID") + ",";
                    }
                }
                // No checked row: warn and return without calling the service; the dialog is
                // closed here because the return skips the close at the end.
                if (id == null || id == "")
                {
                    MessageBox.Show("请选择要删除的询盘信息！");
                    pro.Close();
                    return;
                }
                else
                {
                    // One statement removes every checked AutoID by name through
                    // View_UserProducts.
                    myService.executeNonQuery(string.Format("delete View_UserProducts where AutoID in ({0})", id.TrimEnd(',')));
                    MessageBox.Show("询盘信息删除成功！", "询盘平台", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // A service error ends here and its message is shown after the failure text.
                MessageBox.Show("询盘信息删除失败！" + ex.Message, "询盘平台", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reached after both the success and the failure branch.
            pro.Close();
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the print preview of gridControl1 with its current view.
            gridControl1.ShowPrintPreview();
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes this form only; nothing else in the application is touched here.
            Close();
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds components that need disposing, such as imageCollection32 and barManager1, which
        /// InitializeComponent creates with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, then the base form releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a split layout with the navigation pane on the left and, on the right, a panel
        /// holding the grid and a bar manager. The manager has a top Tools bar for delete, print
        /// and exit and a bottom status bar with LoadDataTime. It wires the yesterday, week, month,
        /// year and buyer-all links to navB11 to navB14 and navB22, plus the grid double click and
        /// the three toolbar buttons; the other navigation items are hidden or have no handler. The
        /// twelve grid columns bind by FieldName to the sql list, in the order that loadGridSet's
        /// indexes assume.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskAdmin));
            this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
            this.navBarControl2 = new ElteRia.Win.FastNavBar.NavBarControl();
            this.navBarGroup5 = new ElteRia.Win.FastNavBar.NavBarGroup();
            this.navB11 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB12 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB13 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB14 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB15 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB18 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB19 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB20 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB16 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB17 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem1 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarGroup4 = new ElteRia.Win.FastNavBar.NavBarGroup();
            this.navB21 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB22 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB23 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem19 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem25 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem26 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem27 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem29 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem28 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem30 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem31 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem32 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem2 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem3 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem14 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem15 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem16 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navB31 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.navBarItem17 = new ElteRia.Win.FastNavBar.NavBarItem();
            this.UsersAdmin = new ElteRia.Win.FastNavBar.NavBarItem();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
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
            this.gridColumn10 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn11 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.gridColumn12 = new ElteRia.Win.FastGrid.Columns.GridColumn();
            this.PageCode = new ElteRia.Win.FastEditors.LabelControl();
            this.barDockControlLeft = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlRight = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlBottom = new ElteRia.Win.FastBars.BarDockControl();
            this.barDockControlTop = new ElteRia.Win.FastBars.BarDockControl();
            this.imageCollection32 = new ElteRia.Usl.Core.ImageCollection(this.components);
            this.barManager1 = new ElteRia.Win.FastBars.BarManager(this.components);
            this.bar1 = new ElteRia.Win.FastBars.Bar();
            this.DeleRecode = new ElteRia.Win.FastBars.BarButtonItem();
            this.PrintTable = new ElteRia.Win.FastBars.BarButtonItem();
            this.ExitWindow = new ElteRia.Win.FastBars.BarButtonItem();
            this.bar3 = new ElteRia.Win.FastBars.Bar();
            this.LoadDataTime = new ElteRia.Win.FastBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1025, 533);
            this.splitContainerControl1.SplitterPosition = 180;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup5;
            this.navBarControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl2.Groups.AddRange(new ElteRia.Win.FastNavBar.NavBarGroup[] {
            this.navBarGroup5,
            this.navBarGroup4});
            this.navBarControl2.Items.AddRange(new ElteRia.Win.FastNavBar.NavBarItem[] {
            this.navB11,
            this.navB12,
            this.navB13,
            this.navB14,
            this.navB15,
            this.navB16,
            this.navB17,
            this.navB18,
            this.navB19,
            this.navB20,
            this.navB23,
            this.navBarItem14,
            this.navBarItem15,
            this.navB21,
            this.navB22,
            this.navBarItem16,
            this.navB31,
            this.navBarItem17,
            this.navBarItem19,
            this.navBarItem25,
            this.navBarItem26,
            this.navBarItem27,
            this.navBarItem29,
            this.navBarItem28,
            this.navBarItem30,
            this.navBarItem31,
            this.navBarItem32,
            this.UsersAdmin,
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3});
            this.navBarControl2.Location = new System.Drawing.Point(0, 0);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 180;
            this.navBarControl2.PaintStyleKind = ElteRia.Win.FastNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl2.Size = new System.Drawing.Size(180, 533);
            this.navBarControl2.TabIndex = 3;
            this.navBarControl2.Text = "我的询盘";
            this.navBarControl2.View = new ElteRia.Win.FastNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Blue");
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "我的询盘";
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.ItemLinks.AddRange(new ElteRia.Win.FastNavBar.NavBarItemLink[] {
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB11),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB12),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB13),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB14),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB15),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB18),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB19),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB20),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB16),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB17),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroup5.LargeImage = global::Velvotec.Net.Properties.Resources.MenuBar_ExportToHTML;
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navB11
            // 
            this.navB11.Caption = "昨日";
            this.navB11.Name = "navB11";
            this.navB11.SmallImage = global::Velvotec.Net.Properties.Resources.BO_Scheduler;
            this.navB11.LinkClicked += new ElteRia.Win.FastNavBar.NavBarLinkEventHandler(this.navB11_LinkClicked);
            // 
            // navB12
            // 
            this.navB12.Caption = "本周";
            this.navB12.Name = "navB12";
            this.navB12.SmallImage = global::Velvotec.Net.Properties.Resources.BO_Scheduler;
            this.navB12.LinkClicked += new ElteRia.Win.FastNavBar.NavBarLinkEventHandler(this.navB12_LinkClicked);
            // 
            // navB13
            // 
            this.navB13.Caption = "本月";
            this.navB13.Name = "navB13";
            this.navB13.SmallImage = global::Velvotec.Net.Properties.Resources.BO_Scheduler;
            this.navB13.LinkClicked += new ElteRia.Win.FastNavBar.NavBarLinkEventHandler(this.navB13_LinkClicked);
            // 
            // navB14
            // 
            this.navB14.Caption = "今年";
            this.navB14.Name = "navB14";
            this.navB14.SmallImage = global::Velvotec.Net.Properties.Resources.BO_Scheduler;
            this.navB14.LinkClicked += new ElteRia.Win.FastNavBar.NavBarLinkEventHandler(this.navB14_LinkClicked);
            // 
            // navB15
            // 
            this.navB15.Caption = "包装箱唛";
            this.navB15.Name = "navB15";
            this.navB15.Visible = false;
            // 
            // navB18
            // 
            this.navB18.Caption = "国际港口";
            this.navB18.Name = "navB18";
            this.navB18.Visible = false;
            // 
            // navB19
            // 
            this.navB19.Caption = "运输方式";
            this.navB19.Name = "navB19";
            this.navB19.Visible = false;
            // 
            // navB20
            // 
            this.navB20.Caption = "海关编码";
            this.navB20.Name = "navB20";
            this.navB20.Visible = false;
            // 
            // navB16
            // 
            this.navB16.Caption = "商品仓库";
            this.navB16.Name = "navB16";
            this.navB16.Visible = false;
            // 
            // navB17
            // 
            this.navB17.Caption = "国内港口";
            this.navB17.Name = "navB17";
            this.navB17.Visible = false;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "所有";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImage = global::Velvotec.Net.Properties.Resources.ButtonPrintPreview;
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "我的买家";
            this.navBarGroup4.ItemLinks.AddRange(new ElteRia.Win.FastNavBar.NavBarItemLink[] {
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB21),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB22),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB23),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem19),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem25),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem26),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem27),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem29),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem28),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem30),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem31),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem32),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem2),
            new ElteRia.Win.FastNavBar.NavBarItemLink(this.navBarItem3)});
            this.navBarGroup4.LargeImage = global::Velvotec.Net.Properties.Resources.MenuBar_ExportToXML;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navB21
            // 
            this.navB21.Caption = "地域分类";
            this.navB21.Name = "navB21";
            this.navB21.Visible = false;
            // 
            // navB22
            // 
            this.navB22.Caption = "所有";
            this.navB22.Name = "navB22";
            this.navB22.SmallImage = global::Velvotec.Net.Properties.Resources.ButtonPrintPreview;
            this.navB22.LinkClicked += new ElteRia.Win.FastNavBar.NavBarLinkEventHandler(this.navB22_LinkClicked);
            // 
            // navB23
            // 
            this.navB23.Caption = "买家动态";
            this.navB23.Name = "navB23";
            this.navB23.SmallImage = global::Velvotec.Net.Properties.Resources.ButtonNew;
            // 
            // navBarItem19
            // 
            this.navBarItem19.Caption = "合作伙伴";
            this.navBarItem19.Name = "navBarItem19";
            this.navBarItem19.Visible = false;
            // 
            // navBarItem25
            // 
            this.navBarItem25.Caption = "贸易方式";
            this.navBarItem25.Name = "navBarItem25";
            this.navBarItem25.Visible = false;
            // 
            // navBarItem26
            // 
            this.navBarItem26.Caption = "收汇方式";
            this.navBarItem26.Name = "navBarItem26";
            this.navBarItem26.Visible = false;
            // 
            // navBarItem27
            // 
            this.navBarItem27.Caption = "所用货币";
            this.navBarItem27.Name = "navBarItem27";
            this.navBarItem27.Visible = false;
            // 
            // navBarItem29
            // 
            this.navBarItem29.Caption = "银行信息";
            this.navBarItem29.Name = "navBarItem29";
            this.navBarItem29.Visible = false;
            // 
            // navBarItem28
            // 
            this.navBarItem28.Caption = "支付方式";
            this.navBarItem28.Name = "navBarItem28";
            this.navBarItem28.Visible = false;
            // 
            // navBarItem30
            // 
            this.navBarItem30.Caption = "结算方式";
            this.navBarItem30.Name = "navBarItem30";
            this.navBarItem30.Visible = false;
            // 
            // navBarItem31
            // 
            this.navBarItem31.Caption = "单证资料";
            this.navBarItem31.Name = "navBarItem31";
            this.navBarItem31.Visible = false;
            // 
            // navBarItem32
            // 
            this.navBarItem32.Caption = "价格术语";
            this.navBarItem32.Name = "navBarItem32";
            this.navBarItem32.Visible = false;
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "买家推荐";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.SmallImage = global::Velvotec.Net.Properties.Resources.ButtonSearch;
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "智能跟进";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.SmallImage = global::Velvotec.Net.Properties.Resources.BO_Users;
            // 
            // navBarItem14
            // 
            this.navBarItem14.Caption = "部门信息";
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem14.Visible = false;
            // 
            // navBarItem15
            // 
            this.navBarItem15.Caption = "用户信息";
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem15.Visible = false;
            // 
            // navBarItem16
            // 
            this.navBarItem16.Caption = "角色设置";
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem16.Visible = false;
            // 
            // navB31
            // 
            this.navB31.Caption = "公司信息";
            this.navB31.Name = "navB31";
            this.navB31.Visible = false;
            // 
            // navBarItem17
            // 
            this.navBarItem17.Caption = "权限设置";
            this.navBarItem17.Name = "navBarItem17";
            this.navBarItem17.Visible = false;
            // 
            // UsersAdmin
            // 
            this.UsersAdmin.Caption = "用户设置";
            this.UsersAdmin.Name = "UsersAdmin";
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
            this.panelControl1.Size = new System.Drawing.Size(840, 533);
            this.panelControl1.TabIndex = 22;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(840, 459);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new ElteRia.Win.FastGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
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
            this.gridColumn12});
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
            this.gridColumn2.FieldName = "Number";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "WareID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "CnPack";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "CnName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "AskDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "GoodsID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "UserName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "LoginName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "Email";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "MobilePhone";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.FieldName = "Tel_Telephone";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // PageCode
            // 
            this.PageCode.Location = new System.Drawing.Point(15, 11);
            this.PageCode.Name = "PageCode";
            this.PageCode.Size = new System.Drawing.Size(0, 14);
            this.PageCode.TabIndex = 20;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 459);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(840, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 459);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
            this.barDockControlBottom.Size = new System.Drawing.Size(840, 27);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(840, 47);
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
            this.DeleRecode,
            this.PrintTable,
            this.ExitWindow,
            this.LoadDataTime});
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = ElteRia.Win.FastBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new ElteRia.Win.FastBars.LinkPersistInfo[] {
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.DeleRecode, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.PrintTable, "", true, true, true, 0, null, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph),
            new ElteRia.Win.FastBars.LinkPersistInfo(ElteRia.Win.FastBars.BarLinkUserDefines.PaintStyle, this.ExitWindow, ElteRia.Win.FastBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // DeleRecode
            // 
            this.DeleRecode.Caption = "删除记录";
            this.DeleRecode.Id = 0;
            this.DeleRecode.ImageIndex = 29;
            this.DeleRecode.Name = "DeleRecode";
            this.DeleRecode.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.DeleRecode_ItemClick);
            // 
            // PrintTable
            // 
            this.PrintTable.Caption = "打印";
            this.PrintTable.Id = 1;
            this.PrintTable.ImageIndex = 41;
            this.PrintTable.Name = "PrintTable";
            this.PrintTable.ItemClick += new ElteRia.Win.FastBars.ItemClickEventHandler(this.PrintTable_ItemClick);
            // 
            // ExitWindow
            // 
            this.ExitWindow.Caption = "退出";
            this.ExitWindow.Id = 2;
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
            // LoadDataTime
            // 
            this.LoadDataTime.Id = 3;
            this.LoadDataTime.Name = "LoadDataTime";
            this.LoadDataTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // AskAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 539);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "AskAdmin";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "询盘管理";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;
        private ElteRia.Win.FastNavBar.NavBarControl navBarControl2;
        private ElteRia.Win.FastNavBar.NavBarGroup navBarGroup5;
        private ElteRia.Win.FastNavBar.NavBarItem navB11;
        private ElteRia.Win.FastNavBar.NavBarItem navB12;
        private ElteRia.Win.FastNavBar.NavBarItem navB13;
        private ElteRia.Win.FastNavBar.NavBarItem navB14;
        private ElteRia.Win.FastNavBar.NavBarItem navB15;
        private ElteRia.Win.FastNavBar.NavBarItem navB18;
        private ElteRia.Win.FastNavBar.NavBarItem navB19;
        private ElteRia.Win.FastNavBar.NavBarItem navB20;
        private ElteRia.Win.FastNavBar.NavBarItem navB16;
        private ElteRia.Win.FastNavBar.NavBarItem navB17;
        private ElteRia.Win.FastNavBar.NavBarGroup navBarGroup4;
        private ElteRia.Win.FastNavBar.NavBarItem navB21;
        private ElteRia.Win.FastNavBar.NavBarItem navB22;
        private ElteRia.Win.FastNavBar.NavBarItem navB23;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem19;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem25;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem26;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem27;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem29;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem28;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem30;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem31;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem32;
        private ElteRia.Win.FastNavBar.NavBarItem navB31;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem14;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem15;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem16;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem17;
        private ElteRia.Win.FastNavBar.NavBarItem UsersAdmin;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem1;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem2;
        private ElteRia.Win.FastNavBar.NavBarItem navBarItem3;
        /// <summary>
        /// Its DataSource is replaced by each loader; gridView1 is its main view.
        /// </summary>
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
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn10;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn11;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn12;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastEditors.LabelControl PageCode;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Usl.Core.ImageCollection imageCollection32;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        private ElteRia.Win.FastBars.BarButtonItem DeleRecode;
        private ElteRia.Win.FastBars.BarButtonItem PrintTable;
        private ElteRia.Win.FastBars.Bar bar3;
        private ElteRia.Win.FastBars.BarButtonItem ExitWindow;
        /// <summary>
        /// Status bar item whose caption LoadData overwrites with the elapsed time and byte count.
        /// </summary>
        private ElteRia.Win.FastBars.BarStaticItem LoadDataTime;
        /// <summary>
        /// Check-mark helper assigned in the constructor after InitializeComponent and exposed
        /// through Selection.
        /// </summary>
        private GridCheckMarksSelection selection;

        #endregion
    }
}
