/*
 * Exports document content to RTF so that paragraph properties begin with the
 * RtfTags.SuggestToTable command. TableCellRtfExporter overrides the
 * CreateParagraphPropertiesExporter hook to supply TableCellParagraphPropertiesExporter, which
 * writes that command and then defers to the base properties export.
 */
using ElteRia.Win.FastRichEdit.Export;
using ElteRia.Win.FastPrinting.Export.Rtf;
using ElteRia.Win.FastRichEdit.Export.Rtf;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastPrinting.Native.RichText {
	#region TableCellRtfExporter
	public class TableCellRtfExporter : RtfContentExporter {
		public TableCellRtfExporter(DocumentModel documentModel, RtfDocumentExporterOptions options, RtfExportHelper rtfExportHelper) : base(documentModel, options, rtfExportHelper) { }
		protected override RtfParagraphPropertiesExporter CreateParagraphPropertiesExporter() {
			// The new exporter gets this exporter's DocumentModel, RtfExportHelper and RtfBuilder,
			// so its output goes into the same RTF stream.
			return new TableCellParagraphPropertiesExporter(DocumentModel, RtfExportHelper, RtfBuilder);
		}
	}
	#endregion
	public class TableCellParagraphPropertiesExporter : RtfParagraphPropertiesExporter {
		public TableCellParagraphPropertiesExporter(DocumentModel documentModel, IRtfExportHelper rtfExportHelper, RtfBuilder rtfBuilder) : base(documentModel, rtfExportHelper, rtfBuilder) {
		}
		public override void ExportParagraphProperties(Paragraph paragraph) {
			// The command is written before the base call so it comes ahead of the properties
			// written for this paragraph.
			RtfBuilder.WriteCommand(RtfTags.SuggestToTable);
			base.ExportParagraphProperties(paragraph);
		}
	}
}
