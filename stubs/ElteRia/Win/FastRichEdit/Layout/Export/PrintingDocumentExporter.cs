// Stand-in for the suite's rich-text print export: turns laid-out columns into bricks, one page of bricks per column.
using System.Collections.Generic;
using System.Drawing;
using ElteRia.Win.FastPrinting;
using ElteRia.Win.FastRichEdit.Drawing;
using ElteRia.Win.FastRichEdit.Layout.Engine;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Printing;

namespace ElteRia.Win.FastRichEdit.Layout.Export {
	public class PrintingDocumentExporter {
		readonly List<List<Brick>> pages = new List<List<Brick>>();
		readonly FontCache fontCache = new FontCache();
		readonly PieceTable pieceTable;
		public PrintingDocumentExporter(DocumentModel documentModel) { pieceTable = documentModel.MainPieceTable; }
		protected PieceTable PieceTable { get { return pieceTable; } }
		public List<List<Brick>> Pages { get { return pages; } }
		// Per text box: a brick with the box's font and the default brick style, then a line brick when the run is underlined.
		public void ExportColumns(List<Column> columns, PrintingSystemBase ps) {
			foreach(Column column in columns) {
				pages.Add(new List<Brick>());
				foreach(Row row in column.Rows)
					foreach(Box box in row.Boxes) {
						FormatterRangeInfo range = box as FormatterRangeInfo;
						if(range == null) continue;
						TextBoxBrick brick = new TextBoxBrick(range.Text, GetFont(box), new BrickStyle(ps.Graph.DefaultBrickStyle));
						brick.Rect = box.Bounds;
						brick.PrintingSystem = ps;
						AddBrickToCurrentPage(brick);
						if(range.GetRun(pieceTable).FontUnderlineType == UnderlineType.None) continue;
						UnderlineBrick line = new UnderlineBrick();
						line.Rect = new RectangleF(box.Bounds.Left, box.Bounds.Bottom - 2, box.Bounds.Width, 1);
						line.PrintingSystem = ps;
						AddBrickToCurrentPage(line);
					}
			}
		}
		protected internal virtual void AddBrickToCurrentPage(Brick brick) {
			pages[pages.Count - 1].Add(brick);
		}
		protected virtual Font GetFont(Box box) {
			TextRunBase run = ((FormatterRangeInfo)box).GetRun(pieceTable);
			return fontCache.GetFont(run.FontName, run.FontSize, FontCache.GetStyle(run));
		}
	}
}
