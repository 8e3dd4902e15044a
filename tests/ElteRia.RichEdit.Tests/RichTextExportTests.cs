using System;
using System.Drawing;
using System.Text.RegularExpressions;
using ElteRia.Win.FastPrinting.Exports;
using ElteRia.Win.FastPrinting.HtmlExport;
using ElteRia.Win.FastPrinting.HtmlExport.Controls;
using ElteRia.Win.FastPrinting.Native.RichText;
using ElteRia.Win.FastRichEdit.Export;
using ElteRia.Win.FastRichEdit.Export.Rtf;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Utils;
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

		class Repository : IImageRepository {
			public string GetImageSource(Image image, bool autoDisposeImage) { return "img" + image.Width + "x" + image.Height + ".png"; }
		}

		[Fact]
		public void HtmlCellGetsOneDivOfParagraphs() {
			DocumentModel model = new DocumentModel();
			model.MainPieceTable.AppendParagraph("Bold").Runs[0].FontBold = true;
			model.MainPieceTable.AppendParagraph(null).Runs.Add(new InlinePictureRun(new RichEditImage(new Bitmap(3, 2))));
			WSHtmlTableCell cell = new WSHtmlTableCell();
			new HtmlCellRtfContentCreator(cell).CreateContent(model, new HtmlExportContext(new Repository(), null));
			WSWebControlBase div = Assert.Single(cell.Controls);
			Assert.Equal("<div><p><span><b>Bold</b></span></p><p><img src=\"img3x2.png\"></p></div>", div.RenderHtml());
		}

		[Fact]
		public void HtmlCellCreatorRejectsNullCell() {
			Assert.Equal("cell", Assert.Throws<ArgumentNullException>(() => new HtmlCellRtfContentCreator(null)).ParamName);
		}
	}
}
