/*
 * Prints a document model without column or page breaks and gathers the printing bricks this
 * produces. BreaksFreeDocumentPrinter turns off break support in the rows controller that its base
 * creates. DocumentModelBrickCollector then exports the printer's laid-out columns through a
 * private exporter, which appends each brick to a list the caller supplies instead of placing it
 * on a page. Underline bricks are dropped, and underline and strikeout are written into the font
 * of each text box instead.
 */
using System.Collections.Generic;
using System.Drawing;
using ElteRia.Win.FastPrinting.Native.RichText;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Layout.Engine;
using ElteRia.Win.FastRichEdit.Layout;
using ElteRia.Win.FastRichEdit.Layout.Export;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastPrinting.Native;
using ElteRia.Win.FastRichEdit.Drawing;
using System.Diagnostics;
using ElteRia.Win.FastRichEdit.Printing;

namespace ElteRia.Win.FastPrinting.Native {
	public class BreaksFreeDocumentPrinter : GraphicsDocumentPrinter {
		#region Constructor
		public BreaksFreeDocumentPrinter(DocumentModel documentModel)
			: base(documentModel) {
		}
		#endregion
		protected internal override DocumentFormattingController CreateDocumentFormattingController(DocumentLayout documentLayout) {
			DocumentFormattingController result = base.CreateDocumentFormattingController(documentLayout);
			// This flag is the only change from the controller the base creates.
			result.RowsController.SupportsColumnAndPageBreaks = false;
			return result;
		}
	}
	class DocumentModelBrickCollector {
		DocumentModel documentModel;
		GraphicsDocumentPrinter printer;
		public DocumentModelBrickCollector(DocumentModel documentModel, GraphicsDocumentPrinter printer) {
			this.documentModel = documentModel;
			this.printer = printer;
		}
		public void Collect(PrintingSystemBase ps, List<Brick> bricks) {
			// The default brick style gets zero border width and no sides before export, so bricks
			// made with that style draw no border.
			ps.Graph.DefaultBrickStyle.BorderWidth = 0;
			ps.Graph.DefaultBrickStyle.Sides = BorderSide.None;
			PrintingDocumentExporter exporter = new CustomExporter(documentModel, bricks);
			exporter.ExportColumns(printer.Columns, ps);
		}
		class CustomExporter : PrintingDocumentExporter {
			List<Brick> bricks;
			public CustomExporter(DocumentModel documentModel, List<Brick> bricks)
				: base(documentModel) {
				this.bricks = bricks;
			}
			protected internal override void AddBrickToCurrentPage(Brick brick) {
				// Underline bricks are skipped because GetFont already puts the underline into the
				// font itself.
				if (brick is UnderlineBrick) return;
				bricks.Add(brick);
				Debug.Assert(brick.PrintingSystem != null);
			}
			protected override Font GetFont(Box box) {
				Font prototype = base.GetFont(box);
				// The box is cast to FormatterRangeInfo to reach its text run; a box of any other
				// type throws InvalidCastException.
				FontStyle? fontStyle = GetFontStyle(((FormatterRangeInfo)box).GetRun(PieceTable));
				if (fontStyle != null)
					return CreateFont(prototype, fontStyle.Value);
				else
					return prototype;
			}
			static Font CreateFont(Font prototype, FontStyle fontStyle) {
				// Keeps the prototype's family and size and ORs in the extra styles, so a Bold
				// prototype with Underline added becomes Bold|Underline.
				return new Font(prototype, prototype.Style | fontStyle);
			}
			/// <summary>
			/// An underlined run with no strikeout gives Underline; a run with neither gives
			/// Regular, which is mapped to null so GetFont reuses the prototype font.
			/// </summary>
			static FontStyle? GetFontStyle(TextRunBase textRun) {
				FontStyle fontStyle = FontStyle.Regular;
				if (textRun.FontUnderlineType != UnderlineType.None)
					fontStyle |= FontStyle.Underline;
				if (textRun.FontStrikeoutType != StrikeoutType.None)
					fontStyle |= FontStyle.Strikeout;
				return fontStyle == FontStyle.Regular ? (FontStyle?)null : (FontStyle?)fontStyle;
			}
		}
	}
}
