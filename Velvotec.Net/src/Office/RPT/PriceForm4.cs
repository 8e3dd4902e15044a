/*
 * Produces a printable quotation for one price order. The main constructor runs four queries over
 * SQL Server or OleDb and fills one DataSet with company, customer, order and price-list tables.
 * It then binds the report's labels and cells to paths inside that set. InitializeComponent must
 * run before any binding, because it creates every control the bindings attach to. Price-list rows
 * reach the item band only through the 明细表 relation from the order's AutoID to Belong, so table
 * names, the relation name and the binding paths must stay in step.
 */
using ElteRia.Win.FastReports.UI;
using System;
using System.Data;
using System.Drawing;
using PelreRen.Net.Data;

namespace Velvotec.Net.Office.RPT
{
    /// <summary>
    /// Landscape A4 quotation sheet for one price order. The header, customer block, item rows and
    /// column captions are printed in Chinese or English.
    /// </summary>
    public class PriceForm4 : FastReport
    {			
        private DataView dv;
        private string DBFileName;
        /// <summary>
        /// Connection string that CreateDataView opens for its SQL Server queries.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Holds the price order id passed to the main constructor.
        /// </summary>
        int GetValues;   // Get value for query        
        private int mDetailTableColumnCount = 10;


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>        
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Detail band holding xrTable1, the two-row customer block with date and quotation number.
        /// </summary>
        private DetailBand 表头;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel CoName;
        /// <summary>
        /// Detail report band whose data member follows the order-to-price-list relation. Its 明细
        /// band prints one price-list row per record.
        /// </summary>
        private DetailReportBand 表体;
        private DetailBand 明细;
        /// <summary>
        /// Column caption row, repeated on every page because RepeatEveryPage is set in
        /// InitializeComponent.
        /// </summary>
        private GroupHeaderBand 标题;
        private XRLabel ComAdd;
        private XRLabel ListName;
        private XRLabel CoInfo;
        private XRPictureBox CoLogo;
        private XRTable master;
        private XRTableRow tableRow2;
        private XRTableCell t01;
        private XRTableCell t02;
        private XRTableCell t03;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell h01;
        private XRTableCell xrTableCell2;
        private XRTableCell h02;
        private XRTableCell xrTableCell4;
        private XRTableCell h03;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow2;
        private XRTableCell h04;
        private XRTableCell xrTableCell8;
        private XRTableCell h05;
        private XRTableCell xrTableCell10;
        private XRTableCell h06;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// One printed item. Each of its nine cells except the picture and price cells holds a
        /// nested two-row table, so two values stack in one column.
        /// </summary>
        private XRTable detail;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRPictureBox xrPictureBox1;
        private XRTableCell tableCell2;
        private XRTableCell tableCell4;
        private XRTableCell xrTableCell14;
        private XRTableCell t05;
        private XRTableCell xrTableCell16;
        private XRTableCell t06;
        /// <summary>
        /// Carries the report-wide sum of 报价. InitializeComponent sets it invisible.
        /// </summary>
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell t09;
        private XRTableCell t10;
        private XRTableCell xrTableCell28;
        private XRTableCell t12;
        private XRTableCell xrTableCell30;
        private XRTableCell t13;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell11;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell15;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell19;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell24;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell27;
        private XRTable xrTable7;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell25;
        private XRTable xrTable8;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell29;
        /// <summary>
        /// Column names and column order used by CreateEmptyDataView.
        /// </summary>
        private readonly string[] sCustomers = new string[] { "CustomerID", "CompanyName", "ContactName", "ContactTitle", "Address", "City", "Region", "PostalCode", "Country", "Phone" };

        /// <summary>
        /// Builds the layout only. No data source or bindings beyond the designer ones are set.
        /// </summary>
        public PriceForm4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads all four tables, binds every control and then closes the wait dialog. The id is
        /// the price order's AutoID. A lang of 0 prints Chinese and any other value prints English.
        /// </summary>
        public PriceForm4(ElteRia.Usl.Core.WaitDialogForm cls, int id, Int32 lang)
        {
            GetValues = id;
            // Must precede the bindings below, since the controls they target are created here.
            InitializeComponent();
            DataSet ds = new DataSet();
            // Index [0] assumes WY_MIS_SystemInfo returns at least one row.
            string sys = ConfigDatabase.getSngRecordString("select Rowid from WY_MIS_SystemInfo")[0];
            // admin[0] is the user's telephone and admin[1] the email. The login id is escaped
            // because it sits inside a quoted literal.
            string[] admin = ConfigDatabase.getSngRecordString(String.Format("select top 1 Telephone, Email_add from AdminMaster where (Number='{0}')", EscapeSql(LoginInfo.CurrentUser.LoginID)));
            // Any Connection setting other than "sql" takes the OleDb branch, whose queries use
            // CLng and STR instead of CAST and Convert.
            if (ConfigDatabase.ReadXml("Connection") == "sql")
            {
                // Each adapter's Fill opens the closed connection and closes it again, so the
                // using block only has to dispose it.
                using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(ConfigDatabase.dbConn))
                {
                    // The user's telephone is appended to the company Tel as an extension. For
                    // example, Tel "1234" and extension "8" give "1234-8". If Tel or Fax is NULL,
                    // '+' makes the whole info string NULL under the default SQL Server setting.
                    string CoQuery = String.Format("SELECT C_name as 中文名称, E_name as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：'+Tel+'-{0}　传真：'+Fax+'　电子邮箱：{1}' as 中文信息, 'TEL：'+Tel+'-{0}　FAX：'+Fax+'　E-mail：{1}' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo", EscapeSql(admin[0]), EscapeSql(admin[1]));
                    // The client id is read from the price order first. Index [0] assumes the
                    // order row exists.
                    string SpQuery = String.Format(@"SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID={0}", ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + id)[0]);
                    // BmQuery yields the order row whose AutoID is the relation's parent key. In
                    // the price-list query that follows, each 样品图片 path is built from downPicDir,
                    // then the sample number minus its last four characters plus 0000, then the
                    // number and .jpg. For example, number AB12345 gives AB10000/AB12345.jpg, and
                    // a number of four or fewer characters gives 0000/ as its folder.
                    string BmQuery = String.Format(@"SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID={0}", id);
                    // 材积 is 体积 × 35.32, shown under the CBM/CU.FT caption. For example, 0.1 gives
                    // 3.532. SQL Server rounds it to 3 decimals; the Access query does not.
                    string CpQuery = @"SELECT Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, CAST(Ware_l AS varchar) +'*'+ CAST(Ware_w AS varchar) +'*'+ CAST(Ware_h AS varchar) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, 
                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, CAST(PackMz AS varchar) +'*'+ CAST(PackJz AS varchar) as 毛重净重, PackTj as 体积, Convert(decimal(18,3),PackTj*35.32) as 材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, 
                      '" + EscapeSql(ConfigDatabase.ReadXml("downPicDir")) + @"/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";
                    // These table names are the first part of every binding path, so they must not
                    // be renamed on their own.
                    using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(CoQuery, myConnection)) dataAdapter.Fill(ds, "公司表头");
                    // 客户资料 feeds the customer cells, whose table-qualified bindings are set in
                    // InitializeComponent.
                    using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(SpQuery, myConnection)) dataAdapter.Fill(ds, "客户资料");
                    using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(BmQuery, myConnection)) dataAdapter.Fill(ds, "报价主表");
                    using (System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(CpQuery, myConnection)) dataAdapter.Fill(ds, "报价从表");
                }
            }
            else
            {
                // Fallback branch over OleDb with the same four result tables.
                using (System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(ConfigDatabase.dbConn))
                {
                    // This branch prints a fixed company name and phone text. Only the email comes
                    // from the logged-in user.
                    string CoQuery = @"SELECT '示例智能管理信息系统' as 中文名称, 'EXAMPLE INTELLIGENT MANAGEMENT INFORMATION SYSTEM' as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：000 0000 0000　传真：0000-0000 0000　电子邮箱：" + EscapeSql(admin[1]) + @"' as 中文信息, 'TEL：000 0000 0000　FAX：0000-0000 0000　E-mail：" + EscapeSql(admin[1]) + @"' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo";
                    string SpQuery = @"SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + id)[0];
                    string BmQuery = @"SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + id;
                    // CLng turns Belong into a Long. DataRelation requires the parent and child
                    // columns to have the same type, and AutoID is compared against it.
                    string CpQuery = @"SELECT CLng(Belong) as Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, STR(Ware_l) +'*'+ STR(Ware_w) +'*'+ STR(Ware_h) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, 
                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, STR(PackMz) +'*'+ STR(PackJz) as 毛重净重, PackTj as 体积, PackTj*35.32 as 材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, 
                      '" + EscapeSql(ConfigDatabase.ReadXml("downPicDir")) + @"/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";
                    // Table names and column aliases match the SQL branch, so everything after the
                    // branches runs the same whichever one filled the set.
                    using (System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(CoQuery, myConnection)) dataAdapter.Fill(ds, "公司表头");
                    using (System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(SpQuery, myConnection)) dataAdapter.Fill(ds, "客户资料");
                    using (System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(BmQuery, myConnection)) dataAdapter.Fill(ds, "报价主表");
                    using (System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(CpQuery, myConnection)) dataAdapter.Fill(ds, "报价从表");
                }
            }

            // Set data to master table
            this.DataSource = ds;
            // Header labels that bind to 公司表头 read from this one-table member.
            this.DataMember = ds.Tables["公司表头"].TableName;

            // Build the header            
            ListName.Text = "报　价　单";
            // The logo binding is the same for both languages.
            CoLogo.DataBindings.Add("Image", ds, "公司表头.企业LOGO");
            // The designer texts are already Chinese, so only the English branch overwrites the
            // captions.
            if (lang == 0)
            {
                // Chinese name, address and the contact line built in CoQuery.
                CoName.DataBindings.Add("Text", ds, "公司表头.中文名称");
                ComAdd.DataBindings.Add("Text", ds, "公司表头.中文地址");
                CoInfo.DataBindings.Add("Text", ds, "公司表头.中文信息");
            }
            else
            {
                // Replaces every header caption h01 to h06 and every column caption t01 to t13.
                // The English column captions put both labels on one line with full-width spaces
                // instead of the designer's line break.
                ListName.Text = "PRICE LIST";
                h01.Text = "TO:";
                h02.Text = "DATE:";
                h03.Text = "NO:";
                h04.Text = "ADD:";
                h05.Text = "TEL:";
                h06.Text = "E-MAIL:";
                t01.Text = "PICTURE";
                t02.Text = "ITEM NO.　　GOODS";
                t03.Text = "DESCRIPTION　　PACKAGE";
                t05.Text = "PCS MEAS.(CM)　　CTN MEAS.(CM)";
                t06.Text = "IN BOX　PCS CTN";
                t09.Text = "G.W. N.W.";
                t10.Text = "CBM　CU.FT";
                t12.Text = "PRICE";
                t13.Text = "REMARK　REQUIREMENT";
                // English counterparts of the same three company columns.
                CoName.DataBindings.Add("Text", ds, "公司表头.英文名称");
                ComAdd.DataBindings.Add("Text", ds, "公司表头.英文地址");
                CoInfo.DataBindings.Add("Text", ds, "公司表头.英文信息");
            }
            // Report-level data now points at the order table. Header bindings still name their
            // own tables in each path.
            this.Report.DataSource = ds;
            this.Report.DataMember = "报价主表";
            // Drops the designer binding, which has a null data source, and adds one that names ds
            // directly with the same date format.
            xrTableCell4.DataBindings.Clear();
            xrTableCell4.DataBindings.Add("Text", ds, "报价主表.报价日期", "{0:yyyy-MM-dd}");
            // Same replacement for the quotation number cell.
            xrTableCell6.DataBindings.Clear();
            xrTableCell6.DataBindings.Add("Text", ds, "报价主表.报价编号");

            // Summarize the cost
            var summary = new XRSummary();
            // "{0}" prints the sum without number formatting.
            summary.FormatString = "{0}";
            summary.Func = SummaryFunc.Sum;
            // Sums 报价 over the whole report, not per page or per group.
            summary.Running = SummaryRunning.Report;
            // xrLabel1 is invisible, so the total is computed but not printed unless Visible is
            // changed.
            this.xrLabel1.Summary = summary;
            // The path runs through the 明细表 relation that is added further down.
            this.xrLabel1.DataBindings.Add("Text", this.DataSource, "报价主表.明细表.报价");

            // Add Page Breakk
            var xrPageBreak1 = new XRPageBreak();
            // Places a page break inside the 表头 detail band after the customer table.
            this.表头.Controls.Add(xrPageBreak1);

            // The relation is created with constraints off, so price-list rows whose Belong
            // matches no order do not throw. CpQuery loads the whole price list with no WHERE
            // clause, and only this relation limits the detail band to the rows whose Belong
            // equals the order's AutoID. The name 明细表 must match every "报价主表.明细表.…" binding path.
            ds.Relations.Add(new DataRelation("明细表", ds.Tables["报价主表"].Columns["AutoID"], ds.Tables["报价从表"].Columns["Belong"], false));
            // The item band gets the same DataSet as the report, so its paths resolve against the
            // same tables and relation.
            this.表体.DataSource = ds;
            // "报价主表.明细表" makes the band iterate the child rows of the current order row through
            // the relation.
            this.表体.DataMember = ds.Tables["报价主表"].TableName + ".明细表";

            // Build the details 
            if (lang == 0)
            {
                // Chinese goods name, packing and remark fill the upper halves of the description
                // and remark columns.
                xrTableCell17.DataBindings.Add("Text", ds, "报价主表.明细表.中文名称");
                xrTableCell19.DataBindings.Add("Text", ds, "报价主表.明细表.中文包装");
                xrTableCell13.DataBindings.Add("Text", ds, "报价主表.明细表.中文备注");
            }
            else
            {
                // English texts go into the same cells, so only one language prints per item.
                xrTableCell17.DataBindings.Add("Text", ds, "报价主表.明细表.英文名称");
                xrTableCell19.DataBindings.Add("Text", ds, "报价主表.明细表.英文包装");
                xrTableCell13.DataBindings.Add("Text", ds, "报价主表.明细表.英文备注");
            }
            // Sample number and item number stack in xrTable7 under the 样品编号/厂商货号 caption.
            xrTableCell20.DataBindings.Add("Text", ds, "报价主表.明细表.样品编号");
            xrTableCell25.DataBindings.Add("Text", ds, "报价主表.明细表.货号");
            // Inner box and pieces per carton stack in xrTable8.
            xrTableCell18.DataBindings.Add("Text", ds, "报价主表.明细表.内盒");
            xrTableCell29.DataBindings.Add("Text", ds, "报价主表.明细表.每箱数量");
            // Product length, width and height fill the three cells of xrTable2's first row.
            xrTableCell1.DataBindings.Add("Text", ds, "报价主表.明细表.产品长");
            xrTableCell3.DataBindings.Add("Text", ds, "报价主表.明细表.产品宽");
            xrTableCell5.DataBindings.Add("Text", ds, "报价主表.明细表.产品高");
            // Carton length, width and height fill xrTable2's second row, under the product sizes.
            xrTableCell7.DataBindings.Add("Text", ds, "报价主表.明细表.外箱长");
            xrTableCell9.DataBindings.Add("Text", ds, "报价主表.明细表.外箱宽");
            xrTableCell11.DataBindings.Add("Text", ds, "报价主表.明细表.外箱高");
            // Gross and net weight stack in xrTable5.
            xrTableCell22.DataBindings.Add("Text", ds, "报价主表.明细表.毛重");
            xrTableCell24.DataBindings.Add("Text", ds, "报价主表.明细表.净重");
            // Volume and the 35.32-scaled 材积 stack in xrTable6.
            xrTableCell26.DataBindings.Add("Text", ds, "报价主表.明细表.体积");
            xrTableCell27.DataBindings.Add("Text", ds, "报价主表.明细表.材积");
            // The price sits in a single right-aligned cell. It is the same column that xrLabel1
            // totals.
            xrTableCell28.DataBindings.Add("Text", ds, "报价主表.明细表.报价");

            // This is reached only if every query and binding above succeeded.
            cls.Close();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal. A null value becomes
        /// an empty string through the concatenation.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Converts any object with + "", then doubles each quote. For example, it's becomes
            // it''s.
            return (value + "").Replace("'", "''");
        }

        /// <summary>
        /// Pads the rows with all-DBNull rows up to the next multiple of 9, so the padding prints
        /// blank. For example, 20 rows give 9 - 2 = 7 new rows, making 27. A count that is already
        /// a multiple of 9 gives 9, and the check skips it.
        /// </summary>
        private void SetNewRow(DataSet ds)
        {
            // % binds tighter than -, so this is 9 - (count % 9) and always falls between 1 and 9.
            // For example, 10 rows give 9 - 1 = 8.
            int rows = 9 - ds.Tables["报价主表.明细表"].Rows.Count % 9;
            if (rows > 0 && rows != 9)
            {
                for (int i = 0; i < rows; i++)
                {
                    // NewRow gives a row with the table's columns but leaves it detached until
                    // Rows.Add.
                    DataRow newRow = ds.Tables[0].NewRow();
                    // ItemArray.Length equals the table's column count, so every column is set.
                    for (int j = 0; j < newRow.ItemArray.Length; j++)
                    {
                        newRow[j] = DBNull.Value;
                    }
                    ds.Tables[0].Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Loads the first 100 price orders and every price-list row over connectionString. It
        /// links them with an unconstrained relation named "Rl".
        /// </summary>
        DataSet CreateDataView(string tbl, string sql)
        {
            // The connection is disposed when the block ends.
            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                // Without ORDER BY, TOP 100 leaves the choice of which orders come back to the
                // server.
                string CustomerQuery = "SELECT top 100 AutoID,BillID as 单据编号,Client,Mark_zm,Mark_cm FROM WI_TMS_PriceOrder";
                // Reads raw column names, unlike the constructor's queries, which alias columns to
                // Chinese names.
                string OrderQuery = @"SELECT AutoID, IsDele, IsSell, IsCase, BillNo, FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, 
                      PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, BoxSum, SumBox, Price1, Price2, Price3, Price4, Price5, Price6, Profit, Belong, Box_No, Payday, Jhdate, 
                      Indate, Ckdate, Barcode, Explain, Remarks, Akdesire, Spdesire, Ckdesire, Ckresult, Opnotion, Feedback, ImageUrl, Custom_1, Custom_2, Endboxup, Notboxup, 
                      SendGoods, SendState, Goodstime FROM WI_TMS_PriceList";

                DataSet myDataSet = new DataSet();

                using (System.Data.SqlClient.SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter(CustomerQuery, myConnection))
                    myDataAdapter.Fill(myDataSet, "WI_TMS_PriceOrder");

                using (System.Data.SqlClient.SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter(OrderQuery, myConnection))
                    myDataAdapter.Fill(myDataSet, "WI_TMS_PriceList");

                // Parent and child columns must have matching types for DataRelation to accept
                // them.
                DataColumn parentKey = myDataSet.Tables["WI_TMS_PriceOrder"].Columns["AutoID"];
                DataColumn childKey = myDataSet.Tables["WI_TMS_PriceList"].Columns["Belong"];
                // Constraints are off, so list rows with no loaded order stay in the set without
                // an error.
                DataRelation relCustOrder = new DataRelation("Rl", parentKey, childKey, false);
                myDataSet.Relations.Add(relCustOrder);


                // The DataSet is returned after disposal of the connection. It keeps its filled
                // rows and needs no open connection.
                return myDataSet;
            }
        }

        /// <summary>
        /// Builds a row-less table with the sCustomers columns, all of type string.
        /// </summary>
        DataView CreateEmptyDataView(string tbl)
        {
            DataTable t = new DataTable(tbl);
            foreach (string col in sCustomers)
            {
                // Each column is added in sCustomers order.
                t.Columns.Add(col);
            }
            // The view has no filter or sort, so it exposes the table as is.
            return new DataView(t);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no component container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions every band and control. The page is A4 landscape, 1169 by 827,
        /// with margins 50/50/115/40. The usable width is therefore 1169 - 50 - 50 = 1069, which is
        /// the width given to the master, detail and customer tables. The TopMargin band is 115
        /// high, matching the top margin, and holds the logo and the company lines. The
        /// BottomMargin band holds the hidden sum label and the page number. Default texts are
        /// Chinese, and the constructor overwrites them for English.
        /// </summary>
        private void InitializeComponent()
        {
            this.表头 = new ElteRia.Win.FastReports.UI.DetailBand();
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
            this.xrTable7 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow13 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell20 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow14 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell25 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.tableCell4 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable4 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow7 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell17 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow8 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell19 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell14 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable2 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow3 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell1 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell3 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell5 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow4 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell7 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell9 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell11 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell16 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable8 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow15 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell18 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow16 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell29 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell21 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable5 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow9 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell22 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow10 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell24 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell23 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable6 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow11 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell26 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow12 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell27 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell28 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell30 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable3 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow5 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell13 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow6 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell15 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.标题 = new ElteRia.Win.FastReports.UI.GroupHeaderBand();
            this.master = new ElteRia.Win.FastReports.UI.XRTable();
            this.tableRow2 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.t01 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t02 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t03 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t05 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t06 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t09 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t10 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t12 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t13 = new ElteRia.Win.FastReports.UI.XRTableCell();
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
            ((System.ComponentModel.ISupportInitialize)(this.detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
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
            this.CoLogo.LocationFloat = new ElteRia.Usl.Core.PointFloat(85.00002F, 11.08335F);
            this.CoLogo.Name = "CoLogo";
            this.CoLogo.SizeF = new System.Drawing.SizeF(110F, 70F);
            // 
            // ListName
            // 
            this.ListName.Font = new System.Drawing.Font("黑体", 18F);
            this.ListName.LocationFloat = new ElteRia.Usl.Core.PointFloat(195F, 81.08334F);
            this.ListName.Name = "ListName";
            this.ListName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ListName.SizeF = new System.Drawing.SizeF(700F, 33.91665F);
            this.ListName.StylePriority.UseFont = false;
            this.ListName.StylePriority.UseTextAlignment = false;
            this.ListName.Text = "ListName";
            this.ListName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // CoInfo
            // 
            this.CoInfo.Font = new System.Drawing.Font("宋体", 8F);
            this.CoInfo.LocationFloat = new ElteRia.Usl.Core.PointFloat(195F, 61.08335F);
            this.CoInfo.Name = "CoInfo";
            this.CoInfo.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoInfo.SizeF = new System.Drawing.SizeF(700F, 20F);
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
            this.CoName.LocationFloat = new ElteRia.Usl.Core.PointFloat(195F, 10.08336F);
            this.CoName.Name = "CoName";
            this.CoName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoName.SizeF = new System.Drawing.SizeF(700F, 30.99998F);
            this.CoName.StylePriority.UseFont = false;
            this.CoName.StylePriority.UseTextAlignment = false;
            this.CoName.Text = "CoName";
            this.CoName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // ComAdd
            // 
            this.ComAdd.Font = new System.Drawing.Font("宋体", 8F);
            this.ComAdd.LocationFloat = new ElteRia.Usl.Core.PointFloat(195F, 41.08334F);
            this.ComAdd.Name = "ComAdd";
            this.ComAdd.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ComAdd.SizeF = new System.Drawing.SizeF(700F, 20F);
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
            this.明细.Borders = ((ElteRia.Win.FastPrinting.BorderSide)(((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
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
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell21,
            this.xrTableCell23,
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
            this.tableCell2.Borders = ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.tableCell2.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable7});
            this.tableCell2.Name = "tableCell2";
            this.tableCell2.StylePriority.UseBorders = false;
            this.tableCell2.StylePriority.UseTextAlignment = false;
            this.tableCell2.Text = "tableCell2";
            this.tableCell2.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.tableCell2.Weight = 0.359546392344992D;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable7.LocationFloat = new ElteRia.Usl.Core.PointFloat(1.525879E-05F, 3.178914E-05F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow14});
            this.xrTable7.SizeF = new System.Drawing.SizeF(75F, 89.99999F);
            this.xrTable7.StylePriority.UseBorders = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell25});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.Weight = 3D;
            // 
            // tableCell4
            // 
            this.tableCell4.Borders = ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.tableCell4.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable4});
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.StylePriority.UseBorders = false;
            this.tableCell4.StylePriority.UseTextAlignment = false;
            this.tableCell4.Text = "tableCell4";
            this.tableCell4.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleLeft;
            this.tableCell4.Weight = 0.9587902172055336D;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable4.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable4.SizeF = new System.Drawing.SizeF(200F, 89.99999F);
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell17});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 2.7500013987230423D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 2.7500013987230423D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell14.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable2});
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 0.5752740898068796D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable2.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(120F, 90.00002F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell5});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell11});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1.00000033908423D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTableCell16.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable8});
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 0.2636672975643296D;
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable8.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow15,
            this.xrTableRow16});
            this.xrTable8.SizeF = new System.Drawing.SizeF(55.00012F, 89.99999F);
            this.xrTable8.StylePriority.UseBorders = false;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell18});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.Weight = 3D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell29});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.Text = "xrTableCell29";
            this.xrTableCell29.Weight = 3D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTableCell21.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable5});
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell21.Weight = 0.23969753907187935D;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable5.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 3.178914E-05F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable5.SizeF = new System.Drawing.SizeF(49.99988F, 89.99999F);
            this.xrTable5.StylePriority.UseBorders = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell22});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.Weight = 3D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell24});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 3D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTableCell23.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable6});
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "xrTableCell23";
            this.xrTableCell23.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.23969725452752394D;
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable6.LocationFloat = new ElteRia.Usl.Core.PointFloat(6.103516E-05F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow12});
            this.xrTable6.SizeF = new System.Drawing.SizeF(50.00006F, 89.99999F);
            this.xrTable6.StylePriority.UseBorders = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 3D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell27});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "xrTableCell27";
            this.xrTableCell27.Weight = 3D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTableCell28.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleRight;
            this.xrTableCell28.Weight = 0.3595466137548728D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell30.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable3});
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.Text = "xrTableCell30";
            this.xrTableCell30.Weight = 1.5532400360938192D;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ElteRia.Win.FastPrinting.BorderSide.Right | ElteRia.Win.FastPrinting.BorderSide.Bottom;
            this.xrTable3.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(324.0001F, 89.99999F);
            this.xrTable3.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.Weight = 3D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell15});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 3D;
            // 
            // 标题
            // 
            this.标题.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.标题.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.master});
            this.标题.HeightF = 38.00001F;
            this.标题.Name = "标题";
            this.标题.RepeatEveryPage = true;
            this.标题.StylePriority.UseBorders = false;
            // 
            // master
            // 
            this.master.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Bottom) 
            | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right)));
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
            this.t05,
            this.t06,
            this.t09,
            this.t10,
            this.t12,
            this.t13});
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.StylePriority.UseTextAlignment = false;
            this.tableRow2.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.tableRow2.Weight = 1.9000005722045898D;
            // 
            // t01
            // 
            this.t01.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t01.Name = "t01";
            this.t01.StylePriority.UseBorders = false;
            this.t01.Text = "图片";
            this.t01.Weight = 0.7400001140264169D;
            // 
            // t02
            // 
            this.t02.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t02.Multiline = true;
            this.t02.Name = "t02";
            this.t02.StylePriority.UseBorders = false;
            this.t02.Text = "样品编号\r\n厂商货号";
            this.t02.Weight = 0.4624999964066343D;
            // 
            // t03
            // 
            this.t03.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t03.Multiline = true;
            this.t03.Name = "t03";
            this.t03.StylePriority.UseBorders = false;
            this.t03.Text = "样品名称\r\n包装方式";
            this.t03.Weight = 1.2333333138406586D;
            // 
            // t05
            // 
            this.t05.Multiline = true;
            this.t05.Name = "t05";
            this.t05.Text = "产品规格(CM)\r\n外箱规格(CM)";
            this.t05.Weight = 0.7400000196151559D;
            // 
            // t06
            // 
            this.t06.Multiline = true;
            this.t06.Name = "t06";
            this.t06.Text = "内盒\r\n每箱数量";
            this.t06.Weight = 0.339166661180111D;
            // 
            // t09
            // 
            this.t09.Multiline = true;
            this.t09.Name = "t09";
            this.t09.Text = "毛重\r\n净重";
            this.t09.Weight = 0.3083333413748363D;
            // 
            // t10
            // 
            this.t10.Multiline = true;
            this.t10.Name = "t10";
            this.t10.Text = "体积\r\n材积";
            this.t10.Weight = 0.30833293568057935D;
            // 
            // t12
            // 
            this.t12.Name = "t12";
            this.t12.Text = "单价";
            this.t12.Weight = 0.46250037807447053D;
            // 
            // t13
            // 
            this.t13.Multiline = true;
            this.t13.Name = "t13";
            this.t13.Text = "备注说明\r\n客户要求";
            this.t13.Weight = 1.9979999064678027D;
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
            this.h01.StylePriority.UseTextAlignment = false;
            this.h01.Text = "客户:";
            this.h01.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h01.Weight = 0.2650452203325378D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.5123170569649602D;
            this.xrTableCell2.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户名称")});
            // 
            // h02
            // 
            this.h02.Name = "h02";
            this.h02.StylePriority.UseTextAlignment = false;
            this.h02.Text = "报价日期:";
            this.h02.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h02.Weight = 0.31181743109788596D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.4209545706414131D;
            this.xrTableCell4.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价日期", "{0:yyyy-MM-dd}")});
            // 
            // h03
            // 
            this.h03.Name = "h03";
            this.h03.StylePriority.UseTextAlignment = false;
            this.h03.Text = "报价单号:";
            this.h03.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h03.Weight = 0.28063592456380443D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.5425632314579922D;
            this.xrTableCell6.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价编号")});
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
            this.h04.StylePriority.UseTextAlignment = false;
            this.h04.Text = "地址:";
            this.h04.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h04.Weight = 0.2650452441223562D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.512317233342674D;
            this.xrTableCell8.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户地址")});
            // 
            // h05
            // 
            this.h05.Name = "h05";
            this.h05.StylePriority.UseTextAlignment = false;
            this.h05.Text = "联系电话:";
            this.h05.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h05.Weight = 0.3118172380355796D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.4209546556820838D;
            this.xrTableCell10.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.联系电话")});
            // 
            // h06
            // 
            this.h06.Name = "h06";
            this.h06.StylePriority.UseTextAlignment = false;
            this.h06.Text = "电子邮箱:";
            this.h06.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomRight;
            this.h06.Weight = 0.28063612010025185D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.5425629437756484D;
            this.xrTableCell12.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.电子邮箱")});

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
            ((System.ComponentModel.ISupportInitialize)(this.detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
