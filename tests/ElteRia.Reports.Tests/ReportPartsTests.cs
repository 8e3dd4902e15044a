/*
 * Exercises runtime parts inside reports built in code. The print-context registry picks a print
 * tool by report type. A subreport loads its layout from a stored file while the document is
 * created. ParametersValueSetter fills criteria parameters by name. RowsReport gives a report with
 * one detail band bound to a DataTable, used as the host for the subreport, and Pages runs
 * CreateDocument and returns the generated pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRia.Dal.Core.Filtering;
using ElteRia.Usl.Core;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastReports.Native;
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

		/// <summary>
		/// Records each report it is asked about and returns null, so a null tool together with the
		/// report in Reports proves this context was used.
		/// </summary>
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
			// Registered for QuoteReport only; EnglishQuoteReport derives from it, so the lookup
			// has to walk up the base types to reach this registration.
			ReportRuntime.RegisterPrintContext(context, typeof(QuoteReport));
			EnglishQuoteReport english = new EnglishQuoteReport();

			Assert.Null(ReportRuntime.CreatePrintTool(english));
			Assert.Same(english, context.Reports[0]);
			// Other reports get the Windows Forms preview tool.
			using(IReportPrintTool tool = ReportRuntime.CreatePrintTool(new FastReport()))
				Assert.NotNull(tool);
			// Still one entry, so the plain FastReport did not go through this context.
			Assert.Single(context.Reports);
			// A type that is not a report is refused with ArgumentException.
			Assert.Throws<ArgumentException>(() => ReportRuntime.RegisterPrintContext(context, typeof(string)));
		}

		class StoredReport : FastReport { }

		[Fact]
		public void SubreportLoadsItsStoredReportBeforePrinting() {
			// A new file name in the temp folder for each run, deleted in finally even when an
			// assertion fails.
			string url = Path.Combine(Path.GetTempPath(), "ElteRia.Reports.Tests-" + Guid.NewGuid().ToString("N") + ".repx");
			try {
				StoredReport stored = new StoredReport();
				stored.Name = "stored";
				ReportStorageService.SetData(stored, url);
				Assert.True(ReportStorageService.IsValidUrl(url));

				XRSubreport subreport = new XRSubreport();
				subreport.ReportSourceUrl = url;
				subreport.SizeF = new SizeF(100, 50);
				// The host has one row and a 60-unit detail band, leaving room for the 50-unit
				// subreport placed in it.
				FastReport report = RowsReport(1, 60);
				report.Bands[0].Controls.Add(subreport);
				Pages(report);
				FastReport loaded = subreport.ReportSource;
				// The loaded report is the stored subclass, so storage restores the type and not
				// just the layout.
				Assert.IsType<StoredReport>(loaded);
				Assert.Equal("stored", loaded.Name);
				// A second print reloads the layout into the same report.
				Pages(report);
				Assert.Same(loaded, subreport.ReportSource);
			} finally {
				File.Delete(url);
			}
			// Once the file is gone, the URL no longer counts as valid, and an empty URL gives
			// empty data.
			Assert.False(ReportStorageService.IsValidUrl(url));
			Assert.Empty(ReportStorageService.GetData(""));
		}

		[Fact]
		public void ParameterValuesFillTheCriteriaPlaceholders() {
			OperandParameter known = new OperandParameter("Client", null), unknown = new OperandParameter("Other", "kept");
			CriteriaOperator criteria = new BinaryOperator(new OperandProperty("ClientID"), known, BinaryOperatorType.Equal);
			ParameterCollection parameters = new ParameterCollection();
			parameters.Add(new Parameter { Name = "Client", Value = "C001" });

			// The parameter sits two levels down, inside a BinaryOperator inside an InOperator, so
			// Process has to walk nested operands. Other has no matching parameter and keeps its
			// value.
			ParametersValueSetter.Process(new InOperator(new OperandProperty("x"), new CriteriaOperator[] { criteria, unknown }), parameters);

			Assert.Equal("C001", known.Value);
			Assert.Equal("kept", unknown.Value);
		}
	}
}
