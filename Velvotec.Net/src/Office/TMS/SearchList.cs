/*
 * A product search window. It loads rows from View_Products into a grid and narrows them with SQL
 * filter fragments built from the search fields and from the ticked nodes of a class tree. When
 * the "Connection" setting is "ole", SearchGoodsList and the load handler fetch the whole result
 * in one query; otherwise LoadPageData and the paging buttons fetch one page at a time through
 * GetListByProc. The fields where, sortWhere, PageIndex, PageSize and img are shared state: each
 * search rewrites them and the paging handlers reuse them. Focusing a row fills a detail tab and
 * starts a picture download. The product numbers of ticked rows are gathered into
 * QuoteModel.AddsPriceParameters and handed to a quote window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelreRen.Net.Forms.Manage;
using Velvotec.Net.WeiteSite;
using ElteRia.Win.FastEditors;
using ElteRia.Win.FastEditors.Controls;
using PelreRen.Net.Data;
using System.Data;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastTreeList;
using ElteRia.Usl.Core;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;
using Velvotec.Net.Selection;
using ElteRia.Win.FastTreeList.Nodes;
using Velvotec.Net.TMS;
using ElteRia.Win.FastEditors.Repository;
using PelreRen.DataAccessProxy;

namespace Velvotec.Net.Office.TMS
{
    public partial class SearchList : FastForm
    {
        #region
        /// <summary>
        /// Filled as out parameters by GetListByProc on every page load, and shown in PageCode.
        /// </summary>
        private int TotalRecordCount;     //记录总数
        /// <summary>
        /// The paging buttons compare PageIndex against this value to decide whether another page
        /// exists.
        /// </summary>
        private int PageCount;            //总页数
        /// <summary>
        /// 图片参数
        /// </summary>
        private int img;
        /// <summary>
        /// Class filter fragment of the form " and SortID in (3,7, 0) ", rebuilt on every tree
        /// check change. It is appended after where in each query, and is empty when no class is
        /// ticked.
        /// </summary>
        private string sortWhere;
        /// <summary>
        /// 复选框类对象
        /// </summary>
        private GridCheckMarksSelection selection;
        #endregion

        #region 变量定义
        /// <summary>
        /// Rows per page. AllSample_Click sets it to 1000 and searchGoods_Click sets it to 100.
        /// LoadPageData hides the pager footer when the total count is not above it.
        /// </summary>
        int PageSize = 1000;
        /// <summary>
        /// Page number starting at 1. SearchGoodsList resets it to 1 before loading.
        /// </summary>
        int PageIndex = 1;
        /// <summary>
        /// Set to true by a search and by PrevPage_Click, and to false by NextPage_Click.
        /// </summary>
        bool PreFlag = true;
        /// <summary>
        /// Receives the last out value from ReturnPageList.
        /// </summary>
        private string strSql = "";
        /// <summary>
        /// Filter built by SearchGoodsList, where each clause starts with " and ". The paging
        /// handlers send it again, combined with sortWhere, so a page change keeps the last search.
        /// </summary>
        private string where = "";
        WebClient myService = new WebClient();
        DataAccess da = new DataAccess();
        /// <summary>
        /// Base query for the "ole" path, which appends either "order by" or "where 1=1" plus
        /// filters. Its column list is the same one GetListByProc passes, so both paths bind the
        /// same fields.
        /// </summary>
        string sql = "select AutoID,FillID,Number,WareID,ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,PackCj,Price1,Price2,Chinese,Corporation,ClientTels,MobilePhone from View_Products ";
        /// <summary>
        /// Class AutoIDs collected from the tree's ticked nodes. It is cleared and refilled on each
        /// check change.
        /// </summary>
        private List<int> lstCheckedOfficeID = new List<int>();
        #endregion

        #region 自定义属性
        /// <summary>
        /// 获取复选框类对象
        /// </summary>
        internal GridCheckMarksSelection Selection
        {
            // Stays null until SearchList_Load creates it, so nothing may read it earlier.
            get { return selection; }
        }
        #endregion

        #region 构造函数
        public SearchList()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件处理
        #region 打开窗体加载
        /// <summary>
        /// The calls run in a set order. The check-mark selection is attached first, then
        /// loadGridSet styles the designer's columns by fixed index. addGridCol then inserts the
        /// picture column at index 1, after which Columns[1] means the picture column.
        /// </summary>
        private void SearchList_Load(object sender, EventArgs e)
        {
            selection = new GridCheckMarksSelection(this.gridView1);
            selection.CheckMarkColumn.VisibleIndex = 0;
            selection.CheckMarkColumn.Width = 30;
            loadGridSet();
            addGridCol();

            //树型目录
            treeList1.DataSource = ConfigDatabase.fillDataSet("select AutoID,ClassID,Chinese,BelongID from WI_TMS_Class order by AutoID").Tables[0].DefaultView;
            treeList1.Columns[0].Visible = false;
            treeList1.Columns[1].Caption = "编号";
            treeList1.Columns[2].Caption = "中文名称";
            treeList1.Columns[3].Visible = false;
            treeList1.Columns[1].Width = 60;   //设置第1列的宽度
            treeList1.KeyFieldName = "AutoID";
            treeList1.ParentFieldName = "BelongID";
            treeList1.OptionsBehavior.Editable = false;   //不允许编辑数据
            treeList1.OptionsSelection.MultiSelect = true;  //允许多选
            treeList1.OptionsView.ShowCheckBoxes = true;  //节点自带的复选框可见
            treeList1.OptionsSelection.EnableAppearanceFocusedCell = false; //焦点不框是否使用高亮
            treeList1.BestFitColumns();  //自适应列表大小

            // Clears the carried-over quote list. gridView1_RowCellClick appends this value to
            // every new pick list, so older picks would otherwise leak into it.
            ManageModel.AddGoodsParameters = null;
            CnPack.Properties.NullText = "";
            // Index 1 is now the picture column inserted by addGridCol, so the form opens with
            // pictures hidden.
            gridView1.Columns[1].Visible = false;
            //样品包装
            if (ConfigDatabase.ReadXml("Connection") == "ole")
            {
                // The "ole" path loads every row at once, so the pager footer has nothing to page.
                FooterPanel.Visible = false;
            }
            // Fills the pack dropdown with one item per WY_MIS_SetupPack row. SearchGoodsList
            // matches that text exactly.
            DataTable dt = ConfigDatabase.fillDataSet("select Chinese from WY_MIS_SetupPack").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                CnPack.Properties.Items.Add(dt.Rows[i]["Chinese"].ToString());
            }
            #region 自动载入数据到主界面
            // First load without any filter. The "ole" path takes the whole view, newest AutoID
            // first. Otherwise LoadPageData loads page 1 with where still empty.
            if (ConfigDatabase.ReadXml("Connection") == "ole")
            {
                gridControl1.DataSource = Configs.LoadImage(ConfigDatabase.fillDataSet(string.Format("{0} order by AutoID desc", sql)));
            }
            else
            {
                LoadPageData(where);
            }
            #endregion
            fastTabControl1.SelectedTabPageIndex = 0;
        }
        /// <summary>
        /// 加载图片列
        /// </summary>
        void addGridCol()
        {
            // The image editor zooms each picture to the cell. The column is inserted at index 1,
            // which moves every later designer column up by one index.
            RepositoryItemPictureEdit my = new RepositoryItemPictureEdit();
            my.SizeMode = PictureSizeMode.Zoom;
            GridColumn col = new GridColumn();
            col.VisibleIndex = 1;
            col.Caption = "图片";
            col.Width = 60;
            col.FieldName = "Picture";
            col.ColumnEdit = my;
            gridView1.Columns.Insert(1, col);
        }
        /// <summary>
        /// 点击加载按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the detail form for the focused row's AutoID. The wait dialog closes once Show
            // returns.
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            string AutoID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AutoID").ToString();
            SampleNews singlein = new SampleNews(AutoID);
            singlein.Show();
            wf.Close();
        }
        /// <summary>
        /// 设置网格表
        /// </summary>
        private void loadGridSet()
        {
            // Widens the row header so that the numbers drawn by gridView1_CustomDrawRowIndicator
            // fit.
            gridView1.IndicatorWidth = 38;                     //显示序列号
            // Column 21 stays pinned to the right edge while the grid scrolls sideways.
            gridView1.Columns[21].Fixed = FixedStyle.Right;      //固定列	
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;       //焦点不框是否使用高亮
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;         //整行颜色标记
            gridView1.OptionsSelection.InvertSelection = false;        //选择反转
            gridView1.OptionsSelection.MultiSelect = false;      // 是否多行选择
            gridView1.OptionsSelection.MultiSelect = true;      //是否多行选择
            // Selection happens by whole rows, which works with the check-mark column used to pick
            // quote items.
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;      //单行选择还是区域选择
            gridView1.OptionsView.EnableAppearanceEvenRow = true;   //是否对偶行使用色彩管理器中设置的ViewEven				
            gridView1.OptionsView.RowAutoHeight = true;     //允许ROW自动高度
            gridView1.OptionsView.ColumnAutoWidth = false;  //允许ROW自动宽度
            gridView1.OptionsView.ShowAutoFilterRow = true;     //显示自动过滤行
            // Column 0 is hidden, and the following lines also take it out of filtering.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();

            gridView1.Columns[4].Width = 180;   //设置第5.6列的宽度
            gridView1.Columns[5].Width = 190;   //设置第5.6列的宽度
            gridView1.Columns[20].Width = 50;

            gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;      //禁用Auto过滤此列查询条件
            gridView1.Columns[0].OptionsFilter.AllowFilter = false;         //禁用过滤此列查询条件
            gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;   //可以设置为不完全匹配进行查找 

            // The leading '|' makes arrText[0] empty, so hidden column 0 gets a blank caption and
            // column 1 gets the first name. The string splits into 24 pieces, so the loop needs
            // the grid to have at most 24 columns.
            string arrCol = "|样品分类|样品编号|厂商货号|厂商名称|样品名称|样品包装|单位|内盒|打数|总数量|样品长|样品宽|样品高|外箱长|外箱宽|外箱高|毛重|净重|体积|材积|出厂价|采购价|";
            string[] arrText = arrCol.Split('|');
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].Caption = arrText[i];
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;  //禁止编辑

                // Auto-filter row entries match anywhere in the cell rather than only at the
                // start.
                gridView1.Columns[i].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;        //通配符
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

            // The loop above made every column read-only; this turns editing back on for column 0
            // only.
            gridView1.Columns[0].OptionsColumn.AllowEdit = true;
        }
        /// <summary>
        /// 为行编号赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Group and filter rows have negative handles and stay unnumbered. Data rows are shown
            // starting at 1, so handle 0 displays "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 设置分类目录
        /// </summary> 
        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Top-level classes have BelongID "0" and open when focused, which shows their
            // subclasses.
            if (e.Node["BelongID"].ToString() == "0")
            {
                e.Node.Expanded = true;
            }
        }
        /// <summary>
        /// 设置子节点
        /// </summary>        
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Depth-first recursion that gives every descendant the same state, so ticking a class
            // ticks its whole subtree.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        } 
        /// <summary>
        /// 设置父节点
        /// </summary>     
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            
                // The parent takes the new state only if every one of its children has that state;
                // any mismatch sets it to Unchecked, never Indeterminate. For example, ticking B
                // when sibling A is already ticked ticks the parent, while unticking A unticks the
                // parent. The same state is then checked against each ancestor in turn.
                if (node.ParentNode != null)
                {
                    CheckState _check = node.ParentNode.CheckState;
                    foreach (TreeListNode n in node.ParentNode.Nodes)
                    {
                        CheckState cs = n.CheckState;
                        if (!check.Equals(cs))
                        {
                            _check = CheckState.Unchecked;
                            break;
                        }
                        else
                        {
                            _check = check;
                        }
                    }
                    node.ParentNode.CheckState = _check;
                    SetCheckedParentNodes(node.ParentNode, check);
                }
        }
        /// <summary>
        /// 在选中节点后触发
        /// </summary>      
        private void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            
            //调用设置子节点函数,并且将节点的状态传进去
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            //调用设置父节点函数,并且将节点的状态传进去
            SetCheckedParentNodes(e.Node, e.Node.CheckState);


            // Once the states have spread, the list of ticked class IDs is rebuilt from scratch by
            // walking every root and all its descendants.
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            this.lstCheckedOfficeID.Clear();
            if (this.treeList1.Nodes.Count > 0)
            {
                foreach (TreeListNode node in this.treeList1.Nodes)
                {
                    // A ticked root class counts itself, as its child classes do.
                    if (node.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        this.lstCheckedOfficeID.Add((int)((DataRowView)this.treeList1.GetDataRecordByNode(node))["AutoID"]);
                    }
                    // Descendants are always walked, so a ticked subclass counts even when its
                    // root is not ticked.
                    this.GetCheckedOfficeID(node);
                }
            }
            string strWhere = string.Empty;

            foreach (int officeID in this.lstCheckedOfficeID)
            {
                strWhere += officeID.ToString() + ",";
            }

            // Appending " 0" absorbs the trailing comma. IDs 3 and 7 give "3,7," and then " and
            // SortID in (3,7, 0) ". No ticked class gives an empty fragment, which means no class
            // filter.
            this.sortWhere = strWhere == "" ? "" : string.Format(" and SortID in ({0} 0) ", strWhere);
            wf.Close();
        }
        /// <summary>
        /// Recursive walk below one node that adds the AutoID of each ticked node at any depth. The
        /// `as` cast skips nodes without a DataRowView record.
        /// </summary>
        private void GetCheckedOfficeID(TreeListNode parentNode)
        {
            if (parentNode.Nodes.Count == 0)
            {
                return;
            }

            foreach (TreeListNode childNode in parentNode.Nodes)
            {
                if (childNode.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    DataRowView rv = this.treeList1.GetDataRecordByNode(childNode) as DataRowView;
                    if (rv != null)
                    {
                        int officeID = (int)rv["AutoID"];
                        this.lstCheckedOfficeID.Add(officeID);
                    }
                }
                this.GetCheckedOfficeID(childNode);
            }
        }
        /// <summary>
        /// 单击行触发事件进行数据查询
        /// </summary>      
        private void gridView1_FocusedRowChanged(object sender, ElteRia.Win.FastGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Handles below 0 are group or filter rows and are ignored. Focusing a data row fills
            // the detail tab and switches to it.
            if (e.FocusedRowHandle >= 0)
            {
                string ware = gridView1.GetRowCellValue(e.FocusedRowHandle, "Number").ToString();
                // The picture lives in a folder named after the product number with its last four
                // characters replaced by zeros. For example, "AB123456" gives folder "AB120000"
                // and file "AB123456.jpg". Numbers shorter than four characters make Substring
                // throw.
                string imgurl = System.IO.Path.Combine(ConfigDatabase.ReadXml("downPicDir"), ware.Substring(0, ware.Length - 4).PadRight(ware.Length, '0'), ware + ".jpg");
                pictureBox1.WaitOnLoad = false;
                // The download runs in the background, and pictureBox1_LoadProgressChanged reports
                // its progress.
                pictureBox1.LoadAsync(imgurl);
                fastTabControl1.SelectedTabPageIndex = 1;
                // Labels combine several columns, such as inner boxes with dozens, item and carton
                // sizes in centimetres, and gross and net weight in kilograms.
                info1.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "PackLh").ToString() + "个内盒/" + gridView1.GetRowCellValue(e.FocusedRowHandle, "PackDs").ToString() + "打";
                info2.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Ware_l").ToString() + "*" + gridView1.GetRowCellValue(e.FocusedRowHandle, "Ware_w").ToString() + "*" + gridView1.GetRowCellValue(e.FocusedRowHandle, "Ware_h").ToString() + "CM";
                info3.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Pack_l").ToString() + "*" + gridView1.GetRowCellValue(e.FocusedRowHandle, "Pack_w").ToString() + "*" + gridView1.GetRowCellValue(e.FocusedRowHandle, "Pack_h").ToString() + "CM";
                info4.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "PackMz").ToString() + "/" + gridView1.GetRowCellValue(e.FocusedRowHandle, "PackJz").ToString() + "KG";
                info6.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "PackSl").ToString() + gridView1.GetRowCellValue(e.FocusedRowHandle, "CnUnit").ToString();
                info7.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "PackTj").ToString() + "/" + gridView1.GetRowCellValue(e.FocusedRowHandle, "PackCj").ToString();
                info8.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Price1").ToString();
                info9.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Price2").ToString();
                Goods1.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Number").ToString();
                Goods2.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "WareID").ToString();
                Goods3.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "CnName").ToString();
                Goods4.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "CnPack").ToString();
                Client1.Text = gridView1.GetRowCellValue(e.FocusedRowHandle, "Corporation").ToString() + ":" +gridView1.GetRowCellValue(e.FocusedRowHandle, "ClientTels").ToString()+ "-" + gridView1.GetRowCellValue(e.FocusedRowHandle, "MobilePhone").ToString();
                // The remark is read with a separate query by AutoID, because Explain is not in
                // the grid's column list. The first returned field is used.
                this.Remarks.Text = ConfigDatabase.getSngRecordString("select Explain from View_Products where AutoID=" + gridView1.GetRowCellValue(e.FocusedRowHandle, "AutoID").ToString())[0];
            }
        }
        /// <summary>
        /// 显示下载进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar follows the download and drops back to 0 when it reaches 100, ready for the
            // next picture.
            this.progressBarControl1.EditValue = e.ProgressPercentage;
            if (e.ProgressPercentage == 100)
            {
                this.progressBarControl1.EditValue = 0;
            }
        }
        /// <summary>
        /// 全部查询
        /// </summary>      
        private void AllSample_Click(object sender, EventArgs e)
        {
            // Text-only search: img 0 is passed to the pager, pages hold 1000 rows, and the
            // picture column is hidden.
            this.img = 0;
            PageSize = 1000;
            gridView1.Columns[1].Visible = false;
            SearchGoodsList();
        }
        /// <summary>
        /// 图文查询
        /// </summary>      
        private void searchGoods_Click(object sender, EventArgs e)
        {
            // Picture search: img 1, pages hold 100 rows, and the picture column is shown.
            this.img = 1;
            PageSize = 100;
            gridView1.Columns[1].Visible = true;
            SearchGoodsList();
        }
        /// <summary>
        /// 货物查询
        /// </summary>
        private void SearchGoodsList()
        {
            this.panelControl1.Visible = true;
            // Element 3 of the system info row is the product-number prefix used to split the
            // Numbers box below.
            string[] arrSys = ConfigDatabase.getSngRecordString("select * from WY_MIS_SystemInfo");
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            try
            {
                string str;
                if (!string.IsNullOrEmpty(sortWhere))
                {
                    // With n ticked classes the fragment has n commas and splits into n+1 pieces,
                    // so 50 or more classes are rejected.
                    string[] strCounts = sortWhere.Split(',');
                    if (strCounts.Length>50) {
                        MessageBox.Show("亲，所选分类不超加过50种，请重新选择！", "示例科技 提醒您", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        wf.Close();
                        return;
                    }
                }
                // A non-empty Numbers box overrides every other field and produces only a number
                // list filter.
                if (this.Numbers.Text.Length > 0)
                {
                    str = this.Numbers.Text.ToUpper().Replace("'", "");
                    // Separators are removed and the text is split on the prefix. With prefix "X",
                    // the text "12\r\n34" becomes "X12X34", then "','X12','X34". Dropping the
                    // first two characters and adding a closing quote gives " and Number In
                    // ('X12','X34')".
                    if (str.ToUpper().IndexOf(arrSys[3].ToUpper()) == 0)
                    {
                        where = str.Replace("\r", "").Replace("\n", "").Replace(",", "").Replace(".", "").Replace(" ", "");
                    }
                    else
                    {
                        where = arrSys[3] + str.Replace("\r", arrSys[3]).Replace("\n", "").Replace(",", "").Replace(".", "").Replace(" ", "").Replace("=", "");
                    }
                    where = where.Replace(arrSys[3], "','" + arrSys[3]).Substring(2) + "'";
                    where = " and Number In (" + where + ")";
                }
                else
                {
                    where = null;
                    // where starts as null, and each filled field appends one clause. Name and
                    // contact fields match anywhere in the value.
                    if (this.FillID.Text.Length > 0) { where += string.Format(" and ClientName like '%{0}%'", this.FillID.Text.Replace("'", "")); }
                    if (this.Fill_l.Text.Length > 0) { where += string.Format(" and Corporation like '%{0}%'", this.Fill_l.Text.Replace("'", "")); }
                    if (this.Fill_t.Text.Length > 0) { where += string.Format(" and ClientTels like '%{0}%'", this.Fill_t.Text.Replace("'", "")); }
                    if (this.Fill_m.Text.Length > 0) { where += string.Format(" and MobilePhone like '%{0}%'", this.Fill_m.Text.Replace("'", "")); }
                    // Size fields match values that start with the typed text.
                    if (this.Ware_l.Text.Length > 0) { where += string.Format(" and Ware_l like '{0}%'", this.Ware_l.Text.Replace("'", "")); }
                    if (this.Ware_w.Text.Length > 0) { where += string.Format(" and Ware_w like '{0}%'", this.Ware_w.Text.Replace("'", "")); }
                    if (this.Ware_h.Text.Length > 0) { where += string.Format(" and Ware_h like '{0}%'", this.Ware_h.Text.Replace("'", "")); }
                    if (this.Pack_l.Text.Length > 0) { where += string.Format(" and Pack_l like '{0}%'", this.Pack_l.Text.Replace("'", "")); }
                    if (this.Pack_w.Text.Length > 0) { where += string.Format(" and Pack_w like '{0}%'", this.Pack_w.Text.Replace("'", "")); }
                    if (this.Pack_h.Text.Length > 0) { where += string.Format(" and Pack_h like '{0}%'", this.Pack_h.Text.Replace("'", "")); }

                    if (this.WareID.Text.Length > 0) { where += string.Format(" and WareID like '%{0}%'", this.WareID.Text.Replace("'", "")); }
                    if (this.Number.Text.Length > 0) { where += string.Format(" and Number like '%{0}%'", this.Number.Text.Replace("'", "")); }
                    if (this.CnName.Text.Length > 0) { where += string.Format(" and CnName like '%{0}%'", this.CnName.Text.Replace("'", "")); }
                    // Pack has no wildcard, so it matches the dropdown text exactly.
                    if (this.CnPack.Text.Length > 0) { where += string.Format(" and CnPack like '{0}'", this.CnPack.Text.Replace("'", "")); }
                    // Both prices above 0 give a range, and only Price1 gives an equality test.
                    // decimal.Parse throws on text that is not a number, which ends in the catch
                    // below.
                    if (decimal.Parse(Price1.Text) > 0 && decimal.Parse(Price2.Text) > 0)
                    {
                        where += string.Format(" and (Price1 between {0} and {1})", Price1.Text, Price2.Text);
                    }
                    else if (decimal.Parse(Price1.Text) > 0)
                    {
                        where += string.Format(" and Price1 = '{0}'", Price1.Text);
                    }
                    // Only one date range applies. The save-date pair wins over the mend-date pair
                    // when both are filled.
                    if (!string.IsNullOrEmpty(this.ndatei.Text) && !string.IsNullOrEmpty(this.ndatet.Text))
                    {
                        where += string.Format(" and (SaveDate between '{0}' and '{1}')", this.ndatei.Text, ndatet.Text);
                    }
                    else if (!string.IsNullOrEmpty(this.mdatei.Text) && !string.IsNullOrEmpty(this.mdatet.Text))
                    {
                        where += string.Format(" and (MendDate between '{0}' and '{1}')", this.mdatei.Text, mdatet.Text);
                    }
                    // Both ends must be filled for the number range to apply. Quotes and
                    // surrounding spaces are removed.
                    if (this.Numberi.Text.Length > 0 && this.Numbert.Text.Length > 0)
                    {
                        where += string.Format(" and (Number between '{0}' and '{1}')", this.Numberi.Text.Trim().Replace("'", ""), this.Numbert.Text.Trim().Replace("'", ""));
                    }
                }

                // The "ole" path loads the whole filtered result without paging. Otherwise the
                // paged path restarts at page 1 with the new filter.
                if (ConfigDatabase.ReadXml("Connection") == "ole")
                {
                    gridControl1.DataSource = Configs.LoadImage(ConfigDatabase.fillDataSet(string.Format("{0} where 1=1 {1}", sql,where+ sortWhere)));
                }
                else
                {
                    PageIndex = 1;
                    PreFlag = true;
                    LoadPageData(where + sortWhere);
                }
            }
            catch (Exception r)
            {
                // Shows the full exception text, including errors from the number parsing above.
                MessageBox.Show(r.ToString());
            }
            // Runs after a success and after a caught error alike. The 50-class early return
            // closes the dialog itself.
            wf.Close();
        }
        /// <summary>
        /// 编辑货物基本资料setupsingin
        /// </summary>
        private void EditSample(WaitDialogForm wf)
        {
            // Looks up an open form by its Name, so at most one new-sample window opens; an
            // existing one is brought to focus.
            Form sample = Application.OpenForms["SampleNews"];
            if (sample==null)
            {
                SampleNews singlein = new SampleNews();
                singlein.Show();
            }
            else
            {
                sample.Focus();
            }
            wf.Close();
        }
        /// <summary>
        /// 翻页
        /// </summary>
        void LoadPageData(string where)
        {
            // The out arguments update the form's paging fields before the page label is written.
            gridControl1.DataSource = GetListByProc(PageIndex, out TotalRecordCount, out PageCount, where);
            PageCode.Text = "当前页：【" + PageIndex.ToString() + "】 总页数：【" + PageCount + "】 总记录：【" + TotalRecordCount + "】";
            // The footer shows only when there is more than one page. For example, 1500 rows with
            // PageSize 1000 shows it, and 800 rows hides it.
            if (TotalRecordCount <= this.PageSize)
            {
                FooterPanel.Visible = false;
            }
            else
            {
                FooterPanel.Visible = true;
            }
        }
        /// <summary>
        /// 通过存储过程分页
        /// </summary>
        /// <param name="PageIndex">显示第几页的记录</param>
        /// <param name="TotalRecordCount">输出参数：总记录数</param>
        /// <param name="PageCount">输出参数：总页数</param>
        public DataTable GetListByProc(int PageIndex, out int TotalRecordCount, out int PageCount, string sqlWhere)
        {
            // Before a new page replaces the grid, the pending quote picks are copied into
            // ManageModel.AddGoodsParameters. gridView1_RowCellClick appends that value, so picks
            // survive page changes.
            this.panelControl1.Visible = true;
            if (!string.IsNullOrEmpty(QuoteModel.AddsPriceParameters))
            {
                ManageModel.AddGoodsParameters = QuoteModel.AddsPriceParameters;
            }
            
            // Passes the view name, the AutoID key, the same column list as sql, PageSize, the
            // page index, the Number field and the filter. The call also fills PageCount,
            // TotalRecordCount and strSql.
            return new GetPagination().ReturnPageList(0, img, "View_Products", "AutoID", "AutoID,FillID,Number,WareID,ClientName,CnName,CnPack,CnUnit,PackLh,PackDs,PackSl,Ware_l,Ware_w,Ware_h,Pack_l,Pack_w,Pack_h,PackMz,PackJz,PackTj,PackCj,Price1,Price2,Chinese,Corporation,ClientTels,MobilePhone", PageSize, PageIndex, "Number", false, sqlWhere, false, out PageCount, out TotalRecordCount,out strSql);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrevPage_Click(object sender, EventArgs e)
        {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            Cursor.Current = Cursors.WaitCursor;
            // The page index never goes below 1, so on page 1 the same page is simply reloaded.
            if (PageIndex > 1)
            {
                PageIndex--;
            }
            System.Data.DataTable dt = GetListByProc(PageIndex, out TotalRecordCount, out PageCount, where + sortWhere);
            // An empty result shows a notice and keeps the grid as it was.
            if (TotalRecordCount == 0)
            {
                wf.Close();
                MessageBox.Show("没有任何单据信息", "提示");
                return;
            }
            PageCode.Text = "当前页：【" + PageIndex.ToString() + "】 总页数：【" + PageCount + "】 总记录：【" + TotalRecordCount + "】";
            gridControl1.DataSource = dt;
            PreFlag = true;
            Cursor.Current = Cursors.Default;
            // After stepping back there is always a later page again.
            NextPage.Enabled = true;
            wf.Close();
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextPage_Click(object sender, EventArgs e)
        {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            Cursor.Current = Cursors.WaitCursor;
            // With a single page there is nothing to move to, so the button is hidden.
            if (PageIndex == 1 && PageIndex == PageCount)
            {
                NextPage.Visible = false;
                wf.Close();
                return;
            }
            // On the last page the index stays put and that page is fetched again.
            if (PageIndex < PageCount)
            {
                PageIndex++;
            }
            System.Data.DataTable dt = GetListByProc(PageIndex, out TotalRecordCount, out PageCount, where + sortWhere);
            PageCode.Text = "当前页：【" + PageIndex.ToString() + "】 总页数：【" + PageCount + "】 总记录：【" + TotalRecordCount + "】";
            gridControl1.DataSource = dt;
            PreFlag = false;
            Cursor.Current = Cursors.Default;
            wf.Close();
        }

        /// <summary>
        /// 打印标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printableComponentLink1_CreateReportHeaderArea(object sender, ElteRia.Win.FastPrinting.CreateAreaEventArgs e)
        {
            // Centred bold title across the full printable width, in a band 50 units high at the
            // top of the report.
            string reportHeader = "样品信息表";
            e.Graph.StringFormat = new ElteRia.Win.FastPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, rec, ElteRia.Win.FastPrinting.BorderSide.None);
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            // The hit test makes sure the double-click landed on a row, not on a header or empty
            // space. The null check avoids calling ToString on a row without an AutoID.
            GridHitInfo my = this.gridView1.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && my.InRow && this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID") != null)
            {
                string AutoID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AutoID").ToString();
                SampleNews singlein = new SampleNews(AutoID);
                singlein.Show();
            }
            wf.Close();
        }

        /// <summary>
        /// 展开分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExpandAll_Click(object sender, EventArgs e)
        {
            // Only has a visible effect when the grid is grouped by a column.
            this.gridView1.ExpandAllGroups();
        }
        /// <summary>
        /// 收起分组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseAll_Click(object sender, EventArgs e)
        {
            this.gridView1.CollapseAllGroups();
        }
        /// <summary>
        /// 新建样品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            // EditSample closes this dialog after opening or focusing the form.
            WaitDialogForm wf = new WaitDialogForm("请等待......", "数据正在加载中：", new Size(200, 50));
            EditSample(wf);
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PntSamples_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Previews the grid as shown, with the header from
            // printableComponentLink1_CreateReportHeaderArea.
            this.gridControl1.ShowPrintPreview();
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 内外贸快速报价
        /// </summary>
        /// <param name="Form"></param>
        private void QuickQuote_Event(string Form)
        {
            // Needs a pick list built by gridView1_RowCellClick. After a confirmation it opens the
            // quote form named in Form with that list.
            try
            {
                if (string.IsNullOrEmpty(QuoteModel.AddsPriceParameters))
                {
                    MessageBox.Show("亲，请选择您要报价的样品！");
                    return;
                }
                DialogResult rs = MessageBox.Show("您确认要选择当前商品报价吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (rs == DialogResult.OK)
                {
                    // MdiParent must be a Desktop, or the cast throws, which the catch below
                    // reports.
                    Desktop desktop = (Desktop)this.MdiParent;
                    //清除编辑报价时参数
                    QuoteModel.EditPriceParameters = null;
                    // Entries are separated by '\r' and empty ones are dropped. For example,
                    // "A1\rB2\r" counts as 2, and more than 1000 is refused.
                    if (QuoteModel.AddsPriceParameters.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries).Length <=1000)
                    {
                        desktop.OpenItem(Form, QuoteModel.AddsPriceParameters.Trim('\r'));
                    }
                    else
                    {
                        MessageBox.Show("亲，选择报价不能大于1000条记录，请重新选择！当前选择:" + QuoteModel.AddsPriceParameters.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries).Length.ToString() + "条", "示例科技 提醒您", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // Whether the quote opened or was refused, the check marks and both static
                    // lists are cleared, so the next pick starts empty.
                    this.selection.ClearSelection();
                    QuoteModel.AddsPriceParameters = ManageModel.AddGoodsParameters = null;
                }
                this.gridControl1.RefreshDataSource();
            }
            catch (Exception ex)
            {
                MessageBox.Show("抱歉，快速报价失败！" + ex.Message, "示例科技 提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Rebuilds the pick list on every cell click by scanning all grid rows for a "True"
            // check-mark value.
            string editvalue = "";
            string ids = "";
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                try
                {
                    editvalue = this.gridView1.GetRowCellValue(i, "CheckMarkSelection").ToString();
                }
                catch
                {
                }
                finally
                {
                    if (editvalue == "True")
                    {
                        this.gridView1.SelectRow(i);
                        // Each ticked row adds its product number followed by '\r', the separator
                        // QuickQuote_Event splits on.
                        ids += this.gridView1.GetRowCellValue(i, "Number") + "\r";
                    }
                }
            }
            // Adds numbers carried over from earlier pages, which GetListByProc saved before the
            // page changed.
            if (!string.IsNullOrEmpty(ManageModel.AddGoodsParameters))
            {
                ids += ManageModel.AddGoodsParameters;
            }
            QuoteModel.AddsPriceParameters = ids;
        }

        private void MyandQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the quote management item in the MDI desktop without passing parameters.
            Desktop desktop = (Desktop)this.MdiParent;
            desktop.OpenItem("QuoteAdmin", null);
        }
        /// <summary>
        /// 内贸报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InnerQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Domestic quote: sends the pick list to the "QuickQuote" item.
            QuickQuote_Event("QuickQuote");
        }
        /// <summary>
        /// 外贸报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OuterQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Foreign-trade quote: sends the pick list to the "OuterQuote" item.
            QuickQuote_Event("OuterQuote");
        }
        #endregion
        #endregion
    }
}
