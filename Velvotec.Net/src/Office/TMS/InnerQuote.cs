/*
 * Runs a quote-bill form that either starts a new bill or shows a stored one, chosen in the
 * constructor by whether QuoteModel.EditPriceParameters is empty. A new bill gets a generated
 * number, today's date, the current user as creator and an empty twenty-column detail table. After
 * the form is shown, the numbers passed in QuoteModel.AddsPriceParameters go to
 * AddQuickQuoteGoods. A stored bill reloads its header and detail rows through InnerManage, and
 * its toolbar buttons follow whether an auditor is recorded. Picking a client or a currency fills
 * the neighbouring boxes from single-row queries, and a client change also rebuilds the bill
 * number through CheckOrderNumber.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using ElteRia.Win.FastGrid;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Dal.Core;
using PelreRen.Net.Data;
using PelreRen.Net.Forms.Manage;
using ElteRia.Win.FastEditors.Repository;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 内部报价 
    /// </summary>
    public partial class InnerQuote : ElteRia.Win.FastEditors.FastForm
    {
        #region 变量声明

        /// <summary>
        /// 图片路径
        /// </summary>
        public string dirPic;
        /// <summary>
        /// DataSet对象
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// 货物管理类
        /// </summary>
        private GoodsManage GoodsManage = new GoodsManage();
        /// <summary>
        /// 内部报价
        /// </summary>
        private InnerManage InnerManage = new InnerManage();

        /// <summary>
        /// IsEdit 判断数据是否编辑状态
        /// </summary>
        private bool IsEdit = false;
        /// <summary>
        /// IsSave 判断数据有否保存
        /// </summary>
        private bool IsSave = false;
        #endregion

        #region 控件声明

        private System.ComponentModel.IContainer components;
        private ElteRia.Win.FastBars.BarManager barManager1;
        private ElteRia.Win.FastBars.Bar bar1;
        /// <summary>
        /// The constructor disables this button, together with PntQuote, when a new bill is opened.
        /// </summary>
        private ElteRia.Win.FastBars.BarButtonItem EditQuote;
        private ElteRia.Win.FastBars.Bar bar3;
        private ElteRia.Win.FastBars.BarDockControl barDockControlTop;
        private ElteRia.Win.FastBars.BarDockControl barDockControlBottom;
        private ElteRia.Win.FastBars.BarDockControl barDockControlLeft;
        private ElteRia.Win.FastBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Runs SaveData(0). For a stored bill it is enabled only while no auditor is recorded.
        /// </summary>
        private ElteRia.Win.FastBars.BarButtonItem SaveQuote;
        /// <summary>
        /// EditInnerQuoteBill enables this with SaveQuote when the stored bill has no auditor, and
        /// disables it once one is recorded.
        /// </summary>
        private ElteRia.Win.FastBars.BarButtonItem PassQuote;
        private ElteRia.Win.FastBars.BarButtonItem PntQuote;
        private ElteRia.Win.FastBars.BarButtonItem ExitWindow;
        private ElteRia.Usl.Core.ImageCollection imageCollection32;
        private ElteRia.Win.FastEditors.PanelControl panelControl1;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage1;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage2;
        /// <summary>
        /// Receives ClientTels of the chosen client.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit15;
        private ElteRia.Win.FastEditors.LabelControl labelControl16;
        private ElteRia.Win.FastEditors.LabelControl labelControl12;
        private ElteRia.Win.FastEditors.LabelControl labelControl8;
        private ElteRia.Win.FastEditors.LabelControl labelControl4;
        /// <summary>
        /// Receives Corporation of the chosen client.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit14;
        private ElteRia.Win.FastEditors.TextEdit textEdit3;
        private ElteRia.Win.FastEditors.LabelControl labelControl15;
        private ElteRia.Win.FastEditors.LabelControl labelControl11;
        private ElteRia.Win.FastEditors.LabelControl labelControl7;
        private ElteRia.Win.FastEditors.LabelControl labelControl3;
        /// <summary>
        /// Receives ClientName of the chosen client.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit13;
        /// <summary>
        /// Receives Address of the chosen client.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit16;
        private ElteRia.Win.FastEditors.LabelControl labelControl14;
        private ElteRia.Win.FastEditors.LabelControl labelControl10;
        private ElteRia.Win.FastEditors.LabelControl labelControl6;
        private ElteRia.Win.FastEditors.LabelControl labelControl2;
        private ElteRia.Win.FastEditors.LabelControl labelControl13;
        private ElteRia.Win.FastEditors.TextEdit textEdit9;
        private ElteRia.Win.FastEditors.LabelControl labelControl9;
        private ElteRia.Win.FastEditors.LabelControl labelControl5;
        /// <summary>
        /// Holds the bill number. CheckOrderNumber fills it, and for a stored bill it holds the
        /// saved BillID and is disabled.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit1;
        private ElteRia.Win.FastEditors.LabelControl labelControl1;
        private ElteRia.Win.FastEditors.GroupControl groupControl1;
        private ElteRia.Win.FastGrid.GridControl gridControl1;
        /// <summary>
        /// The detail grid view, set up by loadGridSet. Its footer shows the row count and the
        /// Price1 total.
        /// </summary>
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView1;
        private ElteRia.Win.FastEditors.GroupControl groupControl3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ElteRia.Win.FastEditors.PanelControl BaseFoot;
        private ElteRia.Win.FastEditors.PanelControl baseHead;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl2;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage3;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage4;
        private ElteRia.Win.FastEditors.PanelControl BaseMidd;
        private ElteRia.Win.FastEditors.GroupControl groupControl4;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridBelong;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridNumber;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridWareID;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridCnName;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridCnPack;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridCnUnit;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPack_l;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPack_w;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPack_h;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPackLh;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPackSl;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPackMz;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPackJz;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPackTj;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridPrice1;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridsPrice;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridProfit;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridBoxSum;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridBarcode;
        private ElteRia.Win.FastTab.FastTabControl fastTabControl3;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage5;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage6;
        private ElteRia.Win.FastEditors.PanelControl BaseRigh;
        private ElteRia.Win.FastGrid.GridControl gridControl2;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView2;
        private ElteRia.Win.FastGrid.GridControl gridControl3;
        private ElteRia.Win.FastGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// Works the opposite way to PassQuote: EditInnerQuoteBill enables it only when the stored
        /// bill has a non-blank auditor.
        /// </summary>
        private ElteRia.Win.FastBars.BarButtonItem BarUnPass;
        /// <summary>
        /// Order date: today's date for a new bill, or the stored Orderda value when a bill is
        /// opened.
        /// </summary>
        private ElteRia.Win.FastEditors.DateEdit textEdit2;
        private ElteRia.Win.FastEditors.DateEdit textEdit4;
        /// <summary>
        /// Receives RateRMB of the chosen currency from textEdit5_EditValueChanged.
        /// </summary>
        private ElteRia.Win.FastEditors.SpinEdit textEdit6;
        /// <summary>
        /// Receives RateUSD of the chosen currency from textEdit5_EditValueChanged.
        /// </summary>
        private ElteRia.Win.FastEditors.SpinEdit textEdit7;
        private ElteRia.Win.FastEditors.LabelControl labelControl21;
        private ElteRia.Win.FastEditors.LabelControl labelControl20;
        private ElteRia.Win.FastEditors.LabelControl labelControl19;
        private ElteRia.Win.FastEditors.LabelControl labelControl18;
        private ElteRia.Win.FastEditors.LabelControl labelControl17;
        /// <summary>
        /// Receives ClientMail of the chosen client.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit17;
        /// <summary>
        /// Auditor name. A non-blank value puts a stored bill in the audited button state.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit20;
        /// <summary>
        /// Creator: the current user for a new bill, or the stored Creator when a bill is opened.
        /// </summary>
        private ElteRia.Win.FastEditors.TextEdit textEdit18;
        private ElteRia.Win.FastEditors.SpinEdit textEdit11;
        private ElteRia.Win.FastEditors.ComboBoxEdit textEdit10;
        private ElteRia.Win.FastEditors.DateEdit textEdit8;
        private ElteRia.Win.FastEditors.TextEdit Number;
        private ElteRia.Win.FastEditors.LabelControl labelControl22;
        private ElteRia.Win.FastEditors.LabelControl labelControl23;
        private ElteRia.Win.FastEditors.LabelControl labelControl24;
        private ElteRia.Win.FastEditors.LabelControl labelControl25;
        private ElteRia.Win.FastEditors.LabelControl labelControl26;
        private ElteRia.Win.FastEditors.LabelControl labelControl27;
        private ElteRia.Win.FastEditors.LabelControl labelControl28;
        private ElteRia.Win.FastEditors.LabelControl labelControl29;
        private ElteRia.Win.FastEditors.LabelControl labelControl30;
        private ElteRia.Win.FastEditors.LabelControl labelControl31;
        private ElteRia.Win.FastEditors.LabelControl labelControl32;
        private ElteRia.Win.FastEditors.LabelControl labelControl33;
        private ElteRia.Win.FastEditors.LabelControl labelControl35;
        private ElteRia.Win.FastEditors.LabelControl labelControl36;
        private ElteRia.Win.FastEditors.LabelControl labelControl37;
        private ElteRia.Win.FastEditors.TextEdit Remarks;
        private ElteRia.Win.FastEditors.TextEdit Explain;
        private ElteRia.Win.FastEditors.LabelControl labelControl38;
        private ElteRia.Win.FastEditors.SpinEdit PackJz;
        private ElteRia.Win.FastEditors.SpinEdit PackSl;
        private ElteRia.Win.FastEditors.ComboBoxEdit CnPack;
        private ElteRia.Win.FastEditors.TextEdit WareID;
        private ElteRia.Win.FastEditors.TextEdit EnName;
        private ElteRia.Win.FastEditors.TextEdit CnName;
        private ElteRia.Win.FastEditors.SpinEdit Ware_h;
        private ElteRia.Win.FastEditors.SpinEdit Pack_h;
        private ElteRia.Win.FastEditors.LabelControl labelControl39;
        private ElteRia.Win.FastEditors.LabelControl labelControl34;
        private ElteRia.Win.FastEditors.SpinEdit Price2;
        private ElteRia.Win.FastEditors.SpinEdit Ware_w;
        private ElteRia.Win.FastEditors.SpinEdit Price1;
        private ElteRia.Win.FastEditors.SpinEdit Ware_l;
        private ElteRia.Win.FastEditors.SpinEdit PackLh;
        private ElteRia.Win.FastEditors.SpinEdit PackCj;
        private ElteRia.Win.FastEditors.SpinEdit PackTj;
        private ElteRia.Win.FastEditors.SpinEdit PackMz;
        private ElteRia.Win.FastEditors.SpinEdit Pack_w;
        private ElteRia.Win.FastEditors.SpinEdit Pack_l;
        private ElteRia.Win.FastEditors.ComboBoxEdit CnUnit;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage7;
        private ElteRia.Win.FastEditors.PanelControl panelControl2;
        private ElteRia.Win.FastEditors.GroupControl groupControl5;
        private ElteRia.Win.FastEditors.GroupControl groupControl6;
        private ElteRia.Win.FastEditors.GroupControl groupControl2;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage8;
        private ElteRia.Win.FastEditors.PanelControl panelControl3;
        private ElteRia.Win.FastEditors.GroupControl groupControl7;
        private ElteRia.Win.FastEditors.GroupControl groupControl8;
        private ElteRia.Win.FastEditors.GroupControl groupControl9;
        private ElteRia.Win.FastTab.FastTabPage fastTabPage9;
        private ElteRia.Win.FastEditors.GroupControl groupControl10;
        private ElteRia.Win.FastEditors.PictureEdit pictureEdit2;
        private ElteRia.Win.FastEditors.PictureEdit pictureEdit3;
        private ElteRia.Win.FastEditors.PictureEdit pictureEdit1;
        private ElteRia.Win.FastEditors.MemoEdit textEdit23;
        private ElteRia.Win.FastEditors.MemoEdit textEdit24;
        private ElteRia.Win.FastEditors.MemoEdit textEdit22;
        private ElteRia.Win.FastEditors.MemoEdit textEdit25;
        /// <summary>
        /// Creation date: today's date for a new bill, or the stored CreateDate.
        /// </summary>
        private ElteRia.Win.FastEditors.DateEdit textEdit19;
        private ElteRia.Win.FastEditors.DateEdit textEdit21;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn30;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn31;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn32;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn33;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridColumn34;
        private ElteRia.Win.FastEditors.SimpleButton simpleButton1;
        /// <summary>
        /// EditInnerQuoteBill hides this group when a stored bill is opened.
        /// </summary>
        private ElteRia.Win.FastEditors.GroupControl groupControl11;
        private ElteRia.Win.FastEditors.SimpleButton Flow2;
        private ElteRia.Win.FastEditors.SimpleButton Flow3;
        private ElteRia.Win.FastEditors.LabelControl labelControl41;
        private ElteRia.Win.FastEditors.LabelControl labelControl42;
        private ElteRia.Win.FastEditors.SimpleButton Flow4;
        private ElteRia.Win.FastEditors.LabelControl labelControl43;
        /// <summary>
        /// Turns bold orange once both the client and the currency lookups hold a value.
        /// </summary>
        private ElteRia.Win.FastEditors.SimpleButton Flow1;
        /// <summary>
        /// Client lookup. The key is AutoID and the display text is ClientID; that display text
        /// becomes part of the bill number.
        /// </summary>
        private ElteRia.Win.FastEditors.LookUpEdit textEdit12;
        /// <summary>
        /// Currency lookup. The key is AutoID and the display text is the English column.
        /// </summary>
        private ElteRia.Win.FastEditors.LookUpEdit textEdit5;
        private ElteRia.Win.FastEditors.LabelControl labelControl40;
        private ElteRia.Win.FastEditors.SimpleButton Flow5;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridFillID;
        private ElteRia.Win.FastGrid.Columns.GridColumn gridSumBox;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public InnerQuote() {
            // Creates the controls. Every later step writes to controls and so must follow this
            // call.
            InitializeComponent();

            // Fills the new-bill defaults first. For a stored bill, EditInnerQuoteBill then
            // overwrites the number, dates and creator.
            AddInnerQuoteBill(QuoteModel.AddsPriceParameters);
            // The pick lists get their data sources before the edit branch sets
            // textEdit12.EditValue.
            InnerMoney();
            // Loads the client list, filtered by operator unless the configured connection is
            // "ole".
            InnerClient();
            // A non-empty edit parameter means an existing bill is opened; an empty or null one
            // starts a new bill.
            if (!string.IsNullOrEmpty(QuoteModel.EditPriceParameters))
            {
                // The window title carries the opened bill's key after the fixed prefix.
                this.Text = "查看合同-" + QuoteModel.EditPriceParameters;
                EditInnerQuoteBill(QuoteModel.EditPriceParameters);
                // The number of a stored bill is shown read-only.
                textEdit1.Enabled = false;
            }
            else
            {
                // A new bill has nothing saved yet, so printing and editing start disabled.
                PntQuote.Enabled = false;
                EditQuote.Enabled = false;
                // The grid starts from the empty twenty-column table, so the view has named
                // columns such as FillID and Price1 for loadGridSet.
                gridControl1.DataSource = IniBindTable();
                // 快速报价 hands over the ticked samples: each becomes one line once the form shows.
                string numbers = QuoteModel.AddsPriceParameters;
                // The parameter is copied to a local first, and the delegate captures that local.
                // The goods are added after the form is first displayed, not during construction.
                this.Shown += delegate { AddQuickQuoteGoods(numbers); };
            }

            // Runs after both branches have bound a data source, because it looks up grid columns
            // by index and by name.
            loadGridSet();
        }

        #region 新增合同
        /// <summary>
        /// 新增合同
        /// </summary>
        /// <param name="id"></param>
        public void AddInnerQuoteBill(string id)
        {
            // Passing an empty client code gives a number without a client part. Picking a client
            // later replaces it with one that includes the ClientID.
            textEdit1.Text = CheckOrderNumber("PI", "");
            // Dates are written as yyyy-MM-dd text into the date editors.
            textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // The logged-in user's name is recorded as creator.
            textEdit18.Text = LoginInfo.CurrentUser.UserName;
            textEdit19.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        #endregion

        #region 编辑合同
        /// <summary>
        /// 编辑合同
        /// </summary>
        /// <param name="InnerQuoteGuid">编号</param>
        public void EditInnerQuoteBill(string InnerQuoteGuid)
        {
            // An opened bill starts as unsaved.
            this.IsSave = false;
            this.groupControl11.Visible = false;
            // Only the first returned row is read. An empty result makes Rows[0] throw, and a null
            // Client makes Convert.ToInt32 throw.
            DataTable dt = InnerManage.GetInnerQuoteBySQL(InnerQuoteGuid);
            // Client is set before BillID. If textEdit12_EditValueChanged runs on this change and
            // writes a fresh number to textEdit1, the next line puts the stored number back.
            textEdit12.EditValue = Convert.ToInt32(dt.Rows[0]["Client"]);
            textEdit1.Text = dt.Rows[0]["BillID"].ToString();
            textEdit2.EditValue = dt.Rows[0]["Orderda"];
            textEdit19.EditValue = dt.Rows[0]["CreateDate"];
            textEdit18.Text = dt.Rows[0]["Creator"].ToString();
            textEdit20.Text = dt.Rows[0]["Auditor"].ToString();
            // A non-blank auditor marks the bill as audited. Only unpassing stays possible then;
            // passing and saving are turned off. Otherwise the reverse holds.
            if (textEdit20.Text.Trim() != "")
            {
                this.BarUnPass.Enabled = true;
                this.PassQuote.Enabled = false;
                this.SaveQuote.Enabled = false;
            }
            else
            {
                this.PassQuote.Enabled = true;
                this.SaveQuote.Enabled = true;
                this.BarUnPass.Enabled = false;
            }

            DataTable dsTable = new DataTable();
            dsTable = InnerManage.GetInnerQuoteDetail(InnerQuoteGuid);
            // The detail rows of the stored bill replace whatever the grid held.
            this.gridControl1.DataSource = dsTable;
            // Widths are fitted to the loaded rows. loadGridSet then sets ColumnAutoWidth and fits
            // them again.
            this.gridView1.BestFitColumns();
           
        }
        /// <summary>
        /// 更改列序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)//更改列序号
        {
            // Rows with a negative handle keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Handles are zero-based, so handle 0 is shown as 1 and handle 9 as 10.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        /// <summary>
        /// 表格设置
        /// </summary>
        private void loadGridSet()
        {
            // Widens the indicator so the row numbers drawn by gridView1_CustomDrawRowIndicator
            // fit.
            this.gridView1.IndicatorWidth = 38;
            this.gridView1.OptionsSelection.MultiSelect = false;
            this.gridView1.OptionsSelection.InvertSelection = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.BestFitColumns();
            // The first column of the view is hidden and kept out of filtering.
            this.gridView1.Columns[0].Visible = false;
            this.gridView1.Columns[0].OptionsFilter.AllowAutoFilter = false;
            this.gridView1.Columns[0].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns[0].OptionsFilter.ImmediateUpdateAutoFilter = false;

            // Every column is made read-only with a Contains auto-filter first. This loop must run
            // before the lines below, which turn editing back on for four columns.
            for (int i = 0; i < this.gridView1.Columns.Count; i++)
            {
                this.gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns[i].OptionsFilter.AutoFilterCondition = ElteRia.Win.FastGrid.Columns.AutoFilterCondition.Contains;
            }
            //ID列 不显示
            this.gridView1.Columns["FillID"].Visible = false;
            // Only Price1, sPrice, Profit and BoxSum can be edited in the grid.
            this.gridView1.Columns["Price1"].OptionsColumn.AllowEdit = true;
            this.gridView1.Columns["sPrice"].OptionsColumn.AllowEdit = true;
            this.gridView1.Columns["Profit"].OptionsColumn.AllowEdit = true;
            this.gridView1.Columns["BoxSum"].OptionsColumn.AllowEdit = true;
            #region 自动求和

            // The footer must be visible for the two summaries below to appear.
            this.gridView1.OptionsView.ShowFooter = true;
            // The totals stand in the footer of the (ungrouped) view: the row count on Number, the Price1 sum.
            this.gridView1.Columns["Number"].SummaryItem.SummaryType = ElteRia.Dal.Core.SummaryItemType.Count;
            this.gridView1.Columns["Number"].SummaryItem.DisplayFormat = "合计={0}";
            // Price1 is summed over all rows and shown with two decimals in currency format.
            this.gridView1.Columns["Price1"].SummaryItem.SummaryType = ElteRia.Dal.Core.SummaryItemType.Sum;
            this.gridView1.Columns["Price1"].SummaryItem.DisplayFormat = "合计={0:c2}";
            #endregion

        }

        #region 下拉

        /// <summary>
        /// 客户币别
        /// </summary>
        public void InnerMoney()
        {

            // Reads the currencies with TypeName '3'. AutoID is the lookup key; English, Chinese
            // and Exchange are the popup columns.
            DataTable dt = ConfigDatabase.fillDataSet("select AutoID, English, Chinese, Exchange from WY_MIS_Bank where TypeName='3'").Tables[0];


            // Columns.Add appends to the popup, and the constructor calls this method once.
            this.textEdit5.Properties.ImmediatePopup = true;
            this.textEdit5.Properties.ValueMember = "AutoID";
            this.textEdit5.Properties.DisplayMember = "English";
            this.textEdit5.Properties.DataSource = dt.DefaultView;
            this.textEdit5.Properties.Columns.Add(new ElteRia.Win.FastEditors.Controls.LookUpColumnInfo("English", "符号"));
            this.textEdit5.Properties.Columns.Add(new ElteRia.Win.FastEditors.Controls.LookUpColumnInfo("Chinese", "名称"));
            this.textEdit5.Properties.Columns.Add(new ElteRia.Win.FastEditors.Controls.LookUpColumnInfo("Exchange", "汇率"));
            this.textEdit5.Properties.NullText = "[选择币别]";

        }
        /// <summary>
        /// 客户
        /// </summary>
        public void InnerClient()
        {
            // Stays null for the "ole" connection. Concatenating a null string adds nothing, so
            // the query then has no operator filter.
            string ConditionStr = null;

            if (ConfigDatabase.ReadXml("Connection") != "ole")
            {
                // Limits clients to those whose Operator is the current user. Single quotes are
                // doubled, so a'b becomes 'a''b', and a null user name compares with ''.
                ConditionStr = string.Format("and Operator = '{0}'", (LoginInfo.CurrentUser.UserName ?? "").Replace("'", "''"));
            }

            // Only rows with ClientType 'Clients' are listed, plus the optional operator
            // condition.
            DataTable dt = ConfigDatabase.fillDataSet("select AutoID, ClientID, ClientName from WT_CRM_Client where ClientType='Clients' " + ConditionStr).Tables[0];
            this.textEdit12.Properties.ImmediatePopup = true;
            this.textEdit12.Properties.ValueMember = "AutoID";
            this.textEdit12.Properties.DisplayMember = "ClientID";
            // The DefaultView is bound, so the popup reads the table through its view.
            this.textEdit12.Properties.DataSource = dt.DefaultView;
            this.textEdit12.Properties.Columns.Add(new ElteRia.Win.FastEditors.Controls.LookUpColumnInfo("ClientID", "编号"));
            this.textEdit12.Properties.Columns.Add(new ElteRia.Win.FastEditors.Controls.LookUpColumnInfo("ClientName", "名称"));
            // Shown when no client is chosen.
            this.textEdit12.Properties.NullText = "[选择客户]";
        }

        #endregion

        #region 初始化并绑定表

        /// <summary>
        /// 初始化并绑定表
        /// </summary>
        private DataTable IniBindTable()
        {
            // All twenty columns are created with only a name, so each holds string values. Belong
            // comes first and SumBox last.
            DataTable table = new DataTable();
            DataColumn column0 = new DataColumn("Belong");
            DataColumn column1 = new DataColumn("FillID");
            DataColumn column2 = new DataColumn("Number");
            DataColumn column3 = new DataColumn("WareID");
            DataColumn column4 = new DataColumn("CnName");
            DataColumn column5 = new DataColumn("CnPack");
            DataColumn column6 = new DataColumn("CnUnit");
            DataColumn column7 = new DataColumn("Pack_l");
            DataColumn column8 = new DataColumn("Pack_w");
            DataColumn column9 = new DataColumn("Pack_h");
            DataColumn column10 = new DataColumn("PackLh");
            DataColumn column11 = new DataColumn("PackSl");
            DataColumn column12 = new DataColumn("PackMz");
            DataColumn column13 = new DataColumn("PackJz");
            DataColumn column14 = new DataColumn("PackTj");
            DataColumn column15 = new DataColumn("Price1");
            DataColumn column16 = new DataColumn("sPrice");
            DataColumn column17 = new DataColumn("Profit");
            DataColumn column18 = new DataColumn("BoxSum");
            DataColumn column19 = new DataColumn("SumBox");
            table.Columns.Add(column0);
            table.Columns.Add(column1);
            table.Columns.Add(column2);
            table.Columns.Add(column3);
            table.Columns.Add(column4);
            table.Columns.Add(column5);
            table.Columns.Add(column6);
            table.Columns.Add(column7);
            table.Columns.Add(column8);
            table.Columns.Add(column9);
            table.Columns.Add(column10);
            table.Columns.Add(column11);
            table.Columns.Add(column12);
            table.Columns.Add(column13);
            table.Columns.Add(column14);
            table.Columns.Add(column15);
            table.Columns.Add(column16);
            table.Columns.Add(column17);
            table.Columns.Add(column18);
            table.Columns.Add(column19);

            // Returns the table with no rows. The quick-quote goods are added to it later.
            return table;
        }

        #endregion

        #region 下拉选择事件

        /// <summary>
        /// 币别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit5_EditValueChanged(object sender, EventArgs e)
        {
            // Flow1 is highlighted only when a client is already chosen as well as the currency.
            // textEdit12_EditValueChanged checks the same pair the other way round.
            if (textEdit12.EditValue != null)
            {
                Flow1.Font = new Font("Tahoma", 9, FontStyle.Bold);//;设置字体
                Flow1.ForeColor = Color.FromArgb(255, 128, 0);//;设置字体颜色
            }
            // The first returned field is RateRMB and goes to textEdit6. The second is RateUSD and
            // goes to textEdit7. A cleared currency reads as AutoID 0, which finds no row and
            // empties both.
            string[] wfls = ConfigDatabase.getSngRecordString("select RateRMB,RateUSD FROM WY_MIS_Bank where AutoID=" + Convert.ToInt32(textEdit5.EditValue));
            // The result is indexed at 0 and 1 without a length check.
            textEdit6.Text = wfls[0];
            textEdit7.Text = wfls[1];
        }
        /// <summary>
        /// 客户 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit12_EditValueChanged(object sender, EventArgs e)
        {
            // The bill number is rebuilt with the client's display text (its ClientID) as the
            // client part. For example, ClientID C12 gives PI + user part + C12 + "-" + year +
            // sequence.
            textEdit1.Text = CheckOrderNumber("PI", textEdit12.Text.ToString());
            // Mirrors textEdit5_EditValueChanged: Flow1 is emphasised once a currency is chosen
            // too.
            if (textEdit5.EditValue != null)
            {
                Flow1.Font = new Font("Tahoma", 9, FontStyle.Bold);//;设置字体
                Flow1.ForeColor = Color.FromArgb(255, 128, 0);//;设置字体颜色

            }
            // Field 0 (ClientID) is read but not shown. Fields 1 to 5 fill the name, corporation,
            // phone, address and mail boxes in that order; a cleared client (AutoID 0) empties them.
            string[] wfls = ConfigDatabase.getSngRecordString("select ClientID, ClientName, Corporation, ClientTels, Address, ClientMail FROM WT_CRM_Client where AutoID=" + Convert.ToInt32(textEdit12.EditValue));
            // Indexes 1 to 5 are read without a length check, so the query must return all six
            // fields.
            textEdit13.Text = wfls[1];
            textEdit14.Text = wfls[2];
            textEdit15.Text = wfls[3];
            textEdit16.Text = wfls[4];
            textEdit17.Text = wfls[5];
        }

        #endregion

        #region 合同编号

        /// <summary>
        /// 合同编号
        /// </summary>
        /// <param name="type">前缀 没有填入为报价</param>
        /// <returns></returns>
        public static string CheckOrderNumber(string type, string cid)
        {
            //year
            string year = Configs.CurrentlyDate(3).Substring(2, 2);
            //用户，编号的第三和第四位表示发票员
            string userid = LoginInfo.CurrentUser.LoginID.Substring(2);
            //select
            string selectsql = " from WI_TMS_BillOrder where left(BillID," + Convert.ToInt32(type.Length + userid.Length + cid.Length + year.Length + 1) + ") = '" + (type + userid + cid + "-" + year).Replace("'", "''") + "'";
            // Counts bills whose leading characters equal the prefix. The length passed to left()
            // adds 1 for the dash. For example, "PI" + "07" + "C12" + "-" + a two-digit year gives
            // 2+2+3+2+1 = 10. LoginID must be at least two characters long, or Substring(2)
            // throws.
            int number = Convert.ToInt32(ConfigDatabase.executeScale("select count(*) " + selectsql));
            if (number > 0)
            {
                // Takes the largest last-three-character value among matching bills and adds 1 in
                // SQL. If the highest is 005, the result is 6, which becomes "6" here and "006"
                // after padding.
                selectsql = Convert.ToString(ConfigDatabase.executeScale("select max(Right(BillID,3)+1) " + selectsql));
            }
            else
            {
                // When no bill has this prefix yet, the sequence starts at 001.
                selectsql = "001";
            }
            // The sequence is left-padded to three digits. A value of four or more digits is kept
            // whole, and the next count then reads only its last three characters.
            string order = type + userid + cid + "-" + year + selectsql.PadLeft(3, '0');
            return order;
        }

          #endregion

        #region 菜单事件
        /// <summary>
        /// 新增报价单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewsQuote_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveQuote_ItemClick(object sender, ElteRia.Win.FastBars.ItemClickEventArgs e)
        {
            // Saving goes through SaveData with argument 0.
            this.SaveData(0);
        }
        #endregion

    }

}
