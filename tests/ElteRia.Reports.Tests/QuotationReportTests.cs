/*
 * Builds each quotation template through PrintPrice for quotation 1 and checks the printed text
 * bricks against rows read straight from the database. The constructor sets the login user, then
 * loads the quotation header, the company names, the client and the quoted items. xUnit creates a
 * new instance for each test, so these queries run before every test. Build creates the document
 * and returns its pages, Texts gathers the text of each TextBrick, and AssertHeader checks what
 * the templates share. The tests pass language 0 for Chinese columns and 1 for English ones;
 * template 2 prints Chinese either way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports.Native;
using ElteRia.Win.FastReports.UI;
using PelreRen.Net.Data;
using Velvotec.Net;
using Velvotec.Net.Office.TMS;
using Xunit;

namespace ElteRia.Reports.Tests {
	// The five quotation templates as PrintPrice builds them for the seed quotation.
	// Needs the SQL Server replacement with the seed rows (bash stubs/SqlServer/start.sh); run under xvfb-run -a.
	public class QuotationReportTests {
		/// <summary>
		/// The quotation's AutoID; the same value selects its price lines through their Belong
		/// column.
		/// </summary>
		const int Quote = 1;
		readonly DataRow order, company, client;
		readonly DataRowCollection items;

		public QuotationReportTests() {
			LoginInfo.CurrentUser.LoginID = "admin";
			order = ConfigDatabase.fillDataSet("select BillID, CreatDate, Client from WI_TMS_PriceOrder where AutoID=" + Quote).Tables[0].Rows[0];
			company = ConfigDatabase.fillDataSet("select C_name, E_name from WY_MIS_SystemInfo").Tables[0].Rows[0];
			client = ConfigDatabase.fillDataSet("select ClientName from WT_CRM_Client where AutoID=" + order["Client"]).Tables[0].Rows[0];
			items = ConfigDatabase.fillDataSet("select Number, CnName, EnName, Explain, Remarks from WI_TMS_PriceList where Belong=" + Quote).Tables[0].Rows;
			// With no items, every per-item loop below would pass without checking anything, so an
			// empty seed fails here first.
			Assert.NotEmpty(items);
		}

		static List<Page> Build(int template, int lang) {
			FastReport report = PrintPrice.CreateReport(template, Quote, lang);
			report.CreateDocument();
			return FastReportAccessor.GetReportDocument(report).Pages;
		}
		static List<string> Texts(Page page) {
			List<string> texts = new List<string>();
			foreach(VisualBrick brick in page.Bricks) {
				TextBrick text = brick as TextBrick;
				if(text != null) texts.Add(text.Text);
			}
			return texts;
		}
		static List<string> Texts(List<Page> pages) {
			List<string> texts = new List<string>();
			foreach(Page page in pages) texts.AddRange(Texts(page));
			return texts;
		}
		// Letterhead on every page, then the header table: customer, date without time, quote number.
		void AssertHeader(List<Page> pages, string companyName) {
			for(int i = 0; i < pages.Count; i++) {
				Assert.Contains(companyName, Texts(pages[i]));
				// Both the letterhead name and the page number, counted from 1, must be on every
				// page, not only the first.
				Assert.Contains((i + 1).ToString(), Texts(pages[i]));
			}
			List<string> first = Texts(pages[0]);
			Assert.Contains(client["ClientName"].ToString(), first);
			// Assert.Contains compares whole strings, so a header that printed the date with a
			// time part would not match this yyyy-MM-dd text.
			Assert.Contains(((DateTime)order["CreatDate"]).ToString("yyyy-MM-dd"), first);
			Assert.Contains(order["BillID"].ToString(), first);
		}

		[Fact]
		public void PriceTableListsTheQuotedItemsInChinese() {
			List<Page> pages = Build(0, 0);
			AssertHeader(pages, company["C_name"].ToString());
			List<string> texts = Texts(pages);
			foreach(DataRow item in items) {
				Assert.Contains(item["Number"].ToString(), texts);
				Assert.Contains(item["CnName"].ToString(), texts);
			}
		}

		[Fact]
		public void PriceForm1InEnglishPrintsTheEnglishNamesAndRemarks() {
			List<Page> pages = Build(1, 1);
			AssertHeader(pages, company["E_name"].ToString());
			List<string> texts = Texts(pages);
			foreach(DataRow item in items) {
				Assert.Contains(item["EnName"].ToString(), texts);
				Assert.Contains(item["Remarks"].ToString(), texts);
				// The English template prints Remarks and must leave out the Explain column, which
				// the Chinese template 4 prints.
				Assert.DoesNotContain(item["Explain"].ToString(), texts);
			}
		}

		[Fact]
		public void PriceForm2PrintsOneBlockPerItemOnLetterPages() {
			List<Page> pages = Build(2, 1);
			// Page sizes are in hundredths of an inch: 850 is the 8.5-inch width of Letter, and
			// 1169 by 827 below is A4 turned landscape.
			Assert.Equal(850f, pages[0].PageSize.Width);
			// Chinese only, whatever language is asked for.
			AssertHeader(pages, company["C_name"].ToString());
			List<string> texts = Texts(pages);
			foreach(DataRow item in items) {
				Assert.Contains(item["Number"].ToString(), texts);
				Assert.Contains(item["CnName"].ToString(), texts);
			}
		}

		[Fact]
		public void PriceForm3InEnglishPrintsOneRowPerItemOnA4Landscape() {
			List<Page> pages = Build(3, 1);
			Assert.Equal(new System.Drawing.SizeF(1169, 827), pages[0].PageSize);
			AssertHeader(pages, company["E_name"].ToString());
			List<string> texts = Texts(pages);
			foreach(DataRow item in items) {
				Assert.Contains(item["EnName"].ToString(), texts);
				Assert.Contains(item["Remarks"].ToString(), texts);
				Assert.DoesNotContain(item["Explain"].ToString(), texts);
			}
		}

		[Fact]
		public void PriceForm4InChinesePrintsOneRowPerItemWithChineseRemarks() {
			List<Page> pages = Build(4, 0);
			AssertHeader(pages, company["C_name"].ToString());
			List<string> texts = Texts(pages);
			foreach(DataRow item in items) {
				Assert.Contains(item["Number"].ToString(), texts);
				Assert.Contains(item["Explain"].ToString(), texts);
			}
		}
	}
}
