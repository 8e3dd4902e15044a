/*
 * Exports content to RTF, starting every paragraph as an inner paragraph and wrapping each
 * exported table in its own RTF group.
 */
using ElteRia.Win.FastPrinting.Export.Rtf;
using ElteRia.Win.FastRichEdit.Export;
using ElteRia.Win.FastRichEdit.Export.Rtf;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastPrinting.Native.RichText {
	public class TableFrameRtfExporter : RtfContentExporter {
		public TableFrameRtfExporter(DocumentModel documentModel, RtfDocumentExporterOptions options, RtfExportHelper rtfExportHelper) : base(documentModel, options, rtfExportHelper){
		}
		protected internal override void StartNewParagraph(Paragraph paragraph) {
			StartNewInnerParagraph(paragraph);
		}
		protected override ParagraphIndex ExportRtfTable(Table table) {
			// The group opens before the base export and closes after it, enclosing the table's
			// output; the base result is returned unchanged.
			RtfBuilder.OpenGroup();
			ParagraphIndex result = base.ExportRtfTable(table);
			RtfBuilder.CloseGroup();
			return result;
		}
	}
}
