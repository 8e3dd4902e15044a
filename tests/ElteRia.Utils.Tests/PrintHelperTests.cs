using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastPrinting.Native;
using ElteRia.Win.FastTreeList;
using Xunit;

namespace ElteRia.Utils.Tests {
	// A printable as the grid and tree list are: a header line, then the rows; it counts its start and end calls.
	class Printable : IPrintableEx {
		public int Started, Ended;
		public List<string[]> GetPrintLines() {
			return new List<string[]> { new[] { "编号", "名称" }, new[] { "1", "Cup, blue" }, new[] { "2", "Plate" } };
		}
		public void OnStartActivity() { Started++; }
		public void OnEndActivity() { Ended++; }
	}
	public class PrintHelperTests {
		[Fact]
		public void ExportToCsvWritesTheComponentsLinesThroughTheSharedPrintingSystem() {
			Assert.True(PrintHelperBase.IsPrintingAvailable);
			string path = Path.GetTempFileName();
			Assert.NotNull(PrintHelperBase.ExportToCsv(new Printable(), path));
			Assert.Equal("编号,名称\r\n1,\"Cup, blue\"\r\n2,Plate\r\n", File.ReadAllText(path, Encoding.UTF8));
			File.Delete(path);
		}
		[Fact]
		public void TreeListExportToXlsAsTheSortDialogDoesWritesTheVisibleColumnsOfEveryNode() {
			DataTable dt = new DataTable();
			dt.Columns.Add("AutoID", typeof(int));
			dt.Columns.Add("Number");
			dt.Columns.Add("Name");
			dt.Columns.Add("ParentID", typeof(int));
			dt.Rows.Add(1, "C01", "茶具", 0);
			dt.Rows.Add(2, "C0101", "茶杯", 1);
			TreeList treeList = new TreeList();
			treeList.DataSource = dt.DefaultView;
			treeList.Columns[0].Visible = false;
			treeList.Columns[1].Caption = "编号";
			treeList.Columns[3].Visible = false;
			treeList.KeyFieldName = "AutoID";
			treeList.ParentFieldName = "ParentID";
			string path = Path.GetTempFileName();
			treeList.ExportToXls(path);
			string xls = File.ReadAllText(path, Encoding.UTF8);
			File.Delete(path);
			Assert.Contains("<Row><Cell><Data ss:Type=\"String\">编号</Data></Cell><Cell><Data ss:Type=\"String\">Name</Data></Cell></Row>", xls);
			Assert.Contains(">茶具<", xls);
			Assert.Contains(">茶杯<", xls);
			Assert.DoesNotContain("ParentID", xls);
		}
		[Fact]
		public void ExportToXlsxToAStreamGivesAWorkbookWithTheCells() {
			MemoryStream stream = new MemoryStream();
			new DynamicPrintHelperBase().ExportToXlsx(new Printable(), stream);
			using(ZipArchive zip = new ZipArchive(new MemoryStream(stream.ToArray())))
			using(StreamReader reader = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open())) {
				string sheet = reader.ReadToEnd();
				Assert.Contains("<c r=\"B2\" t=\"inlineStr\"><is><t xml:space=\"preserve\">Cup, blue</t>", sheet);
				Assert.Contains("<c r=\"A3\"><v>2</v></c>", sheet);
			}
		}
		[Fact]
		public void EveryStartActivityIsEndedByTheStaticAndTheInstanceHelper() {
			Printable p = new Printable();
			PrintHelperBase.ExportToText(p, new MemoryStream());
			new DynamicPrintHelperBase().ExportToHtml(p, new MemoryStream());
			PrintHelperBase.CreateDocument(p, (IPrintingSystem)new PrintingSystem());
			Assert.Equal(3, p.Started);
			Assert.Equal(3, p.Ended);
		}
	}
}
