// Stand-in for the suite's rich-text formatter: breaks each paragraph's runs into words, fills rows to the column width and rows into columns.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using ElteRia.Win.FastRichEdit.Drawing;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastRichEdit.Layout.Engine {
	public class RowsController {
		public RowsController() { SupportsColumnAndPageBreaks = true; }
		// When false, a row that does not fit stays in its column: the text is one flow.
		public bool SupportsColumnAndPageBreaks { get; set; }
	}
	// A piece of one text run laid out in a row.
	public class FormatterRangeInfo : Box {
		public FormatterRangeInfo(ParagraphIndex paragraphIndex, int runIndex, string text) {
			ParagraphIndex = paragraphIndex;
			RunIndex = runIndex;
			Text = text;
		}
		public ParagraphIndex ParagraphIndex { get; private set; }
		public int RunIndex { get; private set; }
		public string Text { get; private set; }
		public TextRunBase GetRun(PieceTable pieceTable) {
			return pieceTable.Paragraphs[ParagraphIndex.Value].Runs[RunIndex];
		}
	}
	public class DocumentFormattingController {
		readonly RowsController rowsController = new RowsController();
		public DocumentFormattingController(DocumentLayout documentLayout, PieceTable pieceTable) {
			DocumentLayout = documentLayout;
			PieceTable = pieceTable;
		}
		public DocumentLayout DocumentLayout { get; private set; }
		public PieceTable PieceTable { get; private set; }
		public RowsController RowsController { get { return rowsController; } }
		// Fills DocumentLayout.Columns with the piece table's paragraphs laid out in columns of the given size.
		public void Format(Size columnSize) {
			DocumentLayout.Columns.Clear();
			Column column = null;
			int y = 0;
			using(Bitmap bitmap = new Bitmap(1, 1))
			using(Graphics g = Graphics.FromImage(bitmap))
			using(FontCache fonts = new FontCache()) {
				for(int p = 0; p < PieceTable.Paragraphs.Count; p++) {
					Paragraph paragraph = PieceTable.Paragraphs[p];
					Row row = new Row();
					int x = 0, height = fonts.GetFont("Arial", 11f, FontStyle.Regular).Height;
					for(int r = 0; r < paragraph.Runs.Count; r++) {
						TextRunBase run = paragraph.Runs[r];
						Font font = fonts.GetFont(run.FontName, run.FontSize, FontCache.GetStyle(run));
						foreach(Match word in Regex.Matches(run.Text ?? string.Empty, @"\S+\s*|\s+")) {
							int width = (int)Math.Ceiling(g.MeasureString(word.Value, font, PointF.Empty, StringFormat.GenericTypographic).Width);
							if(x > 0 && x + width > columnSize.Width) {
								AddRow(row, height, columnSize, ref column, ref y);
								row = new Row();
								x = 0;
								height = 0;
							}
							FormatterRangeInfo box = new FormatterRangeInfo(new ParagraphIndex(p), r, word.Value);
							box.Bounds = new Rectangle(x, 0, width, font.Height);
							row.Boxes.Add(box);
							x += width;
							height = Math.Max(height, font.Height);
						}
					}
					AddRow(row, height, columnSize, ref column, ref y);
				}
			}
		}
		void AddRow(Row row, int height, Size columnSize, ref Column column, ref int y) {
			bool full = column != null && column.Rows.Count > 0 && y + height > columnSize.Height;
			if(column == null || (full && RowsController.SupportsColumnAndPageBreaks)) {
				column = new Column();
				DocumentLayout.Columns.Add(column);
				y = 0;
			}
			row.Bounds = new Rectangle(0, y, columnSize.Width, height);
			foreach(Box box in row.Boxes) box.Bounds = new Rectangle(box.Bounds.X, y + height - box.Bounds.Height, box.Bounds.Width, box.Bounds.Height);
			column.Rows.Add(row);
			y += height;
			column.Bounds = new Rectangle(0, 0, columnSize.Width, Math.Max(columnSize.Height, y));
		}
	}
}
