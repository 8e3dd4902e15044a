/*
 * Builds a printable quotation for one price order. The constructor that takes an id picks SQL
 * Server or OLE DB from configuration. Either way it loads company, customer, order and price list
 * tables under the same names into one DataSet. It then binds the letterhead and header cells to
 * that DataSet and links each order to its price list rows through the "明细表" relation, which the
 * detail band repeats over. Only after everything is bound does it close the caller's wait dialog.
 * The parameterless constructor builds only the designed layout, and the private helpers each
 * build their own DataSet or view from scratch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ElteRia.Win.FastReports.UI;
using PelreRen.Net.Data;
namespace Velvotec.Net.Office.RPT {
    /// <summary>
    /// 报价单报表。
    /// </summary>
    public class PriceTable : FastReport {
        private IContainer components;
        /// <summary>
        /// Band at the top of the report body that holds the two-row customer and order table
        /// xrTable1. The data constructor also appends a page break to it.
        /// </summary>
        private DetailBand 表头;
        private int mDetailTableColumnCount = 10;
        /// <summary>
        /// Column names used by CreateEmptyDataView, in this order.
        /// </summary>
        readonly string[] sCustomers = new [] {
            "CustomerID",
            "CompanyName",
            "ContactName",
            "ContactTitle",
            "Address",
            "City",
            "Region",
            "PostalCode",
            "Country",
            "Phone"
        };
        /// <summary>
        /// TopMargin holds the letterhead controls and BottomMargin holds the hidden total label
        /// and the page number. Their heights of 115 and 75 equal the top and bottom values given
        /// to Margins at the end of InitializeComponent.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel CoName;
        /// <summary>
        /// Holds the per-line rows (明细) and the column heading band (标题), which repeats on every
        /// page. Its DataMember is set to the relation path at run time.
        /// </summary>
        private DetailReportBand 表体;
        private DetailBand 明细;
        private GroupHeaderBand 标题;
        private XRLabel ComAdd;
        private XRLabel ListName;
        private XRLabel CoInfo;
        private XRPictureBox CoLogo;
        /// <summary>
        /// Column heading table. Its cells t01 to t07 line up in order with the seven cells of the
        /// detail row, and they are given English text when lang is not 0.
        /// </summary>
        private XRTable master;
        private XRTableRow tableRow2;
        private XRTableCell t01;
        private XRTableCell t02;
        private XRTableCell t03;
        private XRTableCell t04;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Rows of label cells (h01 to h06) alternating with value cells bound to customer or order
        /// fields.
        /// </summary>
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
        /// Single-row table with seven cells. The first cell holds the picture box bound to the
        /// 样品图片 path built by the detail query.
        /// </summary>
        private XRTable detail;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRPictureBox xrPictureBox1;
        private XRTableCell tableCell2;
        private XRTableCell tableCell4;
        private XRTableCell tableCell3;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell t05;
        private XRTableCell t07;
        private XRTableCell xrTableCell18;
        private XRTableCell t06;
        /// <summary>
        /// Designed as invisible. The data constructor gives it a running page sum.
        /// </summary>
        private XRLabel xrLabel1;
        private DataView dv;
        private string DBFileName;
        private string connectionString;
        /// <summary>
        /// Order AutoID from the data constructor. Because it is an int, splicing it into SQL only
        /// ever adds digits.
        /// </summary>
        private int GetValues;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The base class is disposed whether or not components exists.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.表头 = new DetailBand();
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
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
            this.ComAdd = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoLogo = new ElteRia.Win.FastReports.UI.XRPictureBox();
            this.ListName = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoInfo = new ElteRia.Win.FastReports.UI.XRLabel();
            this.CoName = new ElteRia.Win.FastReports.UI.XRLabel();
            this.xrLabel1 = new ElteRia.Win.FastReports.UI.XRLabel();
            this.xrPageInfo1 = new ElteRia.Win.FastReports.UI.XRPageInfo();
			this.表体 = new DetailReportBand();
			this.明细 = new DetailBand();
            this.detail = new ElteRia.Win.FastReports.UI.XRTable();
            this.tableRow1 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.tableCell1 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrPictureBox1 = new ElteRia.Win.FastReports.UI.XRPictureBox();
            this.tableCell2 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.tableCell4 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.tableCell3 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell14 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell18 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.xrTableCell16 = new ElteRia.Win.FastReports.UI.XRTableCell();
			this.标题 = new GroupHeaderBand();
            this.master = new ElteRia.Win.FastReports.UI.XRTable();
            this.tableRow2 = new ElteRia.Win.FastReports.UI.XRTableRow();
            this.t01 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t02 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t03 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t04 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t05 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t06 = new ElteRia.Win.FastReports.UI.XRTableCell();
            this.t07 = new ElteRia.Win.FastReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // 表头
            // 
            this.表头.Controls.AddRange(new XRControl[] {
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
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(750F, 50F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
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
            this.h01.Weight = 0.16203697190461228D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户名称")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.4379629311173037D;
            // 
            // h02
            // 
            this.h02.Name = "h02";
            this.h02.Text = "报价日期:";
            this.h02.Weight = 0.28703695706967736D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价日期", "{0:yyyy-MM-dd}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.5111111309475359D;
            // 
            // h03
            // 
            this.h03.Name = "h03";
            this.h03.Text = "报价单号:";
            this.h03.Weight = 0.2685184497126798D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.报价编号")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 0.6666669943067848D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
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
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.客户地址")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.4379630837051989D;
            // 
            // h05
            // 
            this.h05.Name = "h05";
            this.h05.Text = "联系电话:";
            this.h05.Weight = 0.28703666884809736D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.联系电话")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.Weight = 0.5111110970391145D;
            // 
            // h06
            // 
            this.h06.Name = "h06";
            this.h06.Text = "电子邮箱:";
            this.h06.Weight = 0.2685191448353138D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.xrTableCell12.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "客户资料.电子邮箱")});
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.Weight = 0.6666664687262568D;
            // 
            // TopMargin
            // 
            this.TopMargin.Borders = ElteRia.Win.FastPrinting.BorderSide.None;
            this.TopMargin.Controls.AddRange(new XRControl[] {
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
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 75F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.TopLeft;
            // 
            // ComAdd
            // 
            this.ComAdd.Font = new System.Drawing.Font("宋体", 8F);
            this.ComAdd.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 41.08334F);
            this.ComAdd.Name = "ComAdd";
            this.ComAdd.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ComAdd.SizeF = new System.Drawing.SizeF(450F, 20F);
            this.ComAdd.StylePriority.UseFont = false;
            this.ComAdd.StylePriority.UseTextAlignment = false;
            this.ComAdd.Text = "ComAdd";
            this.ComAdd.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // CoLogo
            // 
            this.CoLogo.LocationFloat = new ElteRia.Usl.Core.PointFloat(36.45832F, 11.08335F);
            this.CoLogo.Name = "CoLogo";
            this.CoLogo.SizeF = new System.Drawing.SizeF(113.5417F, 70F);
            // 
            // ListName
            // 
            this.ListName.Font = new System.Drawing.Font("黑体", 18F);
            this.ListName.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 81.08334F);
            this.ListName.Name = "ListName";
            this.ListName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ListName.SizeF = new System.Drawing.SizeF(450F, 33.91666F);
            this.ListName.StylePriority.UseFont = false;
            this.ListName.StylePriority.UseTextAlignment = false;
            this.ListName.Text = "ListName";
            this.ListName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // CoInfo
            // 
            this.CoInfo.Font = new System.Drawing.Font("宋体", 8F);
            this.CoInfo.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 61.08334F);
            this.CoInfo.Name = "CoInfo";
            this.CoInfo.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoInfo.SizeF = new System.Drawing.SizeF(450F, 20F);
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
            this.CoName.LocationFloat = new ElteRia.Usl.Core.PointFloat(150F, 10.08335F);
            this.CoName.Name = "CoName";
            this.CoName.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CoName.SizeF = new System.Drawing.SizeF(450F, 30F);
            this.CoName.StylePriority.UseFont = false;
            this.CoName.StylePriority.UseTextAlignment = false;
            this.CoName.Text = "CoName";
            this.CoName.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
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
            this.xrPageInfo1.LocationFloat = new ElteRia.Usl.Core.PointFloat(652.4999F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new ElteRia.Win.FastPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(97.50006F, 22.99999F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = ElteRia.Win.FastPrinting.TextAlignment.MiddleCenter;
            // 
            // 表体
            // 
            this.表体.Bands.AddRange(new Band[] {
            this.明细,
            this.标题});
            this.表体.Level = 0;
            this.表体.Name = "表体";
            // 
            // 明细
            // 
            this.明细.Borders = ((ElteRia.Win.FastPrinting.BorderSide)(((ElteRia.Win.FastPrinting.BorderSide.Left | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.明细.Controls.AddRange(new XRControl[] {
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
            this.detail.Rows.AddRange(new XRTableRow[] {
            this.tableRow1});
            this.detail.SizeF = new System.Drawing.SizeF(750F, 90F);
            this.detail.StylePriority.UseFont = false;
            // 
            // tableRow1
            // 
            this.tableRow1.Cells.AddRange(new XRTableCell[] {
            this.tableCell1,
            this.tableCell2,
            this.tableCell4,
            this.tableCell3,
            this.xrTableCell14,
            this.xrTableCell18,
            this.xrTableCell16});
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.Weight = 1D;
            // 
            // tableCell1
            // 
            this.tableCell1.Controls.AddRange(new XRControl[] {
            this.xrPictureBox1});
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.Text = "[报价主表.明细表.样品图片]";
            this.tableCell1.Weight = 0.5752741304546067D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("ImageUrl", null, "报价主表.明细表.样品图片")});
            this.xrPictureBox1.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(120F, 89.99999F);
            this.xrPictureBox1.Sizing = ElteRia.Win.FastPrinting.ImageSizeMode.StretchImage;
            // 
            // tableCell2
            // 
            this.tableCell2.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.明细表.样品编号")});
            this.tableCell2.Name = "tableCell2";
            this.tableCell2.Text = "tableCell2";
            this.tableCell2.Weight = 0.28763707315856735D;
            // 
            // tableCell4
            // 
            this.tableCell4.DataBindings.AddRange(new XRBinding[] {
            new ElteRia.Win.FastReports.UI.XRBinding("Text", null, "报价主表.明细表.中文名称")});
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.Text = "tableCell4";
            this.tableCell4.Weight = 0.8629111798193823D;
            // 
            // tableCell3
            // 
            this.tableCell3.Name = "tableCell3";
            this.tableCell3.Text = "tableCell3";
            this.tableCell3.Weight = 0.4404442241564009D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.Weight = 0.4808932002097761D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.Weight = 0.4808932002097761D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 0.46741020819198437D;
            // 
            // 标题
            // 
            this.标题.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.标题.Controls.AddRange(new XRControl[] {
            this.master});
            this.标题.HeightF = 20F;
            this.标题.Name = "标题";
            this.标题.RepeatEveryPage = true;
            this.标题.StylePriority.UseBorders = false;
            // 
            // master
            // 
            this.master.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.master.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.master.LocationFloat = new ElteRia.Usl.Core.PointFloat(0F, 0F);
            this.master.Name = "master";
            this.master.Rows.AddRange(new XRTableRow[] {
            this.tableRow2});
            this.master.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.master.StylePriority.UseBorders = false;
            this.master.StylePriority.UseFont = false;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new XRTableCell[] {
            this.t01,
            this.t02,
            this.t03,
            this.t04,
            this.t05,
            this.t06,
            this.t07});
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.Weight = 1D;
            // 
            // t01
            // 
            this.t01.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t01.Name = "t01";
            this.t01.StylePriority.UseBorders = false;
            this.t01.Text = "图片";
            this.t01.Weight = 0.7400001140264169D;
            // 
            // t02
            // 
            this.t02.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t02.Name = "t02";
            this.t02.StylePriority.UseBorders = false;
            this.t02.Text = "样品编号";
            this.t02.Weight = 0.36999987878680196D;
            // 
            // t03
            // 
            this.t03.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t03.Name = "t03";
            this.t03.StylePriority.UseBorders = false;
            this.t03.Text = "样品名称";
            this.t03.Weight = 1.1099998628874927D;
            // 
            // t04
            // 
            this.t04.Borders = ((ElteRia.Win.FastPrinting.BorderSide)((((ElteRia.Win.FastPrinting.BorderSide.Top | ElteRia.Win.FastPrinting.BorderSide.Left) 
            | ElteRia.Win.FastPrinting.BorderSide.Right) 
            | ElteRia.Win.FastPrinting.BorderSide.Bottom)));
            this.t04.Name = "t04";
            this.t04.StylePriority.UseBorders = false;
            this.t04.Text = "样品包装";
            this.t04.Weight = 0.5665624780537782D;
            // 
            // t05
            // 
            this.t05.Name = "t05";
            this.t05.Text = "每箱数量";
            this.t05.Weight = 0.61859381508534406D;
            // 
            // t06
            // 
            this.t06.Name = "t06";
            this.t06.Text = "体积";
            this.t06.Weight = 0.61859381508534406D;
            // 
            // t07
            // 
            this.t07.Name = "t07";
            this.t07.Text = "单价";
            this.t07.Weight = 0.60125003607482211D;
            // 
            // PriceTable
            // 
            this.Bands.AddRange(new Band[] {
            this.表头,
            this.TopMargin,
            this.BottomMargin,
            this.表体});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 115, 75);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion 
        /// <summary>
        /// Builds the designed layout only. No DataSet is loaded or attached, so nothing is bound
        /// to data here.
        /// </summary>
        public PriceTable() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Builds the quotation for the WI_TMS_PriceOrder row whose AutoID is id. lang 0 gives
        /// Chinese headings and columns, and any other value gives English. The wait dialog cls is
        /// closed only after all four tables are loaded and bound.
        /// </summary>
        public PriceTable(ElteRia.Usl.Core.WaitDialogForm cls, int id, int lang) {
            // Stored before InitializeComponent, and read by the query strings below.
            GetValues = id;
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            //连接Mssql数据库
            DataSet ds = new DataSet();
            string LogoPath = ConfigDatabase.getSngRecordString("select Rowid from WY_MIS_SystemInfo")[0];
            // ContactInfo[0] is the current user's telephone and ContactInfo[1] the email. Both
            // are spliced into the letterhead text, so their quotes are doubled through SqlText.
            string[] ContactInfo = ConfigDatabase.getSngRecordString("select top 1 Telephone, Email_add from AdminMaster where (Number='" + SqlText(Convert.ToString(LoginInfo.CurrentUser.LoginID)) + "')");
            // Any value other than "sql" falls to the OLE DB branch. Both branches fill the same
            // four table names, so the binding code after the branch serves either source.
            if (ConfigDatabase.ReadXml("Connection") == "sql") {
                // The using block disposes the connection once all four fills are done. Each
                // SqlDataAdapter.Fill opens a closed connection and closes it again.
                using (System.Data.SqlClient.SqlConnection objConn = new System.Data.SqlClient.SqlConnection(ConfigDatabase.dbConn)) {
                    // {0} is appended to the company Tel after a hyphen. For example, Tel
                    // "0755-1234" with user telephone "808" prints "电话：0755-1234-808". With SQL
                    // Server's default NULL concatenation, a NULL Tel or Fax makes the whole info
                    // column NULL.
                    string CompanySql = string.Format("SELECT C_name as 中文名称, E_name as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：'+Tel+'-{0}　传真：'+Fax+'　电子邮箱：{1}' as 中文信息, 'TEL：'+Tel+'-{0}　FAX：'+Fax+'　E-mail：{1}' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo", SqlText(ContactInfo[0]), SqlText(ContactInfo[1]));   //创建SQL公司表头
                    // The inner query's first value is taken with [0], so the price order with
                    // this AutoID must exist before the customer can be looked up.
                    string CustomerSql = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + GetValues + "")[0];   //创建SQL用户资料
                    // AutoID is kept in the result because the 明细表 relation below uses it as the
                    // parent column.
                    string MainSql = "SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + GetValues + "";    //创建SQL报价主表
                    // Every WI_TMS_PriceList row is loaded here. The 明细表 relation below picks out
                    // the lines whose Belong matches this order.
                    string DetailSql = @"SELECT Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, 
                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, PackTj as 体积, PackCj as 材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, 
                      '" + SqlText(ConfigDatabase.ReadXml("downPicDir")) + "/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList"; //创建SQL报价从表

                    // The table names filled here must match the binding paths used later: 公司表头,
                    // 客户资料, 报价主表 and 报价从表.
                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(CompanySql, objConn)) {
                        adapter.Fill(ds, "公司表头");   //连接创建公司表头(表)
                    }
                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(CustomerSql, objConn)) {//连接一个SqlDataAdapter对象去处理客户资料。
                        adapter.Fill(ds, "客户资料");//创建客户资料(表)
                    }
                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(MainSql, objConn)) {//连接一个SqlDataAdapter对象去处理报价主表。
                        adapter.Fill(ds, "报价主表");//创建报价主表(表)
                    }
                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(DetailSql, objConn)) {//连接一个SqlDataAdapter对象去处理报价明细。
                        adapter.Fill(ds, "报价从表");//创建报价明细(表)
                    }
                }
            } else {  //创建OleDB源
                //连接Mdb数据库 
                using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(ConfigDatabase.dbConn)) {
                    // In this branch the company name and phone are fixed literals, and only the
                    // user's email comes from ContactInfo.
                    string CompanySql = @"SELECT '示例企业管理信息系统' as 中文名称, 'EXAMPLE ENTERPRISE MANAGEMENT INFORMATION SYSTEM' as 英文名称, C_adds as 中文地址, E_adds as 英文地址, '电话：555 0100 0100　传真：0000-5550 0101　电子邮箱：" + SqlText(ContactInfo[1]) + @"' as 中文信息, 'TEL：555 0100 0100　FAX：0000-5550 0101　E-mail：" + SqlText(ContactInfo[1]) + @"' as 英文信息, Logoimg as 企业LOGO FROM WY_MIS_SystemInfo";   //创建SQL公司表头
                    // Same customer lookup as the SQL Server branch, resolved through the same
                    // configured query helper before this connection is used.
                    string CustomerSql = "SELECT AutoID,ClientID,ClientName as 客户名称,Address as 客户地址, ClientTels as 联系电话, Corporation as 联系人, MobilePhone as 联系手机, ClientMail as 电子邮箱, ClientSite as 企业网站 FROM WT_CRM_Client where AutoID=" + ConfigDatabase.getSngRecordString("select Client from WI_TMS_PriceOrder where AutoID=" + GetValues + "")[0];   //创建SQL用户资料
                    // Same single-order query as the SQL Server branch.
                    string MainSql = "SELECT AutoID,Client,BillID as 报价编号,CreatDate as 报价日期 FROM WI_TMS_PriceOrder where AutoID=" + GetValues + "";    //创建SQL报价主表
                    // CLng gives Belong the same type as AutoID. DataRelation rejects parent and
                    // child columns of different types.
                    string DetailSql = @"SELECT CLng(Belong) as Belong, FillID, Number as 样品编号, WareID as 货号, CnUnit as 中文单位, EnUnit as 英文单位, CnPack as 中文包装, EnPack as 英文包装, CnName as 中文名称, EnName as 英文名称, Ware_l as 产品长, Ware_w as 产品宽, Ware_h as 产品高, Pack_l as 外箱长, Pack_w as 外箱宽, Pack_h as 外箱高, 
                      PackLh as 内盒, PackDs as 打数, PackSl as 每箱数量, PackMz as 毛重, PackJz as 净重, PackTj as 体积, PackCj as 材积, Price1 as 厂价, Price2 as 报价, Barcode as 条形码, Explain as 中文备注, Remarks as 英文备注, 
                      '" + SqlText(ConfigDatabase.ReadXml("downPicDir")) + "/' + LEFT(Number,CASE WHEN LEN(Number)>4 THEN LEN(Number)-4 ELSE 0 END) + '0000/' + Number + '.jpg' as 样品图片 FROM WI_TMS_PriceList"; //创建SQL报价从表


                    // Each OleDbDataAdapter is disposed right after its Fill. The DataSet keeps
                    // the rows it filled.
                    using (System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(CompanySql, cn)) {
                        adapter.Fill(ds, "公司表头");//连接创建公司表头(表)
                    }
                    using (System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(CustomerSql, cn)) {
                        adapter.Fill(ds, "客户资料");//创建客户资料(表)
                    }
                    using (System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(MainSql, cn)) {
                        adapter.Fill(ds, "报价主表");//创建报价主表(表)
                    }
                    using (System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(DetailSql, cn)) {
                        adapter.Fill(ds, "报价从表");//创建报价明细(表)
                    }
                }
            }
            // Makes the company table the report's source, so the letterhead bindings below
            // resolve against its first row.
            this.DataSource = ds;
            this.DataMember = "公司表头";
            // Chinese title by default. The English branch below overwrites it.
            ListName.Text = "报　价　单";
            // The logo is bound to the image column itself, not to a file path.
            this.CoLogo.DataBindings.Add("Image", ds, "公司表头.企业LOGO");
            // Whichever branch runs, CoName, ComAdd and CoInfo each receive exactly one Text
            // binding, to either the Chinese or the English column.
            if (lang == 0) {
                this.CoName.DataBindings.Add("Text", ds, "公司表头.中文名称");
                this.ComAdd.DataBindings.Add("Text", ds, "公司表头.中文地址");
                this.CoInfo.DataBindings.Add("Text", ds, "公司表头.中文信息");
            } else {
                // Only the static heading texts change here. The header value cells keep the same
                // bindings in both languages.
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
                this.t05.Text = "PCS  CTN";
                this.t06.Text = "CBM";
                this.t07.Text = "PRICE";
                this.CoName.DataBindings.Add("Text", ds, "公司表头.英文名称");
                this.ComAdd.DataBindings.Add("Text", ds, "公司表头.英文地址");
                this.CoInfo.DataBindings.Add("Text", ds, "公司表头.英文信息");
            }
            /*设置主表数据源*/
            this.Report.DataSource = ds;
            // From here the order table is the report's data member, so the header date and number
            // show the row loaded for GetValues.
            this.Report.DataMember = "报价主表";
            // Replaces the designer binding, which has no data source, with one tied to ds. The
            // same is done for xrTableCell6 below.
            this.xrTableCell4.DataBindings.Clear();
            this.xrTableCell4.DataBindings.Add("Text", ds, "报价主表.报价日期", "{0:yyyy-MM-dd}");
            this.xrTableCell6.DataBindings.Clear();
            this.xrTableCell6.DataBindings.Add("Text", ds, "报价主表.报价编号");

            // This is a page-running sum of 报价. It is held in xrLabel1, which the designer sets to
            // invisible.
            XRSummary RunningTotal = new XRSummary();
            // "{0}" prints the sum with its default formatting and no number pattern.
            RunningTotal.FormatString = "{0}";
            RunningTotal.Func = ElteRia.Win.FastReports.UI.SummaryFunc.Sum;
            // Running per page, so the sum restarts on each page.
            RunningTotal.Running = ElteRia.Win.FastReports.UI.SummaryRunning.Page;
            xrLabel1.Summary = RunningTotal;
            // The path goes through the 明细表 relation added below. The relation name and every
            // "报价主表.明细表" path must stay identical.
            xrLabel1.DataBindings.Add("Text", this.DataSource, "报价主表.明细表.报价");

            // Built at run time, not in the designer, and appended after xrTable1 in 表头.
            XRPageBreak breakForOnePage = new XRPageBreak();
            this.表头.Controls.Add(breakForOnePage);
            // createConstraints is false, so price list rows whose Belong matches no loaded order
            // are kept without raising a foreign-key error.
            ds.Relations.Add(new System.Data.DataRelation("明细表",
                ds.Tables["报价主表"].Columns["AutoID"], ds.Tables["报价从表"].Columns["Belong"], false));
            // The relation is added just before this, so the "报价主表.明细表" path named next already
            // resolves within ds.
            this.表体.DataSource = ds;
            // The detail band repeats once per child row of the current order reached through the
            // relation.
            this.表体.DataMember = "报价主表.明细表";
            // The packing and name columns follow lang. All other detail columns are the same in
            // both languages.
            this.tableCell4.DataBindings.Clear();
            // lang 0 selects the Chinese packing and name columns. Any other value selects the
            // English ones.
            if (lang == 0) {
                this.tableCell3.DataBindings.Add("Text", ds, "报价主表.明细表.中文包装");
                this.tableCell4.DataBindings.Add("Text", ds, "报价主表.明细表.中文名称");
            } else {
                this.tableCell3.DataBindings.Add("Text", ds, "报价主表.明细表.英文包装");
                this.tableCell4.DataBindings.Add("Text", ds, "报价主表.明细表.英文名称");
            }
            // Quantity per carton, volume and quote price are bound the same way in both
            // languages. 报价 is the Price2 alias, the same column the hidden running total sums.
            this.xrTableCell14.DataBindings.Add("Text", ds, "报价主表.明细表.每箱数量");
            this.xrTableCell18.DataBindings.Add("Text", ds, "报价主表.明细表.体积");
            this.xrTableCell16.DataBindings.Add("Text", ds, "报价主表.明细表.报价");
            // Reached only if every query and binding above succeeded. An exception earlier leaves
            // the dialog open for the caller.
            cls.Close();
        }
        //转义SQL文本中的单引号
        private static string SqlText(string value) {
            // null passes through unchanged. Each single quote is doubled, so O'Neil becomes
            // O''Neil for use inside a quoted SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }
        //插入空行
        private void SetNewRow(DataSet ds) {
            // Pads to a multiple of nine rows. For example, 20 rows gives 9 - 20 % 9 = 7 blank
            // rows.
            int RowsCount = 9 - ds.Tables["报价主表.明细表"].Rows.Count % 9;    //计算要补充的空行数=每页总行数-当前表的行数%每页总行数
            // A result of 9 means the count is already a multiple of nine, so nothing is added.
            if (RowsCount > 0 && RowsCount != 9) {
                // Runs RowsCount times. For example, 7 blank rows follow 20 real ones.
                for (int i = 0; i < RowsCount; i++) {
                    // NewRow creates a detached row with the schema of the first table in ds. The
                    // row only joins that table at Rows.Add.
                    DataRow dr = ds.Tables[0].NewRow();
                    // Every field is set to DBNull so the padding rows print empty.
                    for (int j = 0; j < dr.ItemArray.Length; j++) {
                        dr[j] = System.DBNull.Value;
                    }
                    // Appended after the existing rows, so the padding prints after the real
                    // lines.
                    ds.Tables[0].Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// 生成带数据的Dataset
        /// </summary>
        /// <param name="tbl">表名</param>
        /// <param name="sql">sql语句</param>
        private DataSet CreateDataView(string tbl, string sql) {
            // Loads up to 100 orders and all price list rows, then links them through "Rl" without
            // constraints. The tbl and sql arguments are not read.
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(connectionString)) {
                // With no ORDER BY, which hundred orders come back is left to the server.
                string sqlOrder = "SELECT top 100 AutoID,BillID as 单据编号,Client,Mark_zm,Mark_cm FROM WI_TMS_PriceOrder";
                // Selects AutoID and Belong along with the other columns. Belong is needed as the
                // child column of the relation built below.
                string sqlList = @"SELECT AutoID, IsDele, IsSell, IsCase, BillNo, FillID, Number, WareID, CnUnit, EnUnit, CnPack, EnPack, CnName, EnName, Ware_l, Ware_w, Ware_h, Pack_l, Pack_w, Pack_h, 
                      PackLh, PackDs, PackSl, PackMz, PackJz, PackTj, PackCj, BoxSum, SumBox, Price1, Price2, Price3, Price4, Price5, Price6, Profit, Belong, Box_No, Payday, Jhdate, 
                      Indate, Ckdate, Barcode, Explain, Remarks, Akdesire, Spdesire, Ckdesire, Ckresult, Opnotion, Feedback, ImageUrl, Custom_1, Custom_2, Endboxup, Notboxup, 
                      SendGoods, SendState, Goodstime FROM WI_TMS_PriceList";
                DataSet ds = new DataSet();
                // Orders are filled first, then the price list. Both tables must exist before the
                // columns of the relation are looked up by name.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlOrder, cn)) {
                    adapter.Fill(ds, "WI_TMS_PriceOrder");
                }
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlList, cn)) {
                    adapter.Fill(ds, "WI_TMS_PriceList");
                }
                // Indexing by name returns null if a table or column name does not match what the
                // adapters filled.
                System.Data.DataColumn master = ds.Tables["WI_TMS_PriceOrder"].Columns["AutoID"];
                System.Data.DataColumn detail = ds.Tables["WI_TMS_PriceList"].Columns["Belong"];
                // Parent is the order AutoID and child is the price list Belong. Passing false
                // adds no unique or foreign-key constraint, so unmatched Belong values stay in the
                // table.
                System.Data.DataRelation relation = new System.Data.DataRelation("Rl", master, detail, false);
                ds.Relations.Add(relation);
                // Returned from inside the using block. The connection is disposed after this, but
                // the DataSet is disconnected and keeps its rows.
                return ds;
            }
        }
        /// <summary>
        /// Returns a view over an empty table whose columns are named from sCustomers. Columns.Add
        /// with only a name makes each column a string.
        /// </summary>
        private DataView CreateEmptyDataView(string tbl) {
            // Create table
            DataTable table = new DataTable(tbl);

            // Columns are added in the same order as in sCustomers. A repeated name would make
            // Columns.Add throw, and all ten names are distinct.
            foreach (string colName in sCustomers) {
                table.Columns.Add(colName);
            }
            // The view has no sort or filter and wraps a table with no rows, so callers get the
            // column schema only.
            DataView dv = new DataView(table);
            return dv;
        }
    }
}
