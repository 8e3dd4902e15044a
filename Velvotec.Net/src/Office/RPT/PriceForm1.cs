/*
 * Builds a printable price quotation from one quote order. The constructor runs a company, a
 * client, a quote-order and a price-list query into one DataSet. It then points the report, its
 * margin labels and its header cells at those tables by name. A relation from 报价主表.AutoID to
 * 报价从表.Belong drives the detail band, so each price line belonging to the order prints one block.
 * A lang value of 0 keeps the Chinese captions and columns; any other value switches to English
 * ones. InitializeComponent only lays out controls, and the constructor calls it before adding any
 * binding.
 */
namespace Velvotec.Net.Office.RPT
{
    using ElteRia.Usl.Core;
    using ElteRia.Win.FastPrinting;
    using ElteRia.Win.FastReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using PelreRen.Net.Data;

    public class PriceForm1 : FastReport
    {
        private DataView dv;
        private string DBFileName;
        private string connectionString;
        private int GetValues;
        private IContainer components;
        private XRTableCell h01;
        private XRTableCell h02;
        private XRTableCell h03;
        private XRTableCell h04;
        private XRTableCell h05;
        private XRTableCell h06;
        private int mDetailTableColumnCount = 10;
        private DetailBand 表头;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel CoName;
        private DetailReportBand 表体;
        private DetailBand 明细;
        private XRLabel ComAdd;
        private XRLabel ListName;
        private XRLabel CoInfo;
        private XRPictureBox CoLogo;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTable detail;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRPictureBox xrPictureBox1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell t01;
        private XRTableCell xrTc01;
        private XRTableRow xrTableRow4;
        private XRTableCell t02;
        private XRTableCell xrTc02;
        private XRTableRow xrTableRow5;
        private XRTableCell t03;
        private XRTableCell xrTc03;
        private XRTableRow xrTableRow6;
        private XRTableCell t04;
        private XRTableCell xrTc04;
        private XRTableRow xrTableRow7;
        private XRTableCell t05;
        private XRTableCell xrTc05;
        private XRTableRow xrTableRow8;
        private XRTableCell t06;
        private XRTableCell xrTc06;
        private XRTableRow xrTableRow9;
        private XRTableCell t07;
        private XRTableCell xrTc07;
        private XRTableRow xrTableRow10;
        private XRTableCell t08;
        private XRTableCell xrTc08;
        private XRTableRow xrTableRow11;
        private XRTableCell t09;
        private XRTableCell xrTc09;
        private XRTableRow xrTableRow12;
        private XRTableCell t10;
        private XRTableCell xrTc10;
        private XRTableRow xrTableRow13;
        private XRTableCell t13;
        private XRTableCell xrTc00;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow14;
        private XRTableCell t11;
        private XRTableCell t12;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTc11;
        private XRTableCell xrTc12;
        /// <summary>
        /// Column names that CreateEmptyDataView adds, in this order, to the table it builds.
        /// </summary>
        private readonly string[] sCustomers = new string[] { "CustomerID", "CompanyName", "ContactName", "ContactTitle", "Address", "City", "Region", "PostalCode", "Country", "Phone" };

        /// <summary>
        /// Lays out the controls only. No query runs, and the only bindings are the designer ones,
        /// which name no data source.
        /// </summary>
        public PriceForm1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// id is the AutoID of the WI_TMS_PriceOrder row to print, lang selects the caption
        /// language, and cls is closed once every query and binding is in place.
        /// </summary>
        public PriceForm1(WaitDialogForm cls, int id, int lang)
        {
            this.GetValues = id;
            // Must run before any DataBindings call below, because it creates every cell and label
            // those calls touch.
            this.InitializeComponent();
            DataSet ds = new DataSet();
            string str = ConfigDatabase.getSngRecordString("select Rowid from WY_MIS_SystemInfo")[0];
            // Element 0 is the current user's telephone and element 1 their e-mail. Both are
            // inserted into the company info lines below after quote doubling.
            string[] contact = ConfigDatabase.getSngRecordString(string.Format("select top 1 Telephone, Email_add from AdminMaster where (Number='{0}')", SqlText(LoginInfo.CurrentUser.LoginID)));
            // A "Connection" setting of "sql" uses SqlClient with CAST for number-to-text. Any
            // other value uses OleDb with STR, and that branch builds the company header
            // differently.
            if (ConfigDatabase.ReadXml("Connection") == "sql")
            {
                using (SqlConnection connection = new SqlConnection(ConfigDatabase.dbConn))
                {
                    // Each placeholder is used twice, once in the Chinese and once in the English
                    // info line. With Tel "123" and contact[0] "45", both lines read "123-45"
                    // after the phone label.
                    string sqlCompany = string.Format("SELECT C_name as 中文名称, E_name as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：'+Tel+'-{0}　传真：'+Fax+'　电子邮箱：{1}' as 中文信息, 'TEL：'+Tel+'-{0}　FAX：'+Fax+'　E-mail：{1}' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo", SqlText(contact[0]), SqlText(contact[1]));
                    // Takes the order's Client value from a separate lookup and splices it into
                    // the WHERE clause, so the client table holds that one client.
                    string sqlClient = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + id)[0];
                    string sqlQuote = "SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + id;
                    // Reads every price-list row; only rows whose Belong equals the order's AutoID
                    // reach the detail band through the 明细表 relation. Picture path example: Number
                    // "AB12345678" gives "<downPicDir>/AB12340000/AB12345678.jpg". A Number shorter
                    // than four characters keeps none of its characters, so its folder is "0000".
                    string sqlPrice = "SELECT Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, CAST(Ware_l AS varchar) +'×'+ CAST(Ware_w AS varchar) +'×'+ CAST(Ware_h AS varchar) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, CAST(Pack_l AS varchar) +'×'+ CAST(Pack_w AS varchar) +'×'+ CAST(Pack_h AS varchar) as 外箱规格, \r\n                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, CAST(PackMz AS varchar) +'×'+ CAST(PackJz AS varchar) as 毛重净重, PackTj as 体积, PackCj as 材积, CAST(PackTj AS varchar) +'×'+ CAST(PackCj AS varchar) as 体积材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, \r\n                      '" + ConfigDatabase.ReadXml("downPicDir") + "/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";
                    // All four fills share the open connection. The table names given to Fill are
                    // the prefixes every binding path below relies on, so renaming one breaks its
                    // bindings.
                    connection.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(sqlCompany, connection))
                    {
                        adapter.Fill(ds, "公司表头");
                    }
                    using (SqlDataAdapter adapter = new SqlDataAdapter(sqlClient, connection))
                    {
                        adapter.Fill(ds, "客户资料");
                    }
                    using (SqlDataAdapter adapter = new SqlDataAdapter(sqlQuote, connection))
                    {
                        adapter.Fill(ds, "报价主表");
                    }
                    using (SqlDataAdapter adapter = new SqlDataAdapter(sqlPrice, connection))
                    {
                        adapter.Fill(ds, "报价从表");
                    }
                    connection.Close();
                }
            }
            else
            {
                using (OleDbConnection connection = new OleDbConnection(ConfigDatabase.dbConn))
                {
                    // In this branch the names and phone/fax text are literals inside the query.
                    // Only the e-mail comes from contact[1], and the telephone extension is not
                    // used.
                    string sqlCompany = "SELECT '网亿天下智能管理信息系统' as 中文名称, 'SAMPLE INTELLIGENT MANAGEMENT INFORMATION SYSTEM' as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：100 0000 0000　传真：0000-0000 0000　电子邮箱：" + SqlText(contact[1]) + "' as 中文信息, 'TEL：100 0000 0000　FAX：0000-0000 0000　E-mail：" + SqlText(contact[1]) + "' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo";
                    string sqlClient = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + id)[0];
                    string sqlQuote = "SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + id;
                    // Same columns, aliases and picture-path expression as the SQL branch; only
                    // the number-to-text function differs.
                    string sqlPrice = "SELECT Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, STR(Ware_l) +'×'+ STR(Ware_w) +'×'+ STR(Ware_h) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, STR(Pack_l) +'×'+ STR(Pack_w) +'×'+ STR(Pack_h) as 外箱规格, \r\n                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, STR(PackMz) +'×'+ STR(PackJz) as 毛重净重, PackTj as 体积, PackCj as 材积, STR(PackTj) +'×'+ STR(PackCj) as 体积材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, \r\n                      '" + ConfigDatabase.ReadXml("downPicDir") + "/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(sqlCompany, connection))
                    {
                        adapter.Fill(ds, "公司表头");
                    }
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(sqlClient, connection))
                    {
                        adapter.Fill(ds, "客户资料");
                    }
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(sqlQuote, connection))
                    {
                        adapter.Fill(ds, "报价主表");
                    }
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(sqlPrice, connection))
                    {
                        adapter.Fill(ds, "报价从表");
                    }
                    connection.Close();
                }
            }
            // Header and margin labels resolve against the 公司表头 table, so they show its first row.
            base.DataSource = ds;
            base.DataMember = "公司表头";
            // Chinese title by default; the else branch overwrites it with the English one.
            this.ListName.Text = "报　价　单";
            // The logo binding is added for both languages.
            this.CoLogo.DataBindings.Add("Image", ds, "公司表头.企业LOGO");
            // Only 0 selects Chinese. Every other lang value takes the English branch, including
            // unexpected ones.
            if (lang == 0)
            {
                this.CoName.DataBindings.Add("Text", ds, "公司表头.中文名称");
                this.ComAdd.DataBindings.Add("Text", ds, "公司表头.中文地址");
                this.CoInfo.DataBindings.Add("Text", ds, "公司表头.中文信息");
            }
            else
            {
                this.ListName.Text = "PRICE LIST";
                this.h01.Text = "TO:";
                this.h02.Text = "DATE:";
                this.h03.Text = "NO:";
                this.h04.Text = "ADD:";
                this.h05.Text = "TEL:";
                this.h06.Text = "E-MAIL:";
                this.t01.Text = "ITEM NO.：";
                this.t02.Text = "DESCRIPTION：";
                this.t03.Text = "PACKAGE：";
                this.t04.Text = "MEAS.(CM)：";
                this.t05.Text = "CTN MEAS.(CM)：";
                this.t06.Text = "IN BOX：";
                this.t07.Text = "PCS  CTN：";
                this.t08.Text = "G.W./N.W.：";
                this.t09.Text = "CBM/CU.FT：";
                this.t10.Text = "PRICE：";
                this.t11.Text = "REMARK";
                this.t12.Text = "REQUIREMENT";
                this.t13.Text = "";
                this.CoName.DataBindings.Add("Text", ds, "公司表头.英文名称");
                this.ComAdd.DataBindings.Add("Text", ds, "公司表头.英文地址");
                this.CoInfo.DataBindings.Add("Text", ds, "公司表头.英文信息");
            }
            // Sets the data member to 报价主表. The detail band's member path below starts from that
            // table.
            this.Report.DataSource = ds;
            this.Report.DataMember = "报价主表";
            // InitializeComponent already bound this property with no source. Clearing first keeps
            // a single binding, now tied to ds, and the format prints a zero-padded
            // year-month-day.
            this.xrTableCell4.DataBindings.Clear();
            this.xrTableCell4.DataBindings.Add("Text", ds, "报价主表.报价日期", "{0:yyyy-MM-dd}");
            this.xrTableCell6.DataBindings.Clear();
            this.xrTableCell6.DataBindings.Add("Text", ds, "报价主表.报价编号");
            XRSummary summary = new XRSummary();
            summary.FormatString = "{0}";
            summary.Func = SummaryFunc.Sum;
            summary.Running = SummaryRunning.Report;
            // Added at run time to the header band, alongside the customer table that
            // InitializeComponent placed there.
            XRPageBreak pageBreak = new XRPageBreak();
            this.表头.Controls.Add(pageBreak);
            // 报价主表 holds only the row whose AutoID equals id. Price rows reach the detail band
            // only when their Belong equals that value.
            DataColumn orderColumn = ds.Tables["报价主表"].Columns["AutoID"];
            DataColumn belongColumn = ds.Tables["报价从表"].Columns["Belong"];
            // With constraints off, Adding the relation neither requires AutoID to be unique nor
            // requires every Belong to match an order, so unmatched price rows do not raise an
            // error.
            DataRelation relation = new DataRelation("明细表", orderColumn, belongColumn, false);
            ds.Relations.Add(relation);
            // The member path walks the 明细表 relation, so every detail cell path must carry the
            // same "报价主表.明细表." prefix.
            this.表体.DataSource = ds;
            this.表体.DataMember = "报价主表.明细表";
            this.xrTc01.DataBindings.Add("Text", ds, "报价主表.明细表.样品编号");
            // Only the description and package cells depend on language; the other detail cells
            // share one column set.
            if (lang == 0)
            {
                this.xrTc02.DataBindings.Add("Text", ds, "报价主表.明细表.中文名称");
                this.xrTc03.DataBindings.Add("Text", ds, "报价主表.明细表.中文包装");
            }
            else
            {
                this.xrTc02.DataBindings.Add("Text", ds, "报价主表.明细表.英文名称");
                this.xrTc03.DataBindings.Add("Text", ds, "报价主表.明细表.英文包装");
            }
            // The spec text is joined in SQL. Integer values 10, 20 and 30 give "10×20×30".
            this.xrTc04.DataBindings.Add("Text", ds, "报价主表.明细表.产品规格");
            this.xrTc05.DataBindings.Add("Text", ds, "报价主表.明细表.外箱规格");
            this.xrTc06.DataBindings.Add("Text", ds, "报价主表.明细表.内盒");
            this.xrTc07.DataBindings.Add("Text", ds, "报价主表.明细表.每箱数量");
            this.xrTc08.DataBindings.Add("Text", ds, "报价主表.明细表.毛重净重");
            this.xrTc09.DataBindings.Add("Text", ds, "报价主表.明细表.体积材积");
            this.xrTc10.DataBindings.Add("Text", ds, "报价主表.明细表.报价");
            // Picks the Chinese or English remark column by lang; xrTc12 gets no binding here.
            this.xrTc11.DataBindings.Add("Text", ds, lang == 0 ? "报价主表.明细表.中文备注" : "报价主表.明细表.英文备注");
            cls.Close();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// "it's" becomes "it''s". Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Ignores both parameters. It loads up to 100 orders and every price-list row, then links
        /// them by a relation named "Rl" from AutoID to Belong. Constraints are off, so orphan or
        /// duplicate keys are accepted.
        /// </summary>
        private DataSet CreateDataView(string tbl, string sql)
        {
            // Fill opens and closes a closed connection by itself, and the using block disposes
            // the connection after the DataSet is built.
            using (SqlConnection connection = new SqlConnection(this.connectionString))
            {
                string sqlOrder = "SELECT top 100 AutoID,BillID as 单据编号,Client,Mark_zm,Mark_cm FROM WI_TMS_PriceOrder";
                string sqlList = "SELECT AutoID, IsDele, IsSell, IsCase, BillNo, FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, \r\n                      PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, BoxSum, SumBox, Price1, Price2, Price3, Price4, Price5, Price6, Profit, Belong, Box_No, Payday, Jhdate, \r\n                      Indate, Ckdate, Barcode, Explain, Remarks, Akdesire, Spdesire, Ckdesire, Ckresult, Opnotion, Feedback, ImageUrl, Custom_1, Custom_2, Endboxup, Notboxup, \r\n                      SendGoods, SendState, Goodstime FROM WI_TMS_PriceList";
                DataSet ds = new DataSet();
                using (SqlDataAdapter adapter = new SqlDataAdapter(sqlOrder, connection))
                {
                    adapter.Fill(ds, "WI_TMS_PriceOrder");
                }
                using (SqlDataAdapter adapter = new SqlDataAdapter(sqlList, connection))
                {
                    adapter.Fill(ds, "WI_TMS_PriceList");
                }
                DataColumn orderColumn = ds.Tables["WI_TMS_PriceOrder"].Columns["AutoID"];
                DataColumn belongColumn = ds.Tables["WI_TMS_PriceList"].Columns["Belong"];
                DataRelation relation = new DataRelation("Rl", orderColumn, belongColumn, false);
                ds.Relations.Add(relation);
                return ds;
            }
        }

        /// <summary>
        /// Returns a view over an empty table named tbl, with one string column per sCustomers
        /// entry.
        /// </summary>
        private DataView CreateEmptyDataView(string tbl)
        {
            DataTable table = new DataTable(tbl);
            foreach (string name in this.sCustomers)
            {
                table.Columns.Add(name);
            }
            return new DataView(table);
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base report release its
        /// bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top margin holds the logo, company labels and title, and the 表头 band holds the
        /// two-row customer table. The 明细 band holds a 750-wide table whose first row splits by
        /// weights 1.7258 to 1.8696, about 360 and 390. Those widths match xrTable2's eleven
        /// label/value rows and the 390-wide picture bound by ImageUrl to 样品图片. Margins of 0x7d and
        /// 0x4b, 125 and 75, equal the top and bottom margin band heights. The designer bindings
        /// name no source, and the constructor later clears and rebinds the date and number cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.表头 = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.h01 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.h02 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.h03 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.h04 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.h05 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.h06 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.CoLogo = new XRPictureBox();
            this.ListName = new XRLabel();
            this.CoInfo = new XRLabel();
            this.CoName = new XRLabel();
            this.ComAdd = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.表体 = new DetailReportBand();
            this.明细 = new DetailBand();
            this.detail = new XRTable();
            this.tableRow1 = new XRTableRow();
            this.xrTableCell35 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.t01 = new XRTableCell();
            this.xrTc01 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.t02 = new XRTableCell();
            this.xrTc02 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.t03 = new XRTableCell();
            this.xrTc03 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.t04 = new XRTableCell();
            this.xrTc04 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.t05 = new XRTableCell();
            this.xrTc05 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.t06 = new XRTableCell();
            this.xrTc06 = new XRTableCell();
            this.xrTableRow9 = new XRTableRow();
            this.t07 = new XRTableCell();
            this.xrTc07 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.t08 = new XRTableCell();
            this.xrTc08 = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.t09 = new XRTableCell();
            this.xrTc09 = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.t10 = new XRTableCell();
            this.xrTc10 = new XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.t13 = new XRTableCell();
            this.xrTc00 = new XRTableCell();
            this.tableCell1 = new XRTableCell();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrTableRow14 = new XRTableRow();
            this.t11 = new XRTableCell();
            this.t12 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTc11 = new XRTableCell();
            this.xrTc12 = new XRTableCell();
            ((ISupportInitialize) this.xrTable1).BeginInit();
            ((ISupportInitialize) this.detail).BeginInit();
            ((ISupportInitialize) this.xrTable2).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            XRControlCollection controls = this.表头.Controls;
            XRControl[] controlArray1 = new XRControl[] { this.xrTable1 };
            controls.AddRange(controlArray1);
            this.表头.HeightF = 44f;
            this.表头.Name = "表头";
            this.表头.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.表头.TextAlignment = TextAlignment.TopLeft;
            this.xrTable1.Font = new Font("黑体", 9f);
            this.xrTable1.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable1.Name = "xrTable1";
            XRTableRowCollection rows = this.xrTable1.Rows;
            XRTableRow[] rowArray1 = new XRTableRow[] { this.xrTableRow1, this.xrTableRow2 };
            rows.AddRange(rowArray1);
            this.xrTable1.SizeF = new SizeF(750f, 44f);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.BottomLeft;
            XRTableCellCollection cells = this.xrTableRow1.Cells;
            XRTableCell[] cellArray1 = new XRTableCell[] { this.h01, this.xrTableCell2, this.h02, this.xrTableCell4, this.h03, this.xrTableCell6 };
            cells.AddRange(cellArray1);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.1;
            this.h01.Name = "h01";
            this.h01.Text = "客户:";
            this.h01.Weight = 0.1620369719046123;
            XRBindingCollection dataBindings = this.xrTableCell2.DataBindings;
            XRBinding[] bindingArray1 = new XRBinding[] { new XRBinding("Text", (object) null, "客户资料.客户名称") };
            dataBindings.AddRange(bindingArray1);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.4379629311173037;
            this.h02.Name = "h02";
            this.h02.Text = "报价日期:";
            this.h02.Weight = 0.28703695706967736;
            XRBindingCollection bindings3 = this.xrTableCell4.DataBindings;
            XRBinding[] bindingArray2 = new XRBinding[] { new XRBinding("Text", (object) null, "报价主表.报价日期", "{0:yyyy-MM-dd}") };
            bindings3.AddRange(bindingArray2);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.5111111309475359;
            this.h03.Name = "h03";
            this.h03.StylePriority.UseTextAlignment = false;
            this.h03.Text = "报价单号:";
            this.h03.TextAlignment = TextAlignment.BottomCenter;
            this.h03.Weight = 0.31944445631239105;
            this.xrTableCell6.Borders = BorderSide.None;
            XRBindingCollection bindings4 = this.xrTableCell6.DataBindings;
            XRBinding[] bindingArray3 = new XRBinding[] { new XRBinding("Text", (object) null, "报价主表.报价编号") };
            bindings4.AddRange(bindingArray3);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.6157409877070735;
            XRTableCellCollection cells2 = this.xrTableRow2.Cells;
            XRTableCell[] cellArray2 = new XRTableCell[] { this.h04, this.xrTableCell8, this.h05, this.xrTableCell10, this.h06, this.xrTableCell12 };
            cells2.AddRange(cellArray2);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1.1;
            this.h04.Name = "h04";
            this.h04.Text = "地址:";
            this.h04.Weight = 0.16203697190461228;
            XRBindingCollection bindings5 = this.xrTableCell8.DataBindings;
            XRBinding[] bindingArray4 = new XRBinding[] { new XRBinding("Text", (object) null, "客户资料.客户地址") };
            bindings5.AddRange(bindingArray4);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.4379630837051989;
            this.h05.Name = "h05";
            this.h05.Text = "联系电话:";
            this.h05.Weight = 0.28703666884809736;
            XRBindingCollection bindings6 = this.xrTableCell10.DataBindings;
            XRBinding[] bindingArray5 = new XRBinding[] { new XRBinding("Text", (object) null, "客户资料.联系电话") };
            bindings6.AddRange(bindingArray5);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.5111110970391145;
            this.h06.Name = "h06";
            this.h06.StylePriority.UseTextAlignment = false;
            this.h06.Text = "电子邮箱:";
            this.h06.TextAlignment = TextAlignment.BottomCenter;
            this.h06.Weight = 0.319444456312391;
            this.xrTableCell12.Borders = BorderSide.None;
            XRBindingCollection bindings7 = this.xrTableCell12.DataBindings;
            XRBinding[] bindingArray6 = new XRBinding[] { new XRBinding("Text", (object) null, "客户资料.电子邮箱") };
            bindings7.AddRange(bindingArray6);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.6157411572491795;
            this.TopMargin.Borders = BorderSide.None;
            XRControlCollection collection2 = this.TopMargin.Controls;
            XRControl[] controlArray2 = new XRControl[] { this.CoLogo, this.ListName, this.CoInfo, this.CoName, this.ComAdd };
            collection2.AddRange(controlArray2);
            this.TopMargin.HeightF = 125f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.StylePriority.UseBorders = false;
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.CoLogo.LocationFloat = new PointFloat(36.45833f, 20.08335f);
            this.CoLogo.Name = "CoLogo";
            this.CoLogo.SizeF = new SizeF(113.5417f, 70f);
            this.ListName.Font = new Font("黑体", 18f);
            this.ListName.LocationFloat = new PointFloat(150f, 90.08334f);
            this.ListName.Name = "ListName";
            this.ListName.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.ListName.SizeF = new SizeF(461.4583f, 34.91666f);
            this.ListName.StylePriority.UseFont = false;
            this.ListName.StylePriority.UseTextAlignment = false;
            this.ListName.Text = "ListName";
            this.ListName.TextAlignment = TextAlignment.MiddleCenter;
            this.CoInfo.Font = new Font("宋体", 8f);
            this.CoInfo.LocationFloat = new PointFloat(150f, 70.08333f);
            this.CoInfo.Name = "CoInfo";
            this.CoInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.CoInfo.SizeF = new SizeF(461.4583f, 20.00001f);
            this.CoInfo.StylePriority.UseFont = false;
            this.CoInfo.StylePriority.UseTextAlignment = false;
            this.CoInfo.Text = "CoInfo";
            this.CoInfo.TextAlignment = TextAlignment.MiddleCenter;
            this.CoName.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.CoName.CanGrow = false;
            this.CoName.Font = new Font("黑体", 18f);
            this.CoName.LocationFloat = new PointFloat(150f, 20.08335f);
            this.CoName.Name = "CoName";
            this.CoName.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.CoName.SizeF = new SizeF(461.4583f, 30f);
            this.CoName.StylePriority.UseFont = false;
            this.CoName.StylePriority.UseTextAlignment = false;
            this.CoName.Text = "CoName";
            this.CoName.TextAlignment = TextAlignment.MiddleCenter;
            this.ComAdd.Font = new Font("宋体", 8f);
            this.ComAdd.LocationFloat = new PointFloat(150f, 50.08334f);
            this.ComAdd.Name = "ComAdd";
            this.ComAdd.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.ComAdd.SizeF = new SizeF(461.4583f, 19.99999f);
            this.ComAdd.StylePriority.UseFont = false;
            this.ComAdd.StylePriority.UseTextAlignment = false;
            this.ComAdd.Text = "ComAdd";
            this.ComAdd.TextAlignment = TextAlignment.MiddleCenter;
            XRControlCollection collection3 = this.BottomMargin.Controls;
            XRControl[] controlArray3 = new XRControl[] { this.xrPageInfo1 };
            collection3.AddRange(controlArray3);
            this.BottomMargin.HeightF = 75f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            this.xrPageInfo1.LocationFloat = new PointFloat(677.0833f, 9.999974f);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrPageInfo1.SizeF = new SizeF(72.91669f, 23f);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleCenter;
            BandCollection bands = this.表体.Bands;
            Band[] bandArray1 = new Band[] { this.明细 };
            bands.AddRange(bandArray1);
            this.表体.Level = 0;
            this.表体.Name = "表体";
            this.明细.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            XRControlCollection collection4 = this.明细.Controls;
            XRControl[] controlArray4 = new XRControl[] { this.detail };
            collection4.AddRange(controlArray4);
            this.明细.HeightF = 425f;
            this.明细.Name = "明细";
            this.明细.StylePriority.UseBorders = false;
            this.detail.Font = new Font("Times New Roman", 8f);
            this.detail.LocationFloat = new PointFloat(0f, 0f);
            this.detail.Name = "detail";
            XRTableRowCollection rows2 = this.detail.Rows;
            XRTableRow[] rowArray2 = new XRTableRow[] { this.tableRow1, this.xrTableRow14, this.xrTableRow15 };
            rows2.AddRange(rowArray2);
            this.detail.SizeF = new SizeF(750f, 400f);
            this.detail.StylePriority.UseBorders = false;
            this.detail.StylePriority.UseFont = false;
            this.detail.StylePriority.UseTextAlignment = false;
            this.detail.TextAlignment = TextAlignment.TopJustify;
            this.tableRow1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            XRTableCellCollection cells3 = this.tableRow1.Cells;
            XRTableCell[] cellArray3 = new XRTableCell[] { this.xrTableCell35, this.tableCell1 };
            cells3.AddRange(cellArray3);
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.StylePriority.UseBorders = false;
            this.tableRow1.Weight = 1.0;
            this.xrTableCell35.Borders = BorderSide.None;
            XRControlCollection collection8 = this.xrTableCell35.Controls;
            XRControl[] controlArray5 = new XRControl[] { this.xrTable2 };
            collection8.AddRange(controlArray5);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Text = "xrTableCell35";
            this.xrTableCell35.Weight = 1.7258222396959986;
            this.xrTable2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTable2.LocationFloat = new PointFloat(0f, 0f);
            this.xrTable2.Name = "xrTable2";
            XRTableRowCollection collection9 = this.xrTable2.Rows;
            XRTableRow[] rowArray3 = new XRTableRow[] { this.xrTableRow3, this.xrTableRow4, this.xrTableRow5, this.xrTableRow6, this.xrTableRow7, this.xrTableRow8, this.xrTableRow9, this.xrTableRow10, this.xrTableRow11, this.xrTableRow12, this.xrTableRow13 };
            collection9.AddRange(rowArray3);
            this.xrTable2.SizeF = new SizeF(360f, 300f);
            this.xrTable2.StylePriority.UseBorders = false;
            XRTableCellCollection cells4 = this.xrTableRow3.Cells;
            XRTableCell[] cellArray4 = new XRTableCell[] { this.t01, this.xrTc01 };
            cells4.AddRange(cellArray4);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1.0;
            this.t01.Name = "t01";
            this.t01.StylePriority.UseTextAlignment = false;
            this.t01.Text = "样品编号：";
            this.t01.TextAlignment = TextAlignment.MiddleRight;
            this.t01.Weight = 0.862946711907585;
            this.xrTc01.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc01.Name = "xrTc01";
            this.xrTc01.StylePriority.UseBorders = false;
            this.xrTc01.Text = "xrTc01";
            this.xrTc01.Weight = 2.2346267750840534;
            XRTableCellCollection cells5 = this.xrTableRow4.Cells;
            XRTableCell[] cellArray5 = new XRTableCell[] { this.t02, this.xrTc02 };
            cells5.AddRange(cellArray5);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1.0;
            this.t02.Name = "t02";
            this.t02.StylePriority.UseTextAlignment = false;
            this.t02.Text = "样品名称：";
            this.t02.TextAlignment = TextAlignment.MiddleRight;
            this.t02.Weight = 0.8629466462614455;
            this.xrTc02.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc02.Name = "xrTc02";
            this.xrTc02.StylePriority.UseBorders = false;
            this.xrTc02.Text = "xrTc02";
            this.xrTc02.Weight = 2.234626840730193;
            XRTableCellCollection cells6 = this.xrTableRow5.Cells;
            XRTableCell[] cellArray6 = new XRTableCell[] { this.t03, this.xrTc03 };
            cells6.AddRange(cellArray6);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1.0;
            this.t03.Name = "t03";
            this.t03.StylePriority.UseTextAlignment = false;
            this.t03.Text = "包装方式：";
            this.t03.TextAlignment = TextAlignment.MiddleRight;
            this.t03.Weight = 0.8629466462614455;
            this.xrTc03.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc03.Name = "xrTc03";
            this.xrTc03.StylePriority.UseBorders = false;
            this.xrTc03.Text = "xrTc03";
            this.xrTc03.Weight = 2.234626840730193;
            XRTableCellCollection cells7 = this.xrTableRow6.Cells;
            XRTableCell[] cellArray7 = new XRTableCell[] { this.t04, this.xrTc04 };
            cells7.AddRange(cellArray7);
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1.0;
            this.t04.Name = "t04";
            this.t04.StylePriority.UseTextAlignment = false;
            this.t04.Text = "产品规格：";
            this.t04.TextAlignment = TextAlignment.MiddleRight;
            this.t04.Weight = 0.8629466462614455;
            this.xrTc04.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc04.Name = "xrTc04";
            this.xrTc04.StylePriority.UseBorders = false;
            this.xrTc04.Text = "xrTc04";
            this.xrTc04.Weight = 2.234626840730193;
            XRTableCellCollection cells8 = this.xrTableRow7.Cells;
            XRTableCell[] cellArray8 = new XRTableCell[] { this.t05, this.xrTc05 };
            cells8.AddRange(cellArray8);
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1.0;
            this.t05.Name = "t05";
            this.t05.StylePriority.UseTextAlignment = false;
            this.t05.Text = "外箱规格：";
            this.t05.TextAlignment = TextAlignment.MiddleRight;
            this.t05.Weight = 0.8629466462614455;
            this.xrTc05.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc05.Name = "xrTc05";
            this.xrTc05.StylePriority.UseBorders = false;
            this.xrTc05.Text = "xrTc05";
            this.xrTc05.Weight = 2.234626840730193;
            XRTableCellCollection cells9 = this.xrTableRow8.Cells;
            XRTableCell[] cellArray9 = new XRTableCell[] { this.t06, this.xrTc06 };
            cells9.AddRange(cellArray9);
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1.0;
            this.t06.Name = "t06";
            this.t06.StylePriority.UseTextAlignment = false;
            this.t06.Text = "每箱内盒：";
            this.t06.TextAlignment = TextAlignment.MiddleRight;
            this.t06.Weight = 0.8629466462614455;
            this.xrTc06.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc06.Name = "xrTc06";
            this.xrTc06.StylePriority.UseBorders = false;
            this.xrTc06.Text = "xrTc06";
            this.xrTc06.Weight = 2.234626840730193;
            XRTableCellCollection cells10 = this.xrTableRow9.Cells;
            XRTableCell[] cellArray10 = new XRTableCell[] { this.t07, this.xrTc07 };
            cells10.AddRange(cellArray10);
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1.0;
            this.t07.Name = "t07";
            this.t07.StylePriority.UseTextAlignment = false;
            this.t07.Text = "每箱数量：";
            this.t07.TextAlignment = TextAlignment.MiddleRight;
            this.t07.Weight = 0.8629466462614455;
            this.xrTc07.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc07.Name = "xrTc07";
            this.xrTc07.StylePriority.UseBorders = false;
            this.xrTc07.Text = "xrTc07";
            this.xrTc07.Weight = 2.234626840730193;
            XRTableCellCollection cells11 = this.xrTableRow10.Cells;
            XRTableCell[] cellArray11 = new XRTableCell[] { this.t08, this.xrTc08 };
            cells11.AddRange(cellArray11);
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1.0;
            this.t08.Name = "t08";
            this.t08.StylePriority.UseTextAlignment = false;
            this.t08.Text = "毛重净重：";
            this.t08.TextAlignment = TextAlignment.MiddleRight;
            this.t08.Weight = 0.8629466462614455;
            this.xrTc08.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc08.Name = "xrTc08";
            this.xrTc08.StylePriority.UseBorders = false;
            this.xrTc08.Text = "xrTc08";
            this.xrTc08.Weight = 2.234626840730193;
            XRTableCellCollection cells12 = this.xrTableRow11.Cells;
            XRTableCell[] cellArray12 = new XRTableCell[] { this.t09, this.xrTc09 };
            cells12.AddRange(cellArray12);
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1.0;
            this.t09.Name = "t09";
            this.t09.StylePriority.UseTextAlignment = false;
            this.t09.Text = "体积材积：";
            this.t09.TextAlignment = TextAlignment.MiddleRight;
            this.t09.Weight = 0.8629466462614455;
            this.xrTc09.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc09.Name = "xrTc09";
            this.xrTc09.StylePriority.UseBorders = false;
            this.xrTc09.Text = "xrTc09";
            this.xrTc09.Weight = 2.234626840730193;
            XRTableCellCollection cells13 = this.xrTableRow12.Cells;
            XRTableCell[] cellArray13 = new XRTableCell[] { this.t10, this.xrTc10 };
            cells13.AddRange(cellArray13);
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1.0;
            this.t10.Name = "t10";
            this.t10.StylePriority.UseTextAlignment = false;
            this.t10.Text = "产品价格：";
            this.t10.TextAlignment = TextAlignment.MiddleRight;
            this.t10.Weight = 0.8629466462614455;
            this.xrTc10.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc10.Name = "xrTc10";
            this.xrTc10.StylePriority.UseBorders = false;
            this.xrTc10.Text = "xrTc10";
            this.xrTc10.Weight = 2.234626840730193;
            XRTableCellCollection cells14 = this.xrTableRow13.Cells;
            XRTableCell[] cellArray14 = new XRTableCell[] { this.t13, this.xrTc00 };
            cells14.AddRange(cellArray14);
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1.0;
            this.t13.Name = "t13";
            this.t13.StylePriority.UseTextAlignment = false;
            this.t13.TextAlignment = TextAlignment.MiddleRight;
            this.t13.Weight = 0.8629466462614455;
            this.xrTc00.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.xrTc00.Name = "xrTc00";
            this.xrTc00.StylePriority.UseBorders = false;
            this.xrTc00.Weight = 2.234626840730193;
            this.tableCell1.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            XRControlCollection collection14 = this.tableCell1.Controls;
            XRControl[] controlArray6 = new XRControl[] { this.xrPictureBox1 };
            collection14.AddRange(controlArray6);
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.StylePriority.UseBorders = false;
            this.tableCell1.Text = "[报价主表.明细表.样品图片]";
            this.tableCell1.Weight = 1.869640647635818;
            this.xrPictureBox1.Borders = BorderSide.None;
            this.xrPictureBox1.BorderWidth = 0;
            XRBindingCollection bindings17 = this.xrPictureBox1.DataBindings;
            XRBinding[] bindingArray7 = new XRBinding[] { new XRBinding("ImageUrl", (object) null, "报价主表.明细表.样品图片") };
            bindings17.AddRange(bindingArray7);
            this.xrPictureBox1.LocationFloat = new PointFloat(0f, 0f);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(390f, 300f);
            this.xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            this.xrPictureBox1.StylePriority.UseBorderWidth = false;
            XRTableCellCollection cells15 = this.xrTableRow14.Cells;
            XRTableCell[] cellArray15 = new XRTableCell[] { this.t11, this.t12 };
            cells15.AddRange(cellArray15);
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.StylePriority.UseBorders = false;
            this.xrTableRow14.StylePriority.UseTextAlignment = false;
            this.xrTableRow14.TextAlignment = TextAlignment.TopJustify;
            this.xrTableRow14.Weight = 0.08333330790514845;
            this.t11.Name = "t11";
            this.t11.StylePriority.UseTextAlignment = false;
            this.t11.Text = "备注说明";
            this.t11.TextAlignment = TextAlignment.MiddleCenter;
            this.t11.Weight = 1.7258222396959986;
            this.t12.Name = "t12";
            this.t12.StylePriority.UseTextAlignment = false;
            this.t12.Text = "客户要求";
            this.t12.TextAlignment = TextAlignment.MiddleCenter;
            this.t12.Weight = 1.869640647635818;
            XRTableCellCollection cells16 = this.xrTableRow15.Cells;
            XRTableCell[] cellArray16 = new XRTableCell[] { this.xrTc11, this.xrTc12 };
            cells16.AddRange(cellArray16);
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.24999996730661941;
            this.xrTc11.Name = "xrTc11";
            this.xrTc11.Weight = 1.7258222396959986;
            this.xrTc12.Name = "xrTc12";
            this.xrTc12.Weight = 1.869640647635818;
            BandCollection bands2 = base.Bands;
            Band[] bandArray2 = new Band[] { this.表头, this.TopMargin, this.BottomMargin, this.表体 };
            bands2.AddRange(bandArray2);
            base.Margins = new Margins(50, 50, 0x7d, 0x4b);
            base.Version = "12.1";
            ((ISupportInitialize) this.xrTable1).EndInit();
            ((ISupportInitialize) this.detail).EndInit();
            ((ISupportInitialize) this.xrTable2).EndInit();
            ((ISupportInitialize) this).EndInit();
        }
    }
}
