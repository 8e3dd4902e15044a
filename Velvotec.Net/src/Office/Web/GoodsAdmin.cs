/*
 * Shows product sample records from View_Products in a grid, filtered by a category tree, by entry
 * date, or by a chosen field. Every query goes through LoadData, which in its unpaged branch sends
 * a select statement to the WebClient service and decompresses the returned bytes into a
 * DataTable. Accounts named Admin, sampleadmin and Master see all rows; other accounts are limited
 * to rows whose FillID matches their ISPClient in U_UserInfo, or in LoadGoods to rows they saved.
 * Focusing a row loads its picture and contact line. Editing, publishing and deleting are handed
 * to other forms or to the service, and the shared ssql column list and where field are reused
 * across searches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;

using PelreRen.Net.Data;
using PelreRen.DataAccessProxy;
using ElteRia.Dal.Core;
using ElteRia.Win.FastNavBar;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastTreeList;
using ElteRia.Win.FastTreeList.Nodes;
using ElteRia.Usl.Core;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using Velvotec.Net.Selection;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using Velvotec.Net.WeiteSite;

namespace Velvotec.Net.Office.Web {
    public partial class GoodsAdmin : ElteRia.Win.FastEditors.FastForm{
        #region 声明变量
        /// <summary>
        /// Filled through the out parameters of ReturnPageList in the paged branch of LoadData;
        /// PageSize and PageIndex are passed into that call and all three values feed the PageCode
        /// label.
        /// </summary>
        private int TotalRecordCount = 0;
        private int PageCount;
        private int PageSize = 100;
        private int PageIndex = 1;
        private Boolean PreFlag = true;
        private string strSql = "";
        /// <summary>
        /// Set by SearchGoods and kept between searches, so a later search whose field matches no
        /// case reuses this clause.
        /// </summary>
        private string where = "";
        /// <summary>
        /// Service proxy that runs SQL and returns compressed bytes, returns single-record strings,
        /// and deletes goods by id list.
        /// </summary>
        private WebClient myService = new WebClient();
        private DataAccess da = new DataAccess();
        /// <summary>
        /// LoadData builds "select {0} from", so this list yields "select  top 10000 AutoID,...
        /// from View_Products ...", capping every unpaged product query at 10000 rows. Its column
        /// order is the order the positional captions and widths in loadGridSet rely on.
        /// </summary>
        private string ssql = " top 10000 AutoID,FillID,Number,WareID,ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,Price1,PackCj,Chinese,Save_Man,SaveDate";
        #endregion

        #region Form窗体加载
        /// <summary>
        /// The order of steps matters: the selection column exists before loadGridSet and
        /// addGridCol touch columns. loadGridSet ends by calling LoadGoods, but the FillID query
        /// near the end then replaces that grid data source.
        /// </summary>
        public GoodsAdmin() {
            InitializeComponent();
            this.selection = new GridCheckMarksSelection(this.gridView1);
            this.selection.CheckMarkColumn.VisibleIndex = 0;
            // Unpaged load, so the query becomes "select AutoID,ClassID,Chinese,BelongID from
            // WI_TMS_Class order by AutoID "; the last two arguments are not used on this branch.
            treeList1.DataSource = LoadData(0, "WI_TMS_Class", "AutoID,ClassID,Chinese,BelongID", "order by AutoID", "AutoID", "Number");
            treeList1.Columns[0].Visible = false;
            treeList1.Columns[1].Caption = "编号";
            treeList1.Columns[2].Caption = "名称";
            treeList1.Columns[3].Visible = false;
            // Builds the hierarchy: each row's BelongID refers to its parent's AutoID, and
            // treeList1_AfterFocusNode treats BelongID "0" as a top-level class.
            treeList1.KeyFieldName = "AutoID";
            treeList1.ParentFieldName = "BelongID";
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsView.ShowCheckBoxes = true;
            treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            loadGridSet();

            #region 加载初始信息
            addGridCol();                //添加按钮显示
            // Only the Master account gets the delete button enabled; the edit and publish paths
            // accept two more account names.
            if (LoginInfo.CurrentUser.Account=="Master") {
                DelSamples.Enabled = true;
            } else {
                DelSamples.Enabled = false;
            }
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // Single quotes in the account name are doubled so the SQL string literal stays
            // closed, for example O'Neil becomes O''Neil.
            gridControl1.DataSource = LoadData(0, "View_Products", ssql, " where FillID=(select ISPClient From U_UserInfo where LoginName='" + LoginInfo.CurrentUser.Account.Replace("'", "''") + "')", "AutoID", "Number");
            wf.Close();
            #endregion
        }
        #endregion

        #region 加载功能设置信息
        /// <summary>
        /// Adds an unbound column with no FieldName that shows only an edit button. It is inserted
        /// at position 1, just after the check-mark column, and its clicks go to
        /// repositoryItemButtonEdit_ButtonClick.
        /// </summary>
        private void addGridCol() {
            RepositoryItemButtonEdit editButton = new RepositoryItemButtonEdit();
            editButton.TextEditStyle = ElteRia.Win.FastEditors.Controls.TextEditStyles.HideTextEditor;
            editButton.Buttons[0].Kind = ElteRia.Win.FastEditors.Controls.ButtonPredefines.Glyph;
            editButton.Buttons[0].Caption = "编辑";
            editButton.Buttons[0].ToolTip = "编辑";
            editButton.ButtonClick+=new ButtonPressedEventHandler(repositoryItemButtonEdit_ButtonClick);
            GridColumn col = new GridColumn();
            col.VisibleIndex = 1;
            col.Caption = "操作";
            col.Width = 50;
            col.ColumnEdit = editButton;
            gridView1.Columns.Insert(1, col);           
        }
        /// <summary>
        /// Configures the grid columns by their numeric position. Captions come from a
        /// '|'-separated string that starts and ends with '|', so Split returns 25 elements: an
        /// empty caption at index 0, 23 names, and an empty last caption. A grid with more than 25
        /// columns makes the caption loop throw IndexOutOfRangeException.
        /// </summary>
        private void loadGridSet() {
            gridView1.IndicatorWidth = 38;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView1.OptionsSelection.InvertSelection = false;
            gridView1.OptionsSelection.MultiSelect = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[1].Visible = false;
            // BestFitColumns runs first, so the explicit widths set afterwards override its result
            // for those columns.
            gridView1.BestFitColumns();
            gridView1.Columns[4].Width = 180;
            gridView1.Columns[5].Width = 180;
            gridView1.Columns[20].Width = 50;
            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;
            string strCaption = "|厂商编号|样品编号|厂商货号|厂商名称|样品名称|样品包装|单位|内盒|打数|总数量|样品长|样品宽|样品高|外箱长|外箱宽|外箱高|毛重|净重|体积|材积|单价|录入员|录入日期|";
            string[] strAddGoodsArr = strCaption.Split('|');
            for (int i = 0; i < gridView1.Columns.Count; i++) {
                // Caption i is paired with column i purely by position, so reordering ssql or the
                // designer columns shifts every caption.
                gridView1.Columns[i].Caption = strAddGoodsArr[i];
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            gridView1.Columns[7].Width = 50;
            gridView1.Columns[8].Width = 50;
            gridView1.Columns[9].Width = 50;
            gridView1.Columns[10].Width = 50;
            gridView1.Columns[11].Width = 50;
            gridView1.Columns[12].Width = 50;
            gridView1.Columns[13].Width = 50;
            gridView1.Columns[14].Width = 50;
            gridView1.Columns[15].Width = 50;
            gridView1.Columns[16].Width = 50;
            gridView1.Columns[17].Width = 50;
            gridView1.Columns[18].Width = 50;
            gridView1.Columns[19].Width = 50;
            // Comes after the loop, which turned editing off for every column; placed earlier it
            // would be overwritten.
            gridView1.Columns[1].OptionsColumn.AllowEdit = true;
            // Adds a count on Number and an average on Price1 for each group.
            gridView1.GroupSummary.Add(ElteRia.Dal.Core.SummaryItemType.Count, "Number", gridView1.Columns["Number"]);
            gridView1.GroupSummary.Add(ElteRia.Dal.Core.SummaryItemType.Average, "Price1", gridView1.Columns["Price1"]);
            // Count-2 and Count-1 address the two summaries just added only because they were
            // appended last; "{0:c}" formats the average as currency for the current culture.
            gridView1.GroupSummary[gridView1.GroupSummary.Count - 2].DisplayFormat = "合计={0}";
            gridView1.GroupSummary[gridView1.GroupSummary.Count - 1].DisplayFormat = "均价={0:c}";
            LoadGoods(DateTime.Now.AddDays(0).ToString("yyyy-MM-dd"));
        }
        #endregion

        #region LoadDbData读取数据
        /// <summary>
        /// LoadDbData读取数据
        /// </summary>
        /// <param name="isPage"></param>是否分页
        /// <param name="tableName"></param>加载数据表
        /// <param name="Sql"></param>返回字段
        /// <param name="where"></param>记录条件
        /// <param name="fieldKey"></param>分页主键
        /// <param name="Order"></param>排序
        /// <returns></returns>
        public System.Data.DataTable LoadData(int isPage, string tableName, string Sql, string where, string fieldKey, string Order) {
            // Any exception is shown in a message box, and the method then returns whatever dt
            // holds, which is the empty table created here if the fetch itself failed.
            System.Data.DataTable dt = new System.Data.DataTable();
            try {
                if (isPage == 1) {
                    #region 分页技术实现
                    string strTotal = null;
                    // The paged branch ignores tableName, Sql, fieldKey and Order: it always reads
                    // View_Products keyed on AutoID, sorted by Number, with its own fixed column
                    // list, and only the where argument is passed on.
                    dt = new GetWebPagination().ReturnPageList("View_Products", "AutoID", "AutoID,FillID,Number,WareID,ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,PackCj,Price1,Chinese,Corporation,ClientTels,MobilePhone", PageSize, PageIndex, "Number", false, where, false, out PageCount, out TotalRecordCount, out strSql, ref strTotal);
                    PageCode.Text = "当前页：【" + PageIndex + "】 总页数：【" + PageCount + "】 总记录：【" + TotalRecordCount + "】";
                    #endregion
                } else {
                    #region 不分页处理
                    DateTime starttime = DateTime.Now;
                    // The caller's where text is inserted verbatim, so it must carry its own
                    // "where" or "order by" keyword. Example: Sql "a,b", tableName "T", where "
                    // where x=1" gives "select a,b from T  where x=1 ".
                    byte[] data = myService.GetExecSQLByte(string.Format("select {0} from {1} {2} ", Sql, tableName,  where));
                    // Reports the elapsed TimeSpan and the size of the compressed payload, not the
                    // row count.
                    LoadDataTime.Caption = string.Format("返回数据耗时：{0}", DateTime.Now - starttime) + "　数据长度：" + data.Length;
                    // Only the first table of the decompressed DataSet is used.
                    dt = UnZipDataClass.DecompressionDataSet(data).Tables[0];
                    #endregion
                }
            } catch (Exception ex) { MessageBox.Show(ex.ToString(), "示例软件 提示您", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return dt;
        }
        #endregion

        #region 选择样品图片
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            // Negative handles, such as group rows, are skipped, so only data rows load a picture.
            if (e.FocusedRowHandle >= 0) {
                this.splitContainerControl1.Collapsed = false;
                string ctrlNumber = gridView1.GetRowCellValue(e.FocusedRowHandle, "Number").ToString();
                // The folder is the Number with its last four characters replaced by zeros.
                // Example: "AB123456" gives Substring "AB12", padded to "AB120000", so the URL is
                // {ClientSite}/loadimg/AB120000/AB123456.jpg. A Number shorter than four
                // characters makes Substring throw.
                string imgUrl = string.Format("{0}/loadimg/{1}/{2}.jpg", ConfigurationManager.AppSettings["ClientSite"], ctrlNumber.Substring(0, ctrlNumber.Length - 4).PadRight(ctrlNumber.Length, '0'), ctrlNumber);
                pictureBox1.WaitOnLoad = false;
                // LoadAsync returns at once; progress arrives through
                // pictureBox1_LoadProgressChanged.
                pictureBox1.LoadAsync(imgUrl);
                // The query joins Corporation, ClientTels and MobilePhone as
                // "Corporation(Tels/Mobile)", with ISNULL turning missing parts into empty text;
                // only the first returned element is shown.
                Client1.Text = myService.getSngRecordString("select ISNULL(Corporation,'')+'('+ISNULL(ClientTels,'')+'/'+ISNULL(MobilePhone,'')+')' as ClientName from View_Products where AutoID=" + gridView1.GetRowCellValue(e.FocusedRowHandle, "AutoID"))[0];
            }
        }
        private void pictureBox1_LoadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            this.progressBarControl1.EditValue = e.ProgressPercentage;
            // Resets the bar to 0 once the load reaches 100, so a finished load leaves the bar
            // empty.
            if (e.ProgressPercentage == 100) {
                this.progressBarControl1.EditValue = 0;
            }
        }
        #endregion

        #region 编辑列表内容
        public void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // Takes the first selected row rather than the row whose button was clicked. With
            // MultiSelect off, that is the focused row, and an empty selection makes the [0] index
            // throw.
            string strID = gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], "AutoID").ToString();
            // The three named accounts open the SampleNews editor; all others get the SampleInfo
            // view, and both receive the row's AutoID as a string.
            if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin"||LoginInfo.CurrentUser.Account=="Master") {
                new SampleNews(strID).Show();
            } else {
                new SampleInfo(strID).Show();
            }
            wf.Close();
        }
        #endregion

        #region 点击查看明细
        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e) {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            GridHitInfo ghi = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Requires a left double-click inside a row, and then uses the focused row's AutoID.
            // The wait dialog was opened before this test and is closed whether or not the test
            // passes.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && ghi.InRow && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID") != null) {
                string strID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                    new SampleNews(strID).Show();
                } else {
                    new SampleInfo(strID).Show();
                }
            }
            wf.Close();
        }
        #endregion

        #region 选择分类树显示明细
        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e) {
            // Expands a focused node only when its BelongID is "0"; other nodes keep their
            // expanded state.
            if (e.Node["BelongID"].ToString()=="0") {
                e.Node.Expanded = true;
            }
        }

        /// <summary>
        /// 设置子节点和其子节点的状态
        /// <param name="node">选中节点</param>
        /// <param name="check">选中的节点状态</param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check) { 
            // Depth-first recursion that gives every descendant, at any depth, the clicked node's
            // state.
            for (int i = 0; i < node.Nodes.Count; i++) {

                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);  
                
            }
        }

        ///<summary>
        /// 设置父节点和其父节点的状态
        /// <param name="node">选中节点</param> 
        /// <param name="check">选中的节点状态</param> 
        private void SetCheckedParentNodes(TreeListNode node, CheckState check) {
            // The parent becomes the new state only if every one of its children now equals it,
            // otherwise Unchecked, and the same test then climbs to each ancestor. Example:
            // checking one of three unchecked children leaves the parent Unchecked; checking the
            // last of them makes the parent Checked. A parent therefore never becomes
            // Indeterminate here.
            if (node.ParentNode != null) {
                CheckState state = node.ParentNode.CheckState;
                CheckState @checkChild;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++) {

                    @checkChild = node.ParentNode.Nodes[i].CheckState;
                    if (!@checkChild.Equals(check)) {

                        state = CheckState.Unchecked;
                        break;
                    }
                    else {
                        state = check;
                    }

                }
                node.ParentNode.CheckState = state;
                SetCheckedParentNodes(node.ParentNode, check);  
                
            }
        }

        /// <summary>
        /// Rebuilt on each check event with the AutoID of every Checked node at any depth of the
        /// tree.
        /// </summary>
        private List<int> lstCheckedOfficeID = new List<int>();
        private void treeList1_AfterCheckNode(object sender, NodeEventArgs e) {
            // Children are updated before parents so that the sibling comparison in
            // SetCheckedParentNodes sees the final child states.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);  // 如果点击一个根节点，则它的所有子节点都被选中，实现效果一
            SetCheckedParentNodes(e.Node, e.Node.CheckState);  // 如果选中了一个节点的所有兄弟节点中的一个，则其父节点被选中，实现效果二
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            lstCheckedOfficeID.Clear();            
            if (treeList1.Nodes.Count > 0)
            {
                foreach (TreeListNode tn in treeList1.Nodes)
                {   // 获取每个 “根节点”，用来调用递归方法；选中的根节点本身也算
                    // Root nodes are tested here because GetCheckedOfficeID only adds the children
                    // of the node it is given.
                    if (tn.CheckState == CheckState.Checked)
                    {
                        lstCheckedOfficeID.Add((int)((DataRowView)treeList1.GetDataRecordByNode(tn))["AutoID"]);
                    }
                    GetCheckedOfficeID(tn);
                }
            }
            // Each id gets a trailing comma, and the " 0" in the format closes the list. Example:
            // ids 3 and 7 give "SortID in (3,7, 0)", and no checked nodes gives "SortID in ( 0)".
            string strID = string.Empty;
            foreach (int officeID in lstCheckedOfficeID)
            {
                strID += officeID + ",";
            }
            if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                gridControl1.DataSource = LoadData(0, "View_Products", ssql, string.Format(" where SortID in ({0} 0) order by AutoID desc ", strID), "AutoID", "Number");
            } else {
                gridControl1.DataSource = LoadData(0, "View_Products", ssql, string.Format(" where FillID=(select ISPClient From U_UserInfo where LoginName='{1}') and SortID in ({0} 0) order by AutoID desc ", strID, LoginInfo.CurrentUser.Account.Replace("'", "''")), "AutoID", "Number");
            }
            wf.Close();
        }

        /// <summary>
        /// 递归，遍历所有已经选中的节点
        /// </summary>
        /// <param name="parentNode">此为父节点</param>
        private void GetCheckedOfficeID(TreeListNode parentNode)
        {
            // Leaf nodes end the recursion; every other node's children are checked and then
            // recursed into, so all descendants are visited.
            if (parentNode.Nodes.Count == 0)
            {
                return;
            }
            foreach (TreeListNode node in parentNode.Nodes)
            { 
                if (node.CheckState == CheckState.Checked)
                {
                    DataRowView dataRow = treeList1.GetDataRecordByNode(node) as DataRowView;
                    // Nodes without a DataRowView record are skipped.
                    if (dataRow != null)
                    {
                        int classID = (int)dataRow["AutoID"];
                        lstCheckedOfficeID.Add(classID);
                    }
                }
                GetCheckedOfficeID(node);
            }
        }
        #endregion

        #region 最新样品查询
        public void LoadGoods(string today) {
            DataTable dt = new DataTable();
            // A null or empty date falls back to seven days before now, as newSearch_ItemClick
            // relies on.
            if (string.IsNullOrEmpty(today)) {
                DateTime dtNow = DateTime.Now;
                today = dtNow.AddDays(-7).ToString("yyyy-MM-dd");
            }
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // The three named accounts get rows saved on or after the date. Other accounts get
            // every row they saved themselves, with no date limit.
            if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                dt = LoadData(0, "View_Products", ssql, string.Format(" where SaveDate>='{0}' order by AutoID desc ", today), "AutoID", "Number");
            } else {
                dt = LoadData(0, "View_Products", ssql, string.Format(" where Save_Man='{0}' order by AutoID desc ", LoginInfo.CurrentUser.Account.Replace("'", "''")), "AutoID", "Number");
            }
            gridControl1.DataSource = dt;
            wf.Close();
        }
        #endregion

        #region 搜索样品内容
        private void searchGoods_Click(object sender, EventArgs e) {
            string strSql = null;
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // An entry date is required. With an end date, the filter is an inclusive range; with
            // none, it matches that day exactly.
            if (string.IsNullOrEmpty(SaveDate.Text)) {
                MessageBox.Show("对不起，请选择录入日期！", "提示");
            } else {
                if (!string.IsNullOrEmpty(End_Date.Text)) {
                    strSql += string.Format(" and (SaveDate >= '{0}' and SaveDate <= '{1}')", SaveDate.Text, End_Date.Text);
                } else if (!string.IsNullOrEmpty(SaveDate.Text)) {
                    strSql += string.Format(" and SaveDate = '{0}'", SaveDate.Text);
                }
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                    // "where 1=1" lets the optional " and ..." clauses be appended without
                    // checking whether one came before; a null strSql concatenates as empty text.
                    gridControl1.DataSource = LoadData(0, "View_Products", ssql, "where 1=1 " + strSql, "AutoID", "Number");
                } else {
                    gridControl1.DataSource = LoadData(0, "View_Products", ssql, "where 1=1 and FillID=(select ISPClient From U_UserInfo where LoginName='" + LoginInfo.CurrentUser.Account.Replace("'", "''") + "') " + strSql, "AutoID", "Number");
                }
            }
            wf.Close();
        }
        #endregion

        #region 发布新样与编辑样品
        private void SampleSend_ItemClick(object sender, ItemClickEventArgs e) {
            // The wait dialog is handed to NewsSample or SendSample, which close it.
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                NewsSample(wf);
            } else {
                SendSample(wf);
            }
        }

        private void NewsSample(WaitDialogForm wf) {
            // Looks up an open form whose Name is "Web_SampleNews" and focuses it instead of
            // opening a second instance.
            Form objForm = Application.OpenForms["Web_SampleNews"];
            if (objForm == null) {
                SampleNews of = new SampleNews();
                of.Show();
            } else {
                objForm.Focus();
            }
            wf.Close();
        }

        private void SendSample(WaitDialogForm wf) {
            // Same single-instance check, this time for a form named "Web_SampleSend".
            Form objForm = Application.OpenForms["Web_SampleSend"];
            if (objForm == null) {
                SampleInfo of = new SampleInfo();
                of.Show();
            } else {
                objForm.Focus();
            }
            wf.Close();
        }
        #endregion

        #region 删除图片
        private void DelSamples_ItemClick(object sender, ItemClickEventArgs e) {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            try {
                string strGoods = "";
                string strCheck = "";
                for (int i = 0; i < gridView1.RowCount; i++) {
                    // Rows count as chosen when the selection's CheckMarkSelection cell reads
                    // "True".
                    strCheck = gridView1.GetRowCellValue(i, "CheckMarkSelection").ToString();
                    if (strCheck == "True") {
                        strGoods += gridView1.GetRowCellValue(i, "AutoID") + ",";
                    }
                }
                if (strGoods == null || strGoods == "") {
                    MessageBox.Show("请选择要删除的样品！");
                    wf.Close();
                } else {
                    // The ids are sent as a comma list with the trailing comma trimmed, for
                    // example "12,15".
                    if (myService.DeleteGoods(strGoods.Trim(','), null, 0)) {
                        MessageBox.Show("样品删除成功！", "示例软件 W7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Rows are removed from the last to the first so that each deletion does
                        // not shift the indexes still to be visited. With MultiSelect off,
                        // focusing a row makes it the selection that DeleteSelectedRows removes.
                        for (int i = gridView1.RowCount - 1; i >= 0; i--) {
                            if (gridView1.GetRowCellValue(i, "CheckMarkSelection").ToString() == "True") {
                                gridView1.FocusedRowHandle = i;
                                gridView1.DeleteSelectedRows();
                            }
                        }
                    } else {
                        MessageBox.Show("删除图片失败！", "示例软件 W7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            } catch (Exception ex) { 
                MessageBox.Show("样品删除失败！" + ex.Message, "示例软件 W7", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            wf.Close();
        }
        #endregion

        #region 快捷按钮
        // 打印预览
        private void PntSamples_ItemClick(object sender, ItemClickEventArgs e) {
            // Opens a print preview of the grid as it is currently shown.
            gridControl1.ShowPrintPreview();
        }
        // 退出系统
        private void ExitWindow_ItemClick(object sender, ItemClickEventArgs e) {
            // Closes only this form.
            this.Close();
        }
        // 查询新样
        private void MyisSample_ItemClick(object sender, ItemClickEventArgs e) {
            // Reloads through LoadGoods with today's date string.
            LoadGoods(DateTime.Now.AddDays(0).ToString("yyyy-MM-dd"));
        }
        #endregion

        #region 搜索列表内容
        /// <summary>
        /// Runs a full search on every change of the search text.
        /// </summary>
        private void barEditItem2_EditValueChanged(object sender, EventArgs e) {
            SearchGoods();
        }

        private void barSearch_ItemClick(object sender, ItemClickEventArgs e) {
            SearchGoods();
        }

        private void newSearch_ItemClick(object sender, ItemClickEventArgs e) {
            // Passing null makes LoadGoods use its seven-day window.
            LoadGoods(null);
        }


        private void SearchGoods() {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // Empty search text falls back to records saved today, still limited by FillID for
            // accounts outside the three named ones.
            if (string.IsNullOrEmpty(this.barEditItem2.EditValue.ToString())) {
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                    gridControl1.DataSource = LoadData(0, "View_Products", ssql, " where 1=1 and SaveDate='" + DateTime.Today.ToString("yyyy-MM-dd") + "' Order by AutoID desc ", "AutoID", "Number");
                } else {
                    gridControl1.DataSource = LoadData(0, "View_Products", ssql, " where 1=1 and FillID=(select ISPClient From U_UserInfo where LoginName='" + LoginInfo.CurrentUser.Account.Replace("'", "''") + "') and SaveDate='" + DateTime.Today.ToString("yyyy-MM-dd") + "' Order by AutoID desc ", "AutoID", "Number");
                }
            } else {
                // The "模糊" mode wraps the text in %...% with LIKE; any other mode value uses
                // equality. barEditItem0 picks the column or columns to match.
                switch (barEditItem1.EditValue.ToString()) {
                    // 模糊搜索
                    case "模糊":
                        switch (barEditItem0.EditValue.ToString()) {
                            case "厂家货号":
                                where = string.Format(" and WareID like '%{0}%'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "样品编号":
                                where = string.Format(" and Number like '%{0}%'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "样品名称":
                                where = string.Format(" and CnName like '%{0}%'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "样品价格":
                                where = string.Format(" and Price1 like '%{0}%'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "厂家信息":
                                where = string.Format(" and (ClientName like '%{0}%' or Corporation like '%{0}%' or ClientTels like '%{0}%' or ClientFaxs like '%{0}%')", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            // An unmatched field leaves the where field unchanged, so the clause
                            // from the previous search is applied again.
                            default:
                                break;
                        }
                        break;
                    // 精确搜索
                    default:
                        switch (barEditItem0.EditValue.ToString()) {
                            case "厂家货号":
                                where = string.Format(" and WareID = '{0}'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "样品编号":
                                where = string.Format(" and Number = '{0}'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "样品名称":
                                where = string.Format(" and CnName = '{0}'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "样品价格":
                                where = string.Format(" and Price1 = '{0}'", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            case "厂家信息":
                                where = string.Format(" and (ClientName = '{0}' or Corporation = '{0}' or ClientTels = '{0}' or ClientFaxs like '%{0}%')", this.barEditItem2.EditValue.ToString().Replace("'", ""));
                                break;
                            default:
                                break;
                        }
                        break;
                }
                // The chosen clause is appended to "where 1=1", with the FillID limit added for
                // accounts outside the three named ones.
                if (LoginInfo.CurrentUser.Account == "Admin" || LoginInfo.CurrentUser.Account == "sampleadmin" || LoginInfo.CurrentUser.Account == "Master") {
                    gridControl1.DataSource = LoadData(0, "View_Products", ssql, "where 1=1 " + where, "AutoID", "Number");
                } else {
                    gridControl1.DataSource = LoadData(0, "View_Products", ssql, "where 1=1 and FillID=(select ISPClient From U_UserInfo where LoginName='" + LoginInfo.CurrentUser.Account.Replace("'", "''") + "') " + where, "AutoID", "Number");
                }
            }
            wf.Close();
        }
        #endregion
    }
}
