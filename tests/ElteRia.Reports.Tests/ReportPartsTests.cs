using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Dal.Core.Filtering;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports.Native;
using ElteRia.Win.FastReports.Native.Data;
using ElteRia.Win.FastReports.Native.Parameters;
using ElteRia.Win.FastReports.Parameters;
using ElteRia.Win.FastReports.UI;
using Xunit;

// WinForms under Mono: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ElteRia.Reports.Tests {
	// The report parts of 006 (bands, runtime, data context, styles, storage, subreport, parameters, scripts) at work in a report.
	public class ReportPartsTests {
		static XRLabel Label(string text, float y) {
			XRLabel label = new XRLabel();
			label.Text = text;
			label.LocationFloat = new PointFloat(0, y);
			label.SizeF = new SizeF(300, 20);
			return label;
		}
		static FastReport RowsReport(int rows, float detailHeight) {
			DataTable table = new DataTable("Items");
			table.Columns.Add("Name");
			for(int i = 0; i < rows; i++) table.Rows.Add("item" + i);
			FastReport report = new FastReport();
			report.DataSource = table;
			DetailBand detail = new DetailBand();
			detail.HeightF = detailHeight;
			XRLabel name = Label("", 0);
			name.DataBindings.Add("Text", null, "Name");
			detail.Controls.Add(name);
			report.Bands.Add(detail);
			return report;
		}
		static List<Page> Pages(FastReport report) {
			report.CreateDocument();
			return FastReportAccessor.GetReportDocument(report).Pages;
		}
		static TextBrick Find(Page page, string text) {
			foreach(VisualBrick brick in page.Bricks) {
				TextBrick t = brick as TextBrick;
				if(t != null && t.Text == text) return t;
			}
			return null;
		}

		[Fact]
		public void MarginBandsPrintOnEveryPage() {
			FastReport report = RowsReport(5, 400);
			TopMarginBand top = new TopMarginBand();
			top.Controls.Add(Label("letterhead", 10));
			BottomMarginBand bottom = new BottomMarginBand();
			XRPageInfo pageInfo = new XRPageInfo();
			pageInfo.SizeF = new SizeF(50, 20);
			bottom.Controls.Add(pageInfo);
			report.Bands.AddRange(new Band[] { top, bottom });
			report.Margins = new Margins(50, 50, 100, 100);

			List<Page> pages = Pages(report);
			// 900 of body per Letter page: two 400 rows a page.
			Assert.Equal(3, pages.Count);
			for(int i = 0; i < pages.Count; i++) {
				Assert.Equal(10f, Find(pages[i], "letterhead").Rect.Y);
				Assert.Equal(1000f, Find(pages[i], (i + 1).ToString()).Rect.Y);
			}
		}

		class CountingContext : ReportPrintContext {
			public readonly List<IReport> Reports = new List<IReport>();
			public override IReportPrintTool CreateTool(IReport report) {
				Reports.Add(report);
				return null;
			}
		}
		class QuoteReport : FastReport { }
		class EnglishQuoteReport : QuoteReport { }

		[Fact]
		public void PrintToolComesFromTheNearestRegisteredReportType() {
			CountingContext context = new CountingContext();
			ReportRuntime.RegisterPrintContext(context, typeof(QuoteReport));
			EnglishQuoteReport english = new EnglishQuoteReport();

			Assert.Null(ReportRuntime.CreatePrintTool(english));
			Assert.Same(english, context.Reports[0]);
			// Other reports get the Windows Forms preview tool.
			using(IReportPrintTool tool = ReportRuntime.CreatePrintTool(new FastReport()))
				Assert.NotNull(tool);
			Assert.Single(context.Reports);
			Assert.Throws<ArgumentException>(() => ReportRuntime.RegisterPrintContext(context, typeof(string)));
		}

		[Fact]
		public void DataContextFollowsTheParentRowThroughTheRelation() {
			DataSet ds = new DataSet();
			DataTable orders = ds.Tables.Add("Orders");
			orders.Columns.Add("Id", typeof(int));
			orders.Rows.Add(1);
			orders.Rows.Add(2);
			DataTable lines = ds.Tables.Add("Lines");
			lines.Columns.Add("Order", typeof(int));
			lines.Rows.Add(2);
			lines.Rows.Add(2);
			ds.Relations.Add(new DataRelation("Rel", orders.Columns["Id"], lines.Columns["Order"], false));
			FastReport report = new FastReport();
			ReportDataContext context = new ReportDataContext(report);

			Assert.True(context.HasOwner(report));
			Assert.Equal(0, context[ds, "Orders.Rel"].Count);
			context[ds, "Orders"].Position = 1;
			Assert.Equal(2, context[ds, "Orders.Rel"].Count);
			Assert.Throws<ArgumentNullException>(() => new ReportDataContext(null));
		}

		class StoredReport : FastReport { }

		[Fact]
		public void SubreportLoadsItsStoredReportBeforePrinting() {
			string url = Path.Combine(Path.GetTempPath(), "ElteRia.Reports.Tests-" + Guid.NewGuid().ToString("N") + ".repx");
			try {
				StoredReport stored = new StoredReport();
				stored.Name = "stored";
				ReportStorageService.SetData(stored, url);
				Assert.True(ReportStorageService.IsValidUrl(url));

				XRSubreport subreport = new XRSubreport();
				subreport.ReportSourceUrl = url;
				subreport.SizeF = new SizeF(100, 50);
				FastReport report = RowsReport(1, 60);
				report.Bands[0].Controls.Add(subreport);
				Pages(report);
				FastReport loaded = subreport.ReportSource;
				Assert.IsType<StoredReport>(loaded);
				Assert.Equal("stored", loaded.Name);
				// A second print reloads the layout into the same report.
				Pages(report);
				Assert.Same(loaded, subreport.ReportSource);
			} finally {
				File.Delete(url);
			}
			Assert.False(ReportStorageService.IsValidUrl(url));
			Assert.Empty(ReportStorageService.GetData(""));
		}

		[Fact]
		public void ParameterValuesFillTheCriteriaPlaceholders() {
			OperandParameter known = new OperandParameter("Client", null), unknown = new OperandParameter("Other", "kept");
			CriteriaOperator criteria = new BinaryOperator(new OperandProperty("ClientID"), known, BinaryOperatorType.Equal);
			ParameterCollection parameters = new ParameterCollection();
			parameters.Add(new Parameter { Name = "Client", Value = "C001" });

			ParametersValueSetter.Process(new InOperator(new OperandProperty("x"), new CriteriaOperator[] { criteria, unknown }), parameters);

			Assert.Equal("C001", known.Value);
			Assert.Equal("kept", unknown.Value);
		}
	}
}
