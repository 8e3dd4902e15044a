/*
 * Builds a printable landscape quotation for one price order. The ID constructor runs four queries
 * and fills one DataSet with four tables: company header, client, order and order lines. The
 * Connection setting decides whether the queries go through SQL Server or OleDb. The constructor
 * then binds three things: the top-margin labels to the company table, the header cells to the
 * order and client tables, and the detail band to an order-to-lines relation. The lang argument
 * picks Chinese or English columns and captions. Both constructors must call InitializeComponent
 * before anything else, because every control the binding code touches is created there.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using ElteRia.Win.FastReports.UI;
using System.Data.SqlClient;
using PelreRen.Net.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace Velvotec.Net.Office.RPT
{
    /// <summary>
    /// Quotation report on landscape A4. The constructor taking an ID fills a DataSet and binds the
    /// bands; the parameterless one binds no data.
    /// </summary>
    public class PriceForm3 : FastReport
    {
        private DataView dv;        
        private string DBFileName;
        private String connectionString;
        /// <summary>
        /// 要查询的报价单 ID
        /// </summary>
        private int GetValues = 0;
        /// <summary>
        /// Builds the layout only. No DataSource is assigned, so only designer text and bindings
        /// are present.
        /// </summary>
        public PriceForm3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 绑定数据源的报价模板
        /// </summary>
        /// <param name="id">报价主表中主键ID,为查询数据提供参数</param>
        public PriceForm3(ElteRia.Usl.Core.WaitDialogForm cls, Int32 id, int lang)
        {
            GetValues = id;
            // Must come before any binding below. Every control used afterwards is created here,
            // so moving this call later would leave those fields null.
            InitializeComponent();
            // Table names given to Fill are also the binding paths used below and in the designer.
            // Renaming a table means changing every binding that uses it.
            DataSet ds = new DataSet();
            string id2 = ConfigDatabase.getSngRecordString("select Rowid from WY_MIS_SystemInfo")[0];
            // Telephone is read from index 0 and Email_add from index 1. Both values are escaped
            // because they are spliced into quoted SQL text.
            string[] contact = ConfigDatabase.getSngRecordString(String.Format("select top 1 Telephone, Email_add from AdminMaster where (Number='{0}')", EscapeSql(LoginInfo.CurrentUser.LoginID)));
            // Only the value "sql" selects SQL Server. Any other value opens the connection string
            // through OleDb.
            if (ConfigDatabase.ReadXml("Connection") == "sql")
            {
                // The connection is never opened explicitly. Each Fill opens it when closed and
                // closes it again, so the four queries run as separate round trips on this one
                // connection object.
                using (SqlConnection conn = new SqlConnection(ConfigDatabase.dbConn))
                {
                    // {0} is appended to the company Tel as an extension, and {1} is the user's
                    // email. For example, Tel 0571-8888 with phone 12 gives 0571-8888-12.
                    String sqlCompany = string.Format(@"SELECT C_name as 中文名称, E_name as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：'+Tel+'-{0}　传真：'+Fax+'　电子邮箱：{1}' as 中文信息, 'TEL：'+Tel+'-{0}　FAX：'+Fax+'　E-mail：{1}' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo", EscapeSql(contact[0]), EscapeSql(contact[1]));
                    // The client ID comes from the order's Client column and is inserted unquoted
                    // as a number literal. Index 0 is the first column of that result.
                    String sqlClient = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + id)[0];
                    // id is an int, so concatenating it always yields a numeric literal. An ID
                    // with no matching order leaves 报价主表 empty.
                    String sqlQuote = "SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + id;
                    // The picture path puts the last four characters of Number as zeros in a
                    // folder name. For example, AB123456 gives {dir}/AB120000/AB123456.jpg. Number
                    // shorter than four characters gets the folder {dir}/0000. A NULL in
                    // any size or weight makes the whole joined text NULL.
                    string sqlPrice = @"SELECT Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, CAST(Ware_l AS varchar) +'*'+ CAST(Ware_w AS varchar) +'*'+ CAST(Ware_h AS varchar) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, 
                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, CAST(PackMz AS varchar) +'*'+ CAST(PackJz AS varchar) as 毛重净重, PackTj as 体积, PackCj as 材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, 
                      '{0}/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";
                    using (SqlDataAdapter ad = new SqlDataAdapter(sqlCompany, conn))
                    {
                        ad.Fill(ds, "公司表头");
                    }
                    using (SqlDataAdapter ad = new SqlDataAdapter(sqlClient, conn))
                    {
                        ad.Fill(ds, "客户资料");
                    }
                    using (SqlDataAdapter ad = new SqlDataAdapter(sqlQuote, conn))
                    {
                        ad.Fill(ds, "报价主表");
                    }
                    // downPicDir goes into a quoted SQL literal without escaping, so it must not
                    // contain a single quote.
                    using (SqlDataAdapter ad = new SqlDataAdapter(string.Format(sqlPrice, ConfigDatabase.ReadXml("downPicDir")), conn))
                    {
                        ad.Fill(ds, "报价从表");
                    }
                }
            }
            else
            {
                // Uses the same four table names and the same column aliases as the SQL Server
                // branch, so one set of bindings serves both providers.
                using (OleDbConnection conn = new OleDbConnection(ConfigDatabase.dbConn))
                {
                    // In this branch the names and phone or fax text are fixed literals. Only the
                    // email comes from the user's record.
                    String sqlCompany = @"SELECT '示例智能管理信息系统' as 中文名称, 'EXAMPLE INTELLIGENT MANAGEMENT INFORMATION SYSTEM' as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：000 0000 0000　传真：0000-0000 0000　电子邮箱：" + EscapeSql(contact[1]) + @"' as 中文信息, 'TEL：000 0000 0000　FAX：0000-0000 0000　E-mail：" + EscapeSql(contact[1]) + @"' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo";
                    // These two queries are identical to the SQL Server branch, including the
                    // unquoted client ID taken from the order's Client column.
                    String sqlClient = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + id)[0];
                    String sqlQuote = "SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + id;
                    // CLng gives Belong the same type as AutoID, because DataRelation needs
                    // matching parent and child column types. Access STR leaves a leading space
                    // for positive numbers, so 10, 5 and 3 print as " 10* 5* 3".
                    string sqlPrice = @"SELECT CLng(Belong) as Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, STR(Ware_l) +'*'+ STR(Ware_w) +'*'+ STR(Ware_h) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, 
                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, STR(PackMz) +'*'+ STR(PackJz) as 毛重净重, PackTj as 体积, PackCj as 材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, 
                      '{0}/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";
                    using (OleDbDataAdapter ad = new OleDbDataAdapter(sqlCompany, conn))
                    {
                        ad.Fill(ds, "公司表头");
                    }
                    using (OleDbDataAdapter ad = new OleDbDataAdapter(sqlClient, conn))
                    {
                        ad.Fill(ds, "客户资料");
                    }
                    using (OleDbDataAdapter ad = new OleDbDataAdapter(sqlQuote, conn))
                    {
                        ad.Fill(ds, "报价主表");
                    }
                    using (OleDbDataAdapter ad = new OleDbDataAdapter(string.Format(sqlPrice, ConfigDatabase.ReadXml("downPicDir")), conn))
                    {
                        ad.Fill(ds, "报价从表");
                    }
                }
            }
            // 公司表头 comes from WY_MIS_SystemInfo with no filter, so the company labels show
            // whatever rows that table holds.
            this.DataSource = ds;
            this.DataMember = "公司表头";

            // Set here for Chinese and overwritten in the English branch, so both languages end
            // with a title.
            this.ListName.Text = "报　价　单";
            // The logo is bound the same way for both languages, from the Logoimg column aliased
            // 企业LOGO.
            this.CoLogo.DataBindings.Add("Image", ds, "公司表头.企业LOGO");

            // With lang 0, the designer's Chinese captions on h01–h06 and t01–t13 stay as they
            // are, and only the Chinese company columns are bound.
            if (lang == 0)
            {
                this.CoName.DataBindings.Add("Text", ds, "公司表头.中文名称");
                this.ComAdd.DataBindings.Add("Text", ds, "公司表头.中文地址");
                this.CoInfo.DataBindings.Add("Text", ds, "公司表头.中文信息");
            }
            else
            {
                // Each t caption matches one column of the 标题 title row, in the same order t01 to
                // t13.
                this.ListName.Text = "PRICE LIST";
                this.h01.Text = "TO:";
                this.h02.Text = "DATE:";
                this.h03.Text = "NO:";
                this.h04.Text = "ADD:";
                this.h05.Text = "TEL:";
                this.h06.Text = "E-MAIL:";
                this.t01.Text = "PICTURE";
                this.t02.Text = "ITEM NO.";
                this.t03.Text = "DESCRIPTION";
                this.t04.Text = "PACKAGE";
                this.t05.Text = "PCS MEAS.(CM)L*W*H";
                this.t06.Text = "IN BOX";
                this.t07.Text = "PCS  CTN";
                this.t08.Text = "CTN MEAS.(CM)L*W*H";
                this.t09.Text = "G.W./N.W.";
                this.t10.Text = "CBM";
                this.t11.Text = "CU.FT";
                this.t12.Text = "PRICE";
                this.t13.Text = "REMARK";

                this.CoName.DataBindings.Add("Text", ds, "公司表头.英文名称");
                this.ComAdd.DataBindings.Add("Text", ds, "公司表头.英文地址");
                this.CoInfo.DataBindings.Add("Text", ds, "公司表头.英文信息");
            }

            this.Report.DataSource = ds;
            this.Report.DataMember = "报价主表";
            // The designer already added a Text binding with a null source. Clearing first leaves
            // the cell with a single Text binding, now tied to ds.
            this.xrTableCell4.DataBindings.Clear();
            this.xrTableCell4.DataBindings.Add("Text", ds, "报价主表.报价日期", "{0:yyyy-MM-dd}");
            // Same reason as for xrTableCell4: the designer binding is replaced so the order
            // number reads from ds.
            this.xrTableCell6.DataBindings.Clear();
            this.xrTableCell6.DataBindings.Add("Text", ds, "报价主表.报价编号");

            #region 总报价金额计算
            // Func Sum with Running Report keeps one total across every detail row of the report
            // instead of restarting per group or page. FormatString {0} prints the raw sum.
            XRSummary xs = new XRSummary();
            xs.FormatString = "{0}";
            xs.Func = SummaryFunc.Sum;
            xs.Running = SummaryRunning.Report;
            this.xrLabel1.Summary = xs;
            // Sums 报价 over the whole report through the relation path. The label is hidden in the
            // designer.
            this.xrLabel1.DataBindings.Add("Text", this.DataSource, "报价主表.明细表.报价");
            #endregion

            // 增加的换页符
            XRPageBreak lb = new XRPageBreak();
            this.表头.Controls.Add(lb);

            // createConstraints is false, so no foreign key is built. The detail query loads every
            // price list row, and rows whose Belong matches no loaded order would otherwise make
            // Add throw. The relation alone limits the printed rows to this order.
            ds.Relations.Add(new DataRelation("明细表", ds.Tables["报价主表"].Columns["AutoID"], ds.Tables["报价从表"].Columns["Belong"], false));

            // The band gets the same ds instance, so its relation path resolves against the tables
            // filled above.
            this.表体.DataSource = ds;
            // The relation path makes the band walk only the child rows of the current order. The
            // relation must already be added at this point.
            this.表体.DataMember = "报价主表.明细表";
            
            // 0 means Chinese, and any other value means English. The same test decides the header
            // labels above.
            if (lang == 0)
            {
                // Package text goes to tableCell3 and the name to tableCell4. tableRow1 lists
                // tableCell4 before tableCell3, so the name column prints first, under t03, and
                // the package under t04.
                this.tableCell3.DataBindings.Add("Text", ds, "报价主表.明细表.中文包装");
                this.tableCell4.DataBindings.Add("Text", ds, "报价主表.明细表.中文名称");
            }
            else
            {
                this.tableCell3.DataBindings.Add("Text", ds, "报价主表.明细表.英文包装");
                this.tableCell4.DataBindings.Add("Text", ds, "报价主表.明细表.英文名称");
            }
            this.xrTableCell14.DataBindings.Add("Text", ds, "报价主表.明细表.产品规格");
            this.xrTableCell16.DataBindings.Add("Text", ds, "报价主表.明细表.内盒");
            this.xrTableCell18.DataBindings.Add("Text", ds, "报价主表.明细表.每箱数量");
            // Carton length, width and height fill three cells: 31, 32, then 20, in tableRow1
            // order. All three sit under the single t08 caption, which is why the detail row has
            // 15 cells against 13 captions.
            this.xrTableCell31.DataBindings.Add("Text", ds, "报价主表.明细表.外箱长");
            this.xrTableCell32.DataBindings.Add("Text", ds, "报价主表.明细表.外箱宽");
            this.xrTableCell20.DataBindings.Add("Text", ds, "报价主表.明细表.外箱高");
            // Gross and net weight are joined in the query into one text such as 12*10, under the
            // t09 caption.
            this.xrTableCell21.DataBindings.Add("Text", ds, "报价主表.明细表.毛重净重");
            this.xrTableCell23.DataBindings.Add("Text", ds, "报价主表.明细表.体积");
            this.xrTableCell25.DataBindings.Add("Text", ds, "报价主表.明细表.材积");
            // Price2, aliased 报价, is the price printed here and the same column xrLabel1 sums.
            this.xrTableCell28.DataBindings.Add("Text", ds, "报价主表.明细表.报价");
            // The remark column follows the same lang test as the name and package, chosen inline.
            this.xrTableCell30.DataBindings.Add("Text", ds, lang == 0 ? "报价主表.明细表.中文备注" : "报价主表.明细表.英文备注");

            // The wait dialog closes only after loading and binding have finished.
            cls.Close();
        }

        /// <summary>
        /// 转义 SQL 字符串常量中的单引号
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil. Null and DBNull become an empty
            // string. The result is only for text placed inside single quotes.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 设置报价单表体换页符
        /// </summary>
        /// <param name="ds">数据集</param>
        private void SetNewRow(DataSet ds)
        {
            // cnt is the number of rows missing up to the next multiple of nine. For example, 20
            // rows gives 20 % 9 = 2, so cnt is 7.
            int cnt = 9 - ds.Tables["报价主表.明细表"].Rows.Count % 9;
            // A count that is already a multiple of nine gives cnt 9, and this test then adds
            // nothing. For example, 18 rows gives 18 % 9 = 0, so cnt is 9.
            if (!(cnt <= 0 || cnt == 9))
            {
                for (int i = 0; i < cnt; i++)
                {
                    // The new row follows the column layout of ds.Tables[0]. Every field is then
                    // set to DBNull, so the row carries no values.
                    DataRow addrow = ds.Tables[0].NewRow();
                    for (int j = 0; j < addrow.ItemArray.Length; j++)
                    {
                        addrow[j] = System.DBNull.Value;
                    }
                    ds.Tables[0].Rows.Add(addrow);
                }
            }
        }

        /// <summary>
        /// Loads up to 100 orders and every price list row under their database table names, then
        /// relates them by AutoID and Belong. The relation is named Rl.
        /// </summary>
        private DataSet CreateDataView(string tbl, string sql)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                // top 100 limits only the orders. The list query has no limit, and because the
                // relation has no constraints, lines whose Belong matches none of the loaded
                // orders stay in the table.
                String sqlOrder = "SELECT top 100 AutoID,BillID as 单据编号,Client,Mark_zm,Mark_cm FROM WI_TMS_PriceOrder";
                String sqlList = @"SELECT AutoID, IsDele, IsSell, IsCase, BillNo, FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, 
                      PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, BoxSum, SumBox, Price1, Price2, Price3, Price4, Price5, Price6, Profit, Belong, Box_No, Payday, Jhdate, 
                      Indate, Ckdate, Barcode, Explain, Remarks, Akdesire, Spdesire, Ckdesire, Ckresult, Opnotion, Feedback, ImageUrl, Custom_1, Custom_2, Endboxup, Notboxup, 
                      SendGoods, SendState, Goodstime FROM WI_TMS_PriceList";
                DataSet ds = new DataSet();
                using (SqlDataAdapter ad = new SqlDataAdapter(sqlOrder, conn))
                {
                    ad.Fill(ds, "WI_TMS_PriceOrder");
                }

                using (SqlDataAdapter ad = new SqlDataAdapter(sqlList, conn))
                {
                    ad.Fill(ds, "WI_TMS_PriceList");
                }

                DataColumn pColumn = ds.Tables["WI_TMS_PriceOrder"].Columns["AutoID"];
                DataColumn cColumn = ds.Tables["WI_TMS_PriceList"].Columns["Belong"];
                DataRelation relation = new DataRelation("Rl", pColumn, cColumn, false);
                ds.Relations.Add(relation);
                // Returning from inside the using block disposes the connection. The DataSet stays
                // filled, because Fill has already copied the rows into memory.
                return ds;
            }
        }
        /// <summary>
        /// 创建空数据视图
        /// </summary>
        private DataView CreateEmptyDataView(string tbl)
        {
            // The table gets the name tbl and one column per entry in sCustomers. Columns.Add with
            // a name alone creates a string column, so every field is text.
            DataTable table = new DataTable(tbl);
            foreach (string col_name in sCustomers)
            {
                table.Columns.Add(col_name);
            }
            // The view wraps a table with columns but no rows.
            return new DataView(table);
        }

        /// <summary>
        /// The ten column names, in order, that CreateEmptyDataView gives its table.
        /// </summary>
        private readonly string[] sCustomers = new string[]{ "CustomerID", "CompanyName", "ContactName", "ContactTitle",
		"Address", "City", "Region", "PostalCode", "Country", "Phone" };

        #region 设计器编辑的代码
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this test fails and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private int mDetailTableColumnCount = 10;
        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.表头 = new ElteRia.Win.FastReports.UI.DetailBand();
            this.xrTable1 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow1 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.h01 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell2 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.h02 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell4 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.h03 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell6 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow2 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.h04 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell8 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.h05 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell10 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.h06 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell12 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.TopMargin = new ElteRia.Win.FastReports.UI.TopMarginBand();
            this.CoLogo = new ElteRia.Win.FastReports.UI.XRPictureBox();
            this.ListName = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoInfo = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoName = new ElteRia.Win.FastReports.UI.XRLabel();
            this.ComAdd = new ElteRia.Win.FastReports.UI.XRLabel();
            this.BottomMargin = new ElteRia.Win.FastReports.UI.BottomMarginBand();
            this.xrLabel1 = new ElteRia.Win.FastReports.UI.XRLabel();
            this.xrPageInfo1 = new ElteRia.Win.FastReports.UI.XRPageInfo();
            this.表体 = new ElteRia.Win.FastReports.UI.DetailReportBand();
            this.明细 = new ElteRia.Win.FastReports.UI.DetailBand();
            this.detail = new ElteRia.Win.FastReports.UI.XRTable();
            this.tableRow1 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.tableCell1 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrPictureBox1 = new ElteRia.Win.FastReports.UI.XRPictureBox();
            this.tableCell2 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.tableCell4 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.tableCell3 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell14 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell16 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell18 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell20 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell21 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell23 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell25 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell28 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.标题 = new ElteRia.Win.FastReports.UI.GroupHeaderBand();
            this.master = new ElteRia.Win.FastReports.UI.XRTable();
            this.tableRow2 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.t01 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t02 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t03 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t04 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t05 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t06 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t07 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t08 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t09 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t10 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t11 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t12 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t13 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell30 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell31 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell32 = new ElteRia.Win.FastReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // 表头
            // 
            this.表头.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable1});
            this.表头.HeightF = 50F;
            this.表头.Name = "表头";
            this.表头.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.表头.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("黑体", 9F);
            this.xrTable1.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1069F, 50F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.h01,
            this.xrTableCell2,
            this.h02,
            this.xrTableCell4,
            this.h03,
            this.xrTableCell6});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // h01
            // 
            this.h01.Name = "h01";
            this.h01.Text = "客户:";
            this.h01.Weight = 0.1620369719046123D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户名称")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.6309161056267767D;
            // 
            // h02
            // 
            this.h02.Name = "h02";
            this.h02.StylePriority.UseTextAlignment = false;
            this.h02.Text = "报价日期:";
            this.h02.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h02.Weight = 0.3429995073620361D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价日期", "{0:yyyy-MM-dd}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.374181694143372D;
            // 
            // h03
            // 
            this.h03.Name = "h03";
            this.h03.StylePriority.UseTextAlignment = false;
            this.h03.Text = "报价单号:";
            this.h03.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h03.Weight = 0.3299817175025217D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell6.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价编号")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.49321743851927496D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.h04,
            this.xrTableCell8,
            this.h05,
            this.xrTableCell10,
            this.h06,
            this.xrTableCell12});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // h04
            // 
            this.h04.Name = "h04";
            this.h04.Text = "地址:";
            this.h04.Weight = 0.16203697190461228D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户地址")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.6309160203164879D;
            // 
            // h05
            // 
            this.h05.Name = "h05";
            this.h05.StylePriority.UseTextAlignment = false;
            this.h05.Text = "联系电话:";
            this.h05.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h05.Weight = 0.3430000755739188D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.联系电话")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.37418130338767447D;
            // 
            // h06
            // 
            this.h06.Name = "h06";
            this.h06.StylePriority.UseTextAlignment = false;
            this.h06.Text = "电子邮箱:";
            this.h06.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h06.Weight = 0.3299819130389691D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell12.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.电子邮箱")});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.4932171508369311D;
            // 
            // TopMargin
            // 
            this.TopMargin.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.TopMargin.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.CoLogo,
            this.ListName,
            this.CoInfo,
            this.CoName,
            this.ComAdd});
            this.TopMargin.HeightF = 115F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseBorders = false;
            this.TopMargin.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.TopLeft;
            // 
            // CoLogo
            // 
            this.CoLogo.LocationFloat = new ElteRia.Usl.Core.PointFloat(70F, 11.08335F);
            this.CoLogo.Name = "CoLogo";
            this.CoLogo.SizeF = new System.Drawing.SizeF(110F, 70F);
            // 
            // ListName
            // 
            this.ListName.Font = new System.Drawing.Font("黑体", 18F);
            this.ListName.LocationFloat = new ElteRia.Usl.Core.PointFloat(180F, 81.08334F);
            this.ListName.Name = "ListName";
            this.ListName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ListName.SizeF = new System.Drawing.SizeF(730.8251F, 33.91666F);
            this.ListName.StylePriority.UseFont = false;
            this.ListName.StylePriority.UseTextAlignment = false;
            this.ListName.Text = "ListName";
            this.ListName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // CoInfo
            // 
            this.CoInfo.Font = new System.Drawing.Font("宋体", 8F);
            this.CoInfo.LocationFloat = new ElteRia.Usl.Core.PointFloat(180F, 61.08335F);
            this.CoInfo.Name = "CoInfo";
            this.CoInfo.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoInfo.SizeF = new System.Drawing.SizeF(730.8251F, 20F);
            this.CoInfo.StylePriority.UseFont = false;
            this.CoInfo.StylePriority.UseTextAlignment = false;
            this.CoInfo.Text = "CoInfo";
            this.CoInfo.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // CoName
            // 
            this.CoName.AnchorVertical = ElteRia.Win.FastReports.UI.VerticalAnchorStyles.Bottom;
            this.CoName.CanGrow = false;
            this.CoName.Font = new System.Drawing.Font("黑体", 18F);
            this.CoName.LocationFloat = new ElteRia.Usl.Core.PointFloat(180F, 10.08336F);
            this.CoName.Name = "CoName";
            this.CoName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoName.SizeF = new System.Drawing.SizeF(730.8251F, 30F);
            this.CoName.StylePriority.UseFont = false;
            this.CoName.StylePriority.UseTextAlignment = false;
            this.CoName.Text = "CoName";
            this.CoName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // ComAdd
            // 
            this.ComAdd.Font = new System.Drawing.Font("宋体", 8F);
            this.ComAdd.LocationFloat = new ElteRia.Usl.Core.PointFloat(180F, 41.08334F);
            this.ComAdd.Name = "ComAdd";
            this.ComAdd.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ComAdd.SizeF = new System.Drawing.SizeF(730.8251F, 20F);
            this.ComAdd.StylePriority.UseFont = false;
            this.ComAdd.StylePriority.UseTextAlignment = false;
            this.ComAdd.Text = "ComAdd";
            this.ComAdd.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 9.999974F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.Visible = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new ElteRia.Usl.Core.PointFloat(513.12F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(97.50006F, 22.99999F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // 表体
            // 
            this.表体.Bands.AddRange(new ElteRia.Win.FastReports.UI.Band[] {
            this.明细,
            this.标题});
            this.表体.Level = 0;
            this.表体.Name = "表体";
            // 
            // 明细
            // 
            this.明细.Borders = ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.明细.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.detail});
            this.明细.HeightF = 90F;
            this.明细.Name = "明细";
            this.明细.StylePriority.UseBorders = false;
            // 
            // detail
            // 
            this.detail.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.detail.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.detail.Name = "detail";
            this.detail.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.tableRow1});
            this.detail.SizeF = new System.Drawing.SizeF(1069F, 90F);
            this.detail.StylePriority.UseFont = false;
            this.detail.StylePriority.UseTextAlignment = false;
            this.detail.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow1
            // 
            this.tableRow1.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.tableCell1,
            this.tableCell2,
            this.tableCell4,
            this.tableCell3,
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell18,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell23,
            this.xrTableCell25,
            this.xrTableCell28,
            this.xrTableCell30});
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.Weight = 1D;
            // 
            // tableCell1
            // 
            this.tableCell1.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrPictureBox1});
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.Text = "[报价主表.明细表.样品图片]";
            this.tableCell1.Weight = 0.5752741304546067D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("ImageUrl", null, "报价主表.明细表.样品图片")});
            this.xrPictureBox1.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(120F, 89.99999F);
            this.xrPictureBox1.Sizing = ElteRia.Win.FastPrinting.ImageSizeMode.StretchImage;
            // 
            // tableCell2
            // 
            this.tableCell2.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.明细表.样品编号")});
            this.tableCell2.Name = "tableCell2";
            this.tableCell2.StylePriority.UseTextAlignment = false;
            this.tableCell2.Text = "tableCell2";
            this.tableCell2.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleLeft;
            this.tableCell2.Weight = 0.28763707315856735D;
            // 
            // tableCell4
            // 
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.StylePriority.UseTextAlignment = false;
            this.tableCell4.Text = "tableCell4";
            this.tableCell4.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleLeft;
            this.tableCell4.Weight = 0.5752741225233428D;
            // 
            // tableCell3
            // 
            this.tableCell3.Name = "tableCell3";
            this.tableCell3.StylePriority.UseTextAlignment = false;
            this.tableCell3.Text = "tableCell3";
            this.tableCell3.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleLeft;
            this.tableCell3.Weight = 0.35954633836683303D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 0.5273344537859262D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 0.19175847213963815D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 0.19175744804122852D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell20.Weight = 0.19175862277682074D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell21.Weight = 0.3835158099871212D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.19175803757772963D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 0.21968432371767221D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 0.2876370571411321D;
            // 
            // 标题
            // 
            this.标题.Borders = ElteRia.Win.FastPrinting.BorderSide.All;
            this.标题.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.master});
            this.标题.HeightF = 38.00001F;
            this.标题.Name = "标题";
            this.标题.RepeatEveryPage = true;
            this.标题.StylePriority.UseBorders = false;
            // 
            // master
            // 
            this.master.Borders = ElteRia.Win.FastPrinting.BorderSide.All;
            this.master.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.master.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.master.Name = "master";
            this.master.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.tableRow2});
            this.master.SizeF = new System.Drawing.SizeF(1069F, 38.00001F);
            this.master.StylePriority.UseBorders = false;
            this.master.StylePriority.UseFont = false;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.t01,
            this.t02,
            this.t03,
            this.t04,
            this.t05,
            this.t06,
            this.t07,
            this.t08,
            this.t09,
            this.t10,
            this.t11,
            this.t12,
            this.t13});
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.StylePriority.UseTextAlignment = false;
            this.tableRow2.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.tableRow2.Weight = 1.9000005722045898D;
            // 
            // t01
            // 
            this.t01.Borders = ElteRia.Win.FastPrinting.BorderSide.All;
            this.t01.Name = "t01";
            this.t01.StylePriority.UseBorders = false;
            this.t01.Text = "图片";
            this.t01.Weight = 0.7400001140264169D;
            // 
            // t02
            // 
            this.t02.Borders = ElteRia.Win.FastPrinting.BorderSide.All;
            this.t02.Name = "t02";
            this.t02.StylePriority.UseBorders = false;
            this.t02.Text = "样品编号";
            this.t02.Weight = 0.36999987878680196D;
            // 
            // t03
            // 
            this.t03.Borders = ElteRia.Win.FastPrinting.BorderSide.All;
            this.t03.Name = "t03";
            this.t03.StylePriority.UseBorders = false;
            this.t03.Text = "样品名称";
            this.t03.Weight = 0.7400000040312917D;
            // 
            // t04
            // 
            this.t04.Borders = ElteRia.Win.FastPrinting.BorderSide.All;
            this.t04.Name = "t04";
            this.t04.StylePriority.UseBorders = false;
            this.t04.Text = "样品包装";
            this.t04.Weight = 0.4624999780537781D;
            // 
            // t05
            // 
            this.t05.Multiline = true;
            this.t05.Name = "t05";
            this.t05.Text = "产品规格(CM)\r\n[长*宽*高]";
            this.t05.Weight = 0.678333327846778D;
            // 
            // t06
            // 
            this.t06.Name = "t06";
            this.t06.Text = "内盒";
            this.t06.Weight = 0.2466666611801111D;
            // 
            // t07
            // 
            this.t07.Multiline = true;
            this.t07.Name = "t07";
            this.t07.Text = "每箱\r\n数量";
            this.t07.Weight = 0.24666666118011132D;
            // 
            // t08
            // 
            this.t08.Multiline = true;
            this.t08.Name = "t08";
            this.t08.Text = "外箱规格(CM)\r\n[长*宽*高]";
            this.t08.Weight = 0.740000032542672D;
            // 
            // t09
            // 
            this.t09.Name = "t09";
            this.t09.Text = "毛重/净重";
            this.t09.Weight = 0.49333333784268585D;
            // 
            // t10
            // 
            this.t10.Name = "t10";
            this.t10.Text = "体积";
            this.t10.Weight = 0.24666666892134292D;
            // 
            // t11
            // 
            this.t11.Name = "t11";
            this.t11.Text = "材积";
            this.t11.Weight = 0.2825890819378851D;
            // 
            // t12
            // 
            this.t12.Name = "t12";
            this.t12.Text = "单价";
            this.t12.Weight = 0.370000000563669D;
            // 
            // t13
            // 
            this.t13.Multiline = true;
            this.t13.Name = "t13";
            this.t13.Text = "备注说明\r\n客户要求";
            this.t13.Weight = 0.975410919753122D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "xrTableCell30";
            this.xrTableCell30.Weight = 0.758281597474253D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "xrTableCell31";
            this.xrTableCell31.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.19175803695809954D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.1917580467214654D;
            // 
            // PriceForm3
            // 
            this.Bands.AddRange(new ElteRia.Win.FastReports.UI.Band[] {
            this.表头,
            this.TopMargin,
            this.BottomMargin,
            this.表体});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 115, 40);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The header, title and detail tables are 1069 wide, which is page width 1169 minus the 50
        /// left and 50 right margins. Widening one cell means narrowing others in the same row.
        /// </summary>
        private ElteRia.Win.FastReports.UI.DetailBand 表头;
        /// <summary>
        /// Holds the logo and company header. Its height of 115 equals the top value in Margins, so
        /// change both together.
        /// </summary>
        private ElteRia.Win.FastReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// Its height of 40 equals the bottom value in Margins.
        /// </summary>
        private ElteRia.Win.FastReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// CanGrow is false, so a name needing more than the 30-unit height does not enlarge the
        /// label. The label is anchored to the bottom of the top margin band.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRLabel CoName;
        /// <summary>
        /// Bound in the constructor to the relation path. Its 标题 header band repeats on every page.
        /// </summary>
        private ElteRia.Win.FastReports.UI.DetailReportBand 表体;
        /// <summary>
        /// Its height of 90 matches the detail table and the 120×90 picture box, so each order line
        /// takes one fixed-height row.
        /// </summary>
        private ElteRia.Win.FastReports.UI.DetailBand 明细;
        /// <summary>
        /// Holds the 13-caption title row, 38 units high. The 表体 band's setting repeats it on every
        /// page above the detail rows.
        /// </summary>
        private ElteRia.Win.FastReports.UI.GroupHeaderBand 标题;
        private ElteRia.Win.FastReports.UI.XRLabel ComAdd;
        private ElteRia.Win.FastReports.UI.XRLabel ListName;
        private ElteRia.Win.FastReports.UI.XRLabel CoInfo;
        /// <summary>
        /// Bound in the constructor to the 企业LOGO image column, for both languages. The box is
        /// 110×70 at the left of the top margin.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRPictureBox CoLogo;
        private ElteRia.Win.FastReports.UI.XRTable master;
        private ElteRia.Win.FastReports.UI.XRTableRow tableRow2;
        private ElteRia.Win.FastReports.UI.XRTableCell t01;
        private ElteRia.Win.FastReports.UI.XRTableCell t02;
        private ElteRia.Win.FastReports.UI.XRTableCell t03;
        private ElteRia.Win.FastReports.UI.XRTableCell t04;
        private ElteRia.Win.FastReports.UI.XRPageInfo xrPageInfo1;
        private ElteRia.Win.FastReports.UI.XRTable xrTable1;
        private ElteRia.Win.FastReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// The first of six caption cells, h01 to h06, in the header table. The English branch
        /// replaces their designer text, and cells 2, 4, 6, 8, 10 and 12 beside them carry the
        /// values.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRTableCell h01;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell2;
        private ElteRia.Win.FastReports.UI.XRTableCell h02;
        /// <summary>
        /// Prints the order date as yyyy-MM-dd, for example 2020-03-05. The constructor rebinds it
        /// to ds with the same format.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell4;
        private ElteRia.Win.FastReports.UI.XRTableCell h03;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell6;
        private ElteRia.Win.FastReports.UI.XRTableRow xrTableRow2;
        private ElteRia.Win.FastReports.UI.XRTableCell h04;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell8;
        private ElteRia.Win.FastReports.UI.XRTableCell h05;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell10;
        private ElteRia.Win.FastReports.UI.XRTableCell h06;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell12;
        private ElteRia.Win.FastReports.UI.XRTable detail;
        private ElteRia.Win.FastReports.UI.XRTableRow tableRow1;
        /// <summary>
        /// Its only content is xrPictureBox1, which fills the whole cell, so the bracketed path
        /// text set in the designer sits behind the image.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRTableCell tableCell1;
        /// <summary>
        /// Loads its picture from the 样品图片 path built in the detail query. Each image is stretched
        /// to 120×90.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRPictureBox xrPictureBox1;
        private ElteRia.Win.FastReports.UI.XRTableCell tableCell2;
        private ElteRia.Win.FastReports.UI.XRTableCell tableCell4;
        private ElteRia.Win.FastReports.UI.XRTableCell tableCell3;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell14;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell18;
        private ElteRia.Win.FastReports.UI.XRTableCell t05;
        private ElteRia.Win.FastReports.UI.XRTableCell t07;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell16;
        private ElteRia.Win.FastReports.UI.XRTableCell t06;
        /// <summary>
        /// Receives the report-wide Sum summary of 报价 set in the constructor. It sits hidden in the
        /// bottom margin.
        /// </summary>
        private ElteRia.Win.FastReports.UI.XRLabel xrLabel1;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell20;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell21;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell23;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell25;
        private ElteRia.Win.FastReports.UI.XRTableCell t08;
        private ElteRia.Win.FastReports.UI.XRTableCell t09;
        private ElteRia.Win.FastReports.UI.XRTableCell t10;
        private ElteRia.Win.FastReports.UI.XRTableCell t11;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell28;
        private ElteRia.Win.FastReports.UI.XRTableCell t12;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell30;
        private ElteRia.Win.FastReports.UI.XRTableCell t13;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell31;
        private ElteRia.Win.FastReports.UI.XRTableCell xrTableCell32;
        #endregion
    }
}
