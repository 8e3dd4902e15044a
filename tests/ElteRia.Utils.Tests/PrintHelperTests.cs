/*
 * Tests the static and instance print helpers against a fixed printable: the text of a CSV export,
 * and whether each export or CreateDocument call pairs its start call with an end call. The
 * printable's counters are public fields, read after the helpers return.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastPrinting.Native;
using Xunit;

namespace ElteRia.Utils.Tests {
	// A printable as the grid and tree list are: a header line, then the rows; it counts its start and end calls.
	class Printable : IPrintableEx {
		public int Started, Ended;
		public List<string[]> GetPrintLines() {
			// The second data row holds a comma, so the CSV quoting is exercised.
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
			// A field with a comma is quoted, the other fields are written bare, and each row ends
			// in CRLF; the file is read back as UTF-8.
			Assert.Equal("编号,名称\r\n1,\"Cup, blue\"\r\n2,Plate\r\n", File.ReadAllText(path, Encoding.UTF8));
			File.Delete(path);
		}
		[Fact]
		public void EveryStartActivityIsEndedByTheStaticAndTheInstanceHelper() {
			Printable p = new Printable();
			PrintHelperBase.ExportToText(p, new MemoryStream());
			new DynamicPrintHelperBase().ExportToHtml(p, new MemoryStream());
			PrintHelperBase.CreateDocument(p, (IPrintingSystem)new PrintingSystem());
			// Three helper calls give three starts and three ends.
			Assert.Equal(3, p.Started);
			Assert.Equal(3, p.Ended);
		}
	}
}
