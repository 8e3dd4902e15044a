/*
 * Builds a printable quotation report from four database queries. InitializeComponent lays out the
 * bands: a letterhead in the top margin, two customer and quote rows in 表头, and a block in 明细 that
 * 表体 repeats. The block has an eleven-row info table beside a sample picture, followed by remark
 * rows. The id constructor must call InitializeComponent first, because it creates the controls.
 * It then fills one DataSet, relates quote rows to price rows as 明细表, and binds header and detail
 * cells to column paths in that DataSet. The relation must exist before 表体.DataMember names it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using PelreRen.Net.Data;
using ElteRia.Win.FastReports;
using ElteRia.Win.FastReports.UI;
using ElteRia.Win.FastPrinting;
using ElteRia.Dal;
using ElteRia.Usl.Core;


namespace Velvotec.Net.Office.RPT
{
    /// <summary>
    /// A quotation report with the company letterhead in the top margin, customer and quote header
    /// rows, and one detail block per quoted sample.
    /// </summary>
    public class PriceForm2 : FastReport
    {
        private IContainer components;
        /// <summary>
        /// Band holding xrTable1, the two customer and quote rows; the id constructor also adds an
        /// XRPageBreak to it.
        /// </summary>
        private DetailBand 表头;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel CoName;
        /// <summary>
        /// Repeats 明细 once for each row reached through its DataMember, which the id constructor
        /// sets to the quote's child price rows.
        /// </summary>
        private DetailReportBand 表体;
        private DetailBand 明细;
        private XRLabel ComAdd;
        private XRLabel ListName;
        private XRLabel CoInfo;
        private XRPictureBox CoLogo;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        /// <summary>
        /// Three rows: the info table beside the picture, the remark headings, then the remark
        /// values.
        /// </summary>
        private XRTable detail;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRPictureBox xrPictureBox1;
        /// <summary>
        /// Eleven label and value rows; xrTc01 to xrTc10 get bindings at runtime, while the last
        /// pair, xrTableCell33 and xrTc00, has no label text and no binding.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTc01;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTc02;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTc03;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTc04;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTc05;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTc06;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTc07;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTc08;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTc09;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTc10;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTc00;
        private XRTableCell xrTableCell35;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableRow xrTableRow15;
        /// <summary>
        /// xrTc11 is bound to 中文备注 at runtime; xrTc12 gets no binding.
        /// </summary>
        private XRTableCell xrTc11;
        private XRTableCell xrTc12;

        private int mDetailTableColumnCount = 10;
        string DBFileName, connectionString;
        private int GetValues;
        private DataView dv;
        /// <summary>
        /// Ten column names; only CreateEmptyDataView reads them.
        /// </summary>
        private readonly string[] sCustomers = new string[] { "CustomerID", "CompanyName", "ContactName",
      "ContactTitle", "Address", "City", "Region", "PostalCode", "Country", "Phone" };
        /// <summary>
        /// Disposes the components container only on an explicit Dispose call, not from a
        /// finalizer, and only if it exists; base.Dispose runs in every case.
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
        /// The designer binds the customer cells and the date and number cells with a null data
        /// source. The id constructor replaces the date and number bindings, and adds the bindings
        /// for the letterhead and detail cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.表头 = new ElteRia.Win.FastReports.UI.DetailBand();
            this.xrTable1 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow1 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell1 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell2 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell3 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell4 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell5 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell6 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow2 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell7 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell8 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell9 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell10 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell11 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell12 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.TopMargin = new ElteRia.Win.FastReports.UI.TopMarginBand();
            this.CoLogo = new ElteRia.Win.FastReports.UI.XRPictureBox();
            this.ListName = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoInfo = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoName = new ElteRia.Win.FastReports.UI.XRLabel();
            this.ComAdd = new ElteRia.Win.FastReports.UI.XRLabel();
            this.BottomMargin = new ElteRia.Win.FastReports.UI.BottomMarginBand();
            this.xrPageInfo1 = new ElteRia.Win.FastReports.UI.XRPageInfo();
            this.表体 = new ElteRia.Win.FastReports.UI.DetailReportBand();
            this.明细 = new ElteRia.Win.FastReports.UI.DetailBand();
            this.detail = new ElteRia.Win.FastReports.UI.XRTable();
            this.tableRow1 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell35 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTable2 = new ElteRia.Win.FastReports.UI.XRTable();
            this.xrTableRow3 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell13 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc01 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow4 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell15 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc02 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow5 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell17 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc03 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow6 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell19 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc04 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow7 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell21 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc05 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow8 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell23 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc06 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow9 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell25 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc07 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow10 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell27 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc08 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow11 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell29 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc09 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow12 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell31 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc10 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow13 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell33 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc00 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.tableCell1 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrPictureBox1 = new ElteRia.Win.FastReports.UI.XRPictureBox();
            this.xrTableRow14 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTableCell36 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell37 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableRow15 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.xrTc11 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTc12 = new ElteRia.Win.FastReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // 表头
            // 
            this.表头.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable1});
            this.表头.HeightF = 44F;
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
            this.xrTable1.SizeF = new System.Drawing.SizeF(750F, 44F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "客户:";
            this.xrTableCell1.Weight = 0.16203697190461228D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户名称")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.4379629311173037D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "报价日期:";
            this.xrTableCell3.Weight = 0.28703695706967736D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价日期", "{0:yyyy-MM-dd}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.5111111309475359D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "报价单号:";
            this.xrTableCell5.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomCenter;
            this.xrTableCell5.Weight = 0.31944445631239105D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell6.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价编号")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.6157409877070735D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1.1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "地址:";
            this.xrTableCell7.Weight = 0.16203697190461228D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户地址")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.4379630837051989D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "联系电话:";
            this.xrTableCell9.Weight = 0.28703666884809736D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.联系电话")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.5111110970391145D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "电子邮箱:";
            this.xrTableCell11.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomCenter;
            this.xrTableCell11.Weight = 0.319444456312391D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell12.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.电子邮箱")});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.6157411572491795D;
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
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseBorders = false;
            this.TopMargin.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.TopLeft;
            // 
            // CoLogo
            // 
            this.CoLogo.LocationFloat = new ElteRia.Usl.Core.PointFloat(36.45833F, 20.08335F);
            this.CoLogo.Name = "CoLogo";
            this.CoLogo.SizeF = new System.Drawing.SizeF(113.5417F, 70F);
            // 
            // ListName
            // 
            this.ListName.Font = new System.Drawing.Font("黑体", 18F);
            this.ListName.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 90.08334F);
            this.ListName.Name = "ListName";
            this.ListName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ListName.SizeF = new System.Drawing.SizeF(461.4583F, 34.91666F);
            this.ListName.StylePriority.UseFont = false;
            this.ListName.StylePriority.UseTextAlignment = false;
            this.ListName.Text = "ListName";
            this.ListName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // CoInfo
            // 
            this.CoInfo.Font = new System.Drawing.Font("宋体", 8F);
            this.CoInfo.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 70.08333F);
            this.CoInfo.Name = "CoInfo";
            this.CoInfo.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoInfo.SizeF = new System.Drawing.SizeF(461.4583F, 20.00001F);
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
            this.CoName.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 20.08335F);
            this.CoName.Name = "CoName";
            this.CoName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoName.SizeF = new System.Drawing.SizeF(461.4583F, 30F);
            this.CoName.StylePriority.UseFont = false;
            this.CoName.StylePriority.UseTextAlignment = false;
            this.CoName.Text = "CoName";
            this.CoName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // ComAdd
            // 
            this.ComAdd.Font = new System.Drawing.Font("宋体", 8F);
            this.ComAdd.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 50.08334F);
            this.ComAdd.Name = "ComAdd";
            this.ComAdd.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ComAdd.SizeF = new System.Drawing.SizeF(461.4583F, 19.99999F);
            this.ComAdd.StylePriority.UseFont = false;
            this.ComAdd.StylePriority.UseTextAlignment = false;
            this.ComAdd.Text = "ComAdd";
            this.ComAdd.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 75F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new ElteRia.Usl.Core.PointFloat(677.0833F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(72.91669F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // 表体
            // 
            this.表体.Bands.AddRange(new ElteRia.Win.FastReports.UI.Band[] {
            this.明细});
            this.表体.Level = 0;
            this.表体.Name = "表体";
            // 
            // 明细
            // 
            this.明细.Borders = ((ElteRia.Win.FastPrinting.BorderSide)(((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Right)
                        | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.明细.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.detail});
            this.明细.HeightF = 425F;
            this.明细.Name = "明细";
            this.明细.StylePriority.UseBorders = false;
            // 
            // detail
            // 
            this.detail.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.detail.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.detail.Name = "detail";
            this.detail.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.tableRow1,
            this.xrTableRow14,
            this.xrTableRow15});
            this.detail.SizeF = new System.Drawing.SizeF(750F, 400F);
            this.detail.StylePriority.UseBorders = false;
            this.detail.StylePriority.UseFont = false;
            this.detail.StylePriority.UseTextAlignment = false;
            this.detail.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleJustify;
            // 
            // tableRow1
            // 
            this.tableRow1.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.tableRow1.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell35,
            this.tableCell1});
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.StylePriority.UseBorders = false;
            this.tableRow1.Weight = 1;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell35.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrTable2});
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Text = "xrTableCell35";
            this.xrTableCell35.Weight = 1.7258222396959986D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top)
                        | ElteRia.Win.FastPrinting.BorderSide.Right)
                        | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTable2.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new ElteRia.Win.FastReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13});
            this.xrTable2.SizeF = new System.Drawing.SizeF(360F, 300F);
            this.xrTable2.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTc01});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "样品编号：";
            this.xrTableCell13.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.5850972601300806D;
            // 
            // xrTc01
            // 
            this.xrTc01.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc01.Name = "xrTc01";
            this.xrTc01.StylePriority.UseBorders = false;
            this.xrTc01.Text = "xrTc01";
            this.xrTc01.Weight = 2.512476226861558D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTc02});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "样品名称：";
            this.xrTableCell15.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.5850972601300806D;
            // 
            // xrTc02
            // 
            this.xrTc02.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc02.Name = "xrTc02";
            this.xrTc02.StylePriority.UseBorders = false;
            this.xrTc02.Text = "xrTc02";
            this.xrTc02.Weight = 2.512476226861558D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTc03});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "包装方式：";
            this.xrTableCell17.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.5850972601300806D;
            // 
            // xrTc03
            // 
            this.xrTc03.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc03.Name = "xrTc03";
            this.xrTc03.StylePriority.UseBorders = false;
            this.xrTc03.Text = "xrTc03";
            this.xrTc03.Weight = 2.512476226861558D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTc04});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "产品规格：";
            this.xrTableCell19.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.5850972601300806D;
            // 
            // xrTc04
            // 
            this.xrTc04.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc04.Name = "xrTc04";
            this.xrTc04.StylePriority.UseBorders = false;
            this.xrTc04.Text = "xrTc04";
            this.xrTc04.Weight = 2.512476226861558D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTc05});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "外箱规格：";
            this.xrTableCell21.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.5850972601300806D;
            // 
            // xrTc05
            // 
            this.xrTc05.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc05.Name = "xrTc05";
            this.xrTc05.StylePriority.UseBorders = false;
            this.xrTc05.Text = "xrTc05";
            this.xrTc05.Weight = 2.512476226861558D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTc06});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "每箱内盒：";
            this.xrTableCell23.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 0.5850972601300806D;
            // 
            // xrTc06
            // 
            this.xrTc06.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc06.Name = "xrTc06";
            this.xrTc06.StylePriority.UseBorders = false;
            this.xrTc06.Text = "xrTc06";
            this.xrTc06.Weight = 2.512476226861558D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTc07});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "每箱数量：";
            this.xrTableCell25.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell25.Weight = 0.5850972601300806D;
            // 
            // xrTc07
            // 
            this.xrTc07.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc07.Name = "xrTc07";
            this.xrTc07.StylePriority.UseBorders = false;
            this.xrTc07.Text = "xrTc07";
            this.xrTc07.Weight = 2.512476226861558D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTc08});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "毛重净重：";
            this.xrTableCell27.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 0.5850972601300806D;
            // 
            // xrTc08
            // 
            this.xrTc08.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc08.Name = "xrTc08";
            this.xrTc08.StylePriority.UseBorders = false;
            this.xrTc08.Text = "xrTc08";
            this.xrTc08.Weight = 2.512476226861558D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell29,
            this.xrTc09});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "体积材积：";
            this.xrTableCell29.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell29.Weight = 0.5850972601300806D;
            // 
            // xrTc09
            // 
            this.xrTc09.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc09.Name = "xrTc09";
            this.xrTc09.StylePriority.UseBorders = false;
            this.xrTc09.Text = "xrTc09";
            this.xrTc09.Weight = 2.512476226861558D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrTc10});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "产品价格：";
            this.xrTableCell31.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell31.Weight = 0.5850972601300806D;
            // 
            // xrTc10
            // 
            this.xrTc10.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc10.Name = "xrTc10";
            this.xrTc10.StylePriority.UseBorders = false;
            this.xrTc10.Text = "xrTc10";
            this.xrTc10.Weight = 2.512476226861558D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTc00});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell33.Weight = 0.5850972601300806D;
            // 
            // xrTc00
            // 
            this.xrTc00.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Top) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.xrTc00.Name = "xrTc00";
            this.xrTc00.StylePriority.UseBorders = false;
            this.xrTc00.Weight = 2.512476226861558D;
            // 
            // tableCell1
            // 
            this.tableCell1.Borders = ((ElteRia.Win.FastPrinting.BorderSide)(((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.tableCell1.Controls.AddRange(new ElteRia.Win.FastReports.UI.XRControl[] {
            this.xrPictureBox1});
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.StylePriority.UseBorders = false;
            this.tableCell1.Text = "[报价主表.明细表.样品图片]";
            this.tableCell1.Weight = 1.869640647635818D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrPictureBox1.BorderWidth = 0;
            this.xrPictureBox1.DataBindings.AddRange(new ElteRia.Win.FastReports.UI.XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("ImageUrl", null, "报价主表.明细表.样品图片")});
            this.xrPictureBox1.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(390F, 300F);
            this.xrPictureBox1.Sizing = ElteRia.Win.FastPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            this.xrPictureBox1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTableCell36,
            this.xrTableCell37});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.StylePriority.UseBorders = false;
            this.xrTableRow14.StylePriority.UseTextAlignment = false;
            this.xrTableRow14.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleJustify;
            this.xrTableRow14.Weight = 0.08333330790514845D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "备注说明";
            this.xrTableCell36.Weight = 1.7258222396959986D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "客户要求";
            this.xrTableCell37.Weight = 1.869640647635818D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new ElteRia.Win.FastReports.UI.XRTableCell[] {
            this.xrTc11,
            this.xrTc12});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.24999996730661941D;
            // 
            // xrTc11
            // 
            this.xrTc11.Name = "xrTc11";
            this.xrTc11.Weight = 1.7258222396959986D;
            // 
            // xrTc12
            // 
            this.xrTc12.Name = "xrTc12";
            this.xrTc12.Weight = 1.869640647635818D;
            // 
            // PriceForm2
            // 
            this.Bands.AddRange(new ElteRia.Win.FastReports.UI.Band[] {
            this.表头,
            this.TopMargin,
            this.BottomMargin,
            this.表体});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 125, 75);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        /// <summary>
        /// Layout only: no DataSource is set, so the designer bindings have no data to read.
        /// </summary>
        public PriceForm2()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// id is the AutoID of the quote in WI_TMS_PriceOrder. All four tables are filled over one
        /// open connection before any binding is set, because the bindings name these tables and
        /// columns.
        /// </summary>
        public PriceForm2(WaitDialogForm cls,int id)
        {
            GetValues = id;
            this.InitializeComponent();

            DataSet myDataSet = new DataSet();
            string strING = ConfigDatabase.getSngRecordString("select Rowid from WY_MIS_SystemInfo")[0];

            using (SqlConnection cnDownPic = new SqlConnection(ConfigDatabase.dbConn))
            {
                // Reads the quote's Client value before the shared connection opens, so the
                // customer query can filter on it.
                string clientId = ConfigDatabase.getSngRecordString(@"select Client from WI_TMS_PriceOrder where AutoID=" + id)[0];
                // May be null when the setting is missing; the @PicDir parameter below handles
                // that case.
                string picDir = PelreRen.Net.Data.ConfigDatabase.ReadXml("downPicDir");
                // In SQL Server, concatenation with + returns NULL if any part is NULL, so a
                // missing Tel, Fax or E_mail blanks the whole 中文信息 line.
                string sqlArray = "SELECT C_name as 中文名称, E_name as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：'+Tel+'\u3000传真：'+Fax+'\u3000电子邮箱：'+E_mail as 中文信息, 'TEL：'+Tel+'\u3000FAX：'+Fax+'\u3000E-mail：'+E_mail as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo";
                // The aliases 客户名称, 客户地址, 联系电话 and 电子邮箱 are the names the designer bindings in 表头
                // use, so renaming them breaks those cells.
                string sqlCustom = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=@ClientID";
                // id is an int, so the concatenated text holds only a number.
                string sqlQuote = @"SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + id;
                // Loads every price-list row with no filter; the 明细表 relation below keeps only
                // rows whose Belong equals this quote's AutoID. The picture path puts each sample
                // in a folder named by its number with the last four characters replaced by 0000.
                // For example, PicDir "D:/pics" and Number "A1230005" give
                // "D:/pics/A1230000/A1230005.jpg". A Number shorter than four characters keeps
                // none of its characters, so its folder is "0000".
                string sqlPrice = "SELECT Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, CAST(Ware_l AS varchar) +'×'+ CAST(Ware_w AS varchar) +'×'+ CAST(Ware_h AS varchar) as 产品规格, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, CAST(Pack_l AS varchar) +'×'+ CAST(Pack_w AS varchar) +'×'+ CAST(Pack_h AS varchar) as 外箱规格, \r\n                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, CAST(PackMz AS varchar) +'×'+ CAST(PackJz AS varchar) as 毛重净重, PackTj as 体积, PackCj as 材积, CAST(PackTj AS varchar) +'×'+ CAST(PackCj AS varchar) as 体积材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, \r\n                      @PicDir + '/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList";

                // SqlDataAdapter.Fill leaves an already open connection open, so all four fills
                // share this one connection.
                cnDownPic.Open();
                using (SqlDataAdapter daDownPicSystem = new SqlDataAdapter(sqlArray, cnDownPic))
                {
                    // The table name 公司表头 must match the report DataMember and the four letterhead
                    // bindings below.
                    daDownPicSystem.Fill(myDataSet, "公司表头");
                }
                using (SqlDataAdapter daDownPicSystem = new SqlDataAdapter(sqlCustom, cnDownPic))
                {
                    // A null client id is sent as DBNull, which matches no AutoID, so 客户资料 is
                    // empty and the customer cells print blank.
                    daDownPicSystem.SelectCommand.Parameters.AddWithValue("@ClientID", (object)clientId ?? DBNull.Value);
                    daDownPicSystem.Fill(myDataSet, "客户资料");
                }
                using (SqlDataAdapter daDownPicSystem = new SqlDataAdapter(sqlQuote, cnDownPic))
                {
                    // The 明细表 relation hangs off the AutoID column of this table.
                    daDownPicSystem.Fill(myDataSet, "报价主表");
                }
                using (SqlDataAdapter daDownPicSystem = new SqlDataAdapter(sqlPrice, cnDownPic))
                {
                    // A missing downPicDir setting becomes an empty string, so paths start at "/",
                    // as in "/A1230000/A1230005.jpg".
                    daDownPicSystem.SelectCommand.Parameters.AddWithValue("@PicDir", picDir ?? string.Empty);
                    // Holds every price-list row; the relation later decides which rows print.
                    daDownPicSystem.Fill(myDataSet, "报价从表");
                }
                // Closes the connection explicitly; leaving the using block would also dispose it.
                cnDownPic.Close();
            }

            this.DataSource = myDataSet;
            this.DataMember = "公司表头";
            // Full-width spaces spread out the three title characters.
            this.ListName.Text = "报\u3000价\u3000单";
            // The letterhead labels read the first 公司表头 row.
            this.CoName.DataBindings.Add("Text", myDataSet, "公司表头.中文名称");
            this.ComAdd.DataBindings.Add("Text", myDataSet, "公司表头.中文地址");
            this.CoInfo.DataBindings.Add("Text", myDataSet, "公司表头.中文信息");
            // Binds the logo's Image property to the 企业LOGO column (Logoimg).
            this.CoLogo.DataBindings.Add("Image", myDataSet, "公司表头.企业LOGO");

            //表头数据绑定
            this.Report.DataSource = myDataSet;
            // Sets the data member to the quote table, so the header rows follow 报价主表.
            this.Report.DataMember = "报价主表";
            // Clear removes the designer's null-source binding first, so the cell keeps a single
            // Text binding.
            this.xrTableCell4.DataBindings.Clear();
            // The format string prints the date as four-digit year, month and day joined by
            // hyphens, with no time.
            this.xrTableCell4.DataBindings.Add("Text", myDataSet, "报价主表.报价日期", "{0:yyyy-MM-dd}");
            this.xrTableCell6.DataBindings.Clear();
            this.xrTableCell6.DataBindings.Add("Text", myDataSet, "报价主表.报价编号");
            

            XRSummary sum = new XRSummary();
            sum.FormatString = "{0}";
            sum.Func = SummaryFunc.Sum;
            sum.Running = SummaryRunning.Report;

            // Puts a page break control into the header band.
            XRPageBreak pb = new XRPageBreak();
            this.表头.Controls.Add(pb);
            // Parent key (quote AutoID) and child key (price Belong) for the relation.
            DataColumn master = myDataSet.Tables["报价主表"].Columns["AutoID"];
            DataColumn detail = myDataSet.Tables["报价从表"].Columns["Belong"];
            // The relation name must stay "明细表", because 表体.DataMember and every detail binding
            // reach rows through "报价主表.明细表". Passing false creates no constraints, so price rows
            // whose Belong has no parent do not stop the load.
            DataRelation relation = new DataRelation("明细表", master, detail, false);

            // ADO.NET throws here if AutoID and Belong have different data types.
            myDataSet.Relations.Add(relation);

            // Uses the same DataSet as the report, so 表体 can resolve the 明细表 relation by its path.
            this.表体.DataSource = myDataSet;
            // This path lists only the child rows of the current 报价主表 row, one 明细 block per
            // sample.
            this.表体.DataMember = "报价主表.明细表";

            //明细数据绑定
            this.xrTc01.DataBindings.Add("Text", myDataSet, "报价主表.明细表.样品编号");
            // Each path goes through 明细表, so every repeated block shows the price row for its own
            // sample; the names are aliases from sqlPrice.
            this.xrTc02.DataBindings.Add("Text", myDataSet, "报价主表.明细表.中文名称");
            this.xrTc03.DataBindings.Add("Text", myDataSet, "报价主表.明细表.中文包装");
            // 产品规格, 外箱规格, 毛重净重 and 体积材积 are texts joined with × in SQL, and a NULL part blanks
            // them.
            this.xrTc04.DataBindings.Add("Text", myDataSet, "报价主表.明细表.产品规格");
            this.xrTc05.DataBindings.Add("Text", myDataSet, "报价主表.明细表.外箱规格");
            this.xrTc06.DataBindings.Add("Text", myDataSet, "报价主表.明细表.内盒");
            this.xrTc07.DataBindings.Add("Text", myDataSet, "报价主表.明细表.每箱数量");
            this.xrTc08.DataBindings.Add("Text", myDataSet, "报价主表.明细表.毛重净重");
            this.xrTc09.DataBindings.Add("Text", myDataSet, "报价主表.明细表.体积材积");
            // Shows 报价 (Price2); 厂价 (Price1) is loaded but not printed.
            this.xrTc10.DataBindings.Add("Text", myDataSet, "报价主表.明细表.报价");
            this.xrTc11.DataBindings.Add("Text", myDataSet, "报价主表.明细表.中文备注");

            // The wait dialog closes only after loading and binding finish. An exception above
            // skips this line.
            cls.Close();
        }

        /// <summary>
        /// Fills two tables over its own connection, relates them as Rl, and returns a view on the
        /// table named by tbl. Fill opens and closes the unopened connection by itself.
        /// </summary>
        private DataView CreateDataView(string tbl, string sql)
        {
            // Open the database
            using (SqlConnection cnDownPic = new SqlConnection(ConfigDatabase.dbConn))
            {
                // Only the first 100 orders are loaded, but all price-list rows are loaded. Rows
                // belonging to other orders stay without a parent, which the false flag permits.
                string sqlCustom = "SELECT top 100 AutoID,BillID as 单据编号,Client,Mark_zm,Mark_cm FROM WI_TMS_PriceOrder";
                // Uses raw column names, including Belong, which the Rl relation needs.
                string sqlQuote = "SELECT AutoID, IsDele, IsSell, IsCase, BillNo, FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, \r\n                      PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, BoxSum, SumBox, Price1, Price2, Price3, Price4, Price5, Price6, Profit, Belong, Box_No, Payday, Jhdate, \r\n                      Indate, Ckdate, Barcode, Explain, Remarks, Akdesire, Spdesire, Ckdesire, Ckresult, Opnotion, Feedback, ImageUrl, Custom_1, Custom_2, Endboxup, Notboxup, \r\n                      SendGoods, SendState, Goodstime FROM WI_TMS_PriceList";

                DataSet myDataSet = new DataSet();
                using (SqlDataAdapter daDownPicSystem = new SqlDataAdapter(sqlCustom, cnDownPic))
                {
                    daDownPicSystem.Fill(myDataSet, "WI_TMS_PriceOrder");
                }
                using (SqlDataAdapter cmd = new SqlDataAdapter(sqlQuote, cnDownPic))
                {
                    cmd.Fill(myDataSet, "WI_TMS_PriceList");
                }
                DataColumn master = myDataSet.Tables["WI_TMS_PriceOrder"].Columns["AutoID"];
                DataColumn detail = myDataSet.Tables["WI_TMS_PriceList"].Columns["Belong"];
                // Rl links each order's AutoID to the price rows whose Belong matches, with no
                // constraints.
                DataRelation relation = new DataRelation("Rl", master, detail, false);

                // The returned view reads rows held in memory, so it still works after the
                // connection is disposed.
                myDataSet.Relations.Add(relation);
                // Create a data view
                DataViewManager DVM = new DataViewManager(myDataSet);
                // tbl must be "WI_TMS_PriceOrder" or "WI_TMS_PriceList", the only tables filled
                // above.
                return DVM.CreateDataView(myDataSet.Tables[tbl]);
            }
        }

        /// <summary>
        /// Builds a view over a table with no rows. Its columns are named from sCustomers and,
        /// added without a type, hold strings.
        /// </summary>
        private DataView CreateEmptyDataView(string tbl)
        {
            // Create an empty table schema
            DataTable table = new DataTable(tbl);
            // Adds one column per name, in array order, so the table gets ten columns.
            foreach (string fieldName in sCustomers)
                table.Columns.Add(fieldName);
            // Create a data view
            return new DataView(table);
        }
    }
}
