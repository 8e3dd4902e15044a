/*
 * Compares the RTF from two exporters run on the same model: a centred paragraph, a one-row table
 * of two cells, and a closing paragraph. TableCellRtfExporter marks every paragraph as in-table.
 * TableFrameRtfExporter also writes the table as a grouped row with cell boundaries at 1440 and
 * 2880 twips.
 */
using System.Text.RegularExpressions;
using ElteRia.Win.FastPrinting.Native.RichText;
using ElteRia.Win.FastRichEdit.Export;
using ElteRia.Win.FastRichEdit.Export.Rtf;
using ElteRia.Win.FastRichEdit.Model;
using Xunit;

namespace ElteRia.RichEdit.Tests {
	public class RichTextExportTests {
		static DocumentModel Model() {
			DocumentModel model = new DocumentModel();
			model.MainPieceTable.AppendParagraph("报价单").Alignment = ParagraphAlignment.Center;
			model.MainPieceTable.AppendTable(new string[,] { { "A", "B" } });
			model.MainPieceTable.AppendParagraph("End");
			return model;
		}

		[Fact]
		public void TableCellExporterPutsEveryParagraphInTable() {
			string rtf = new TableCellRtfExporter(Model(), new RtfDocumentExporterOptions(), new RtfExportHelper()).Export();
			Assert.Equal(@"\pard\plain\intbl\qc{\f0\fs22 \u25253?\u20215?\u21333?}\par", rtf.Substring(0, rtf.IndexOf(@"}\par") + 5));
			// Four paragraphs in all, counting the two table cells, and every one of them starts
			// with \pard\plain\intbl.
			Assert.Equal(4, Regex.Matches(rtf, @"\\pard").Count);
			Assert.Equal(4, Regex.Matches(rtf, @"\\pard\\plain\\intbl").Count);
		}

		[Fact]
		public void TableFrameExporterStartsInnerParagraphsAndGroupsTables() {
			string rtf = new TableFrameRtfExporter(Model(), new RtfDocumentExporterOptions(), new RtfExportHelper()).Export();
			Assert.Equal(4, Regex.Matches(rtf, @"\\pard\\plain\\intbl").Count);
			Assert.Contains(@"{\trowd\cellx1440\cellx2880\pard\plain\intbl\ql{\f0\fs22 A}\cell\pard\plain\intbl\ql{\f0\fs22 B}\cell\row}", rtf);
			Assert.EndsWith(@"{\f0\fs22 End}\par", rtf);
		}
	}
}
