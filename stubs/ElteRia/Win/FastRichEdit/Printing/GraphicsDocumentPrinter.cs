// Stand-in for the suite's rich-text printer: formats the document model into page-sized columns; and the bricks its export produces.
using System.Collections.Generic;
using System.Drawing;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastRichEdit.Layout;
using ElteRia.Win.FastRichEdit.Layout.Engine;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastRichEdit.Printing {
	public class GraphicsDocumentPrinter {
		readonly DocumentModel documentModel;
		List<Column> columns = new List<Column>();
		public GraphicsDocumentPrinter(DocumentModel documentModel) {
			this.documentModel = documentModel;
			ColumnSize = new Size(624, 960);
		}
		public DocumentModel DocumentModel { get { return documentModel; } }
		// The printable area of a page, in pixels at 96 dpi (default: 6.5 x 10 inches).
		public Size ColumnSize { get; set; }
		public List<Column> Columns { get { return columns; } }
		protected internal virtual DocumentFormattingController CreateDocumentFormattingController(DocumentLayout documentLayout) {
			return new DocumentFormattingController(documentLayout, documentModel.MainPieceTable);
		}
		public void Format() {
			DocumentLayout layout = new DocumentLayout(documentModel);
			CreateDocumentFormattingController(layout).Format(ColumnSize);
			columns = layout.Columns;
		}
	}
	// Text of one laid-out box in its font.
	public class TextBoxBrick : Brick {
		public TextBoxBrick(string text, Font font, BrickStyle style) {
			Text = text;
			Font = font;
			Style = style;
		}
		public string Text { get; private set; }
		public Font Font { get; private set; }
		public BrickStyle Style { get; private set; }
	}
	// The line under underlined text.
	public class UnderlineBrick : Brick {
	}
}
