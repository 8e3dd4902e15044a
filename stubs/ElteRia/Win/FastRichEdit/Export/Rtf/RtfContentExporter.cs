// Stand-in for the suite's RTF export of rich text content: paragraphs with their properties and runs, tables as RTF rows and cells.
using System.Text;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastRichEdit.Export {
	public class RtfDocumentExporterOptions {
	}
}
namespace ElteRia.Win.FastRichEdit.Export.Rtf {
	public interface IRtfExportHelper {
		int GetFontIndex(string fontName);
	}
	// Collects the font table of an export.
	public class RtfExportHelper : IRtfExportHelper {
		readonly System.Collections.Generic.List<string> fontNames = new System.Collections.Generic.List<string>();
		public System.Collections.Generic.List<string> FontNames { get { return fontNames; } }
		public int GetFontIndex(string fontName) {
			int index = fontNames.IndexOf(fontName);
			if(index >= 0) return index;
			fontNames.Add(fontName);
			return fontNames.Count - 1;
		}
	}
	public class RtfBuilder {
		readonly StringBuilder rtf = new StringBuilder();
		bool afterCommand;
		public void WriteCommand(string command) {
			rtf.Append(command);
			afterCommand = true;
		}
		// Escapes RTF specials; characters beyond ASCII go out as \uN?.
		public void WriteText(string text) {
			if(afterCommand && text.Length > 0) rtf.Append(' ');
			afterCommand = false;
			foreach(char c in text) {
				if(c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
				else if(c > 127) rtf.Append("\\u").Append((short)c).Append('?');
				else rtf.Append(c);
			}
		}
		public void OpenGroup() { rtf.Append('{'); afterCommand = false; }
		public void CloseGroup() { rtf.Append('}'); afterCommand = false; }
		public override string ToString() { return rtf.ToString(); }
	}
	public class RtfParagraphPropertiesExporter {
		readonly RtfBuilder rtfBuilder;
		public RtfParagraphPropertiesExporter(DocumentModel documentModel, IRtfExportHelper rtfExportHelper, RtfBuilder rtfBuilder) {
			this.rtfBuilder = rtfBuilder;
		}
		protected RtfBuilder RtfBuilder { get { return rtfBuilder; } }
		// Alignment and left indent; the paragraph was already started (\pard) by the content exporter.
		public virtual void ExportParagraphProperties(Paragraph paragraph) {
			switch(paragraph.Alignment) {
				case ParagraphAlignment.Center: rtfBuilder.WriteCommand("\\qc"); break;
				case ParagraphAlignment.Right: rtfBuilder.WriteCommand("\\qr"); break;
				case ParagraphAlignment.Justify: rtfBuilder.WriteCommand("\\qj"); break;
				default: rtfBuilder.WriteCommand("\\ql"); break;
			}
			if(paragraph.LeftIndent != 0) rtfBuilder.WriteCommand("\\li" + paragraph.LeftIndent);
		}
	}
	public class RtfContentExporter {
		const int CellWidth = 1440;
		readonly DocumentModel documentModel;
		readonly RtfExportHelper rtfExportHelper;
		readonly RtfBuilder rtfBuilder = new RtfBuilder();
		RtfParagraphPropertiesExporter paragraphPropertiesExporter;
		public RtfContentExporter(DocumentModel documentModel, RtfDocumentExporterOptions options, RtfExportHelper rtfExportHelper) {
			this.documentModel = documentModel;
			this.rtfExportHelper = rtfExportHelper;
			Options = options;
		}
		public RtfDocumentExporterOptions Options { get; private set; }
		protected DocumentModel DocumentModel { get { return documentModel; } }
		protected RtfExportHelper RtfExportHelper { get { return rtfExportHelper; } }
		protected RtfBuilder RtfBuilder { get { return rtfBuilder; } }
		// The RTF of the main piece table's content (no header: the font indexes refer to RtfExportHelper.FontNames).
		public string Export() {
			paragraphPropertiesExporter = CreateParagraphPropertiesExporter();
			PieceTable pieceTable = documentModel.MainPieceTable;
			for(int i = 0; i < pieceTable.Paragraphs.Count; i++) {
				Paragraph paragraph = pieceTable.Paragraphs[i];
				if(paragraph.Cell != null) {
					i = ExportRtfTable(paragraph.Cell.Row.Table).Value;
					continue;
				}
				StartNewParagraph(paragraph);
				ExportRuns(paragraph);
				rtfBuilder.WriteCommand("\\par");
			}
			return rtfBuilder.ToString();
		}
		protected virtual RtfParagraphPropertiesExporter CreateParagraphPropertiesExporter() {
			return new RtfParagraphPropertiesExporter(documentModel, rtfExportHelper, rtfBuilder);
		}
		protected internal virtual void StartNewParagraph(Paragraph paragraph) {
			rtfBuilder.WriteCommand("\\pard\\plain");
			paragraphPropertiesExporter.ExportParagraphProperties(paragraph);
		}
		// A paragraph inside a table cell.
		protected void StartNewInnerParagraph(Paragraph paragraph) {
			rtfBuilder.WriteCommand("\\pard\\plain\\intbl");
			paragraphPropertiesExporter.ExportParagraphProperties(paragraph);
		}
		// Writes the table's rows; returns the index of its last paragraph.
		protected virtual ParagraphIndex ExportRtfTable(Table table) {
			ParagraphIndex last = new ParagraphIndex();
			foreach(TableRow row in table.Rows) {
				rtfBuilder.WriteCommand("\\trowd");
				for(int c = 0; c < row.Cells.Count; c++) rtfBuilder.WriteCommand("\\cellx" + (c + 1) * CellWidth);
				foreach(TableCell cell in row.Cells) {
					for(int i = cell.StartParagraphIndex.Value; i <= cell.EndParagraphIndex.Value; i++) {
						Paragraph paragraph = documentModel.MainPieceTable.Paragraphs[i];
						StartNewInnerParagraph(paragraph);
						ExportRuns(paragraph);
						rtfBuilder.WriteCommand(i == cell.EndParagraphIndex.Value ? "\\cell" : "\\par");
					}
					last = cell.EndParagraphIndex;
				}
				rtfBuilder.WriteCommand("\\row");
			}
			return last;
		}
		void ExportRuns(Paragraph paragraph) {
			foreach(TextRunBase run in paragraph.Runs) {
				rtfBuilder.OpenGroup();
				rtfBuilder.WriteCommand("\\f" + rtfExportHelper.GetFontIndex(run.FontName) + "\\fs" + (int)(run.FontSize * 2));
				if(run.FontBold) rtfBuilder.WriteCommand("\\b");
				if(run.FontItalic) rtfBuilder.WriteCommand("\\i");
				if(run.FontUnderlineType != UnderlineType.None) rtfBuilder.WriteCommand("\\ul");
				if(run.FontStrikeoutType != StrikeoutType.None) rtfBuilder.WriteCommand("\\strike");
				rtfBuilder.WriteText(run.Text ?? string.Empty);
				rtfBuilder.CloseGroup();
			}
		}
	}
}
