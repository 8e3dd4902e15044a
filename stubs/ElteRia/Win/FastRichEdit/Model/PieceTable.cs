// Stand-in for the suite's rich-text content: paragraphs of formatted text runs, and tables whose cells are ranges of those paragraphs.
using System.Collections.Generic;
using ElteRia.Win.FastRichEdit.Utils;

namespace ElteRia.Win.FastRichEdit.Model {
	public enum UnderlineType { None, Single, Double, Dotted }
	public enum StrikeoutType { None, Single, Double }
	public enum ParagraphAlignment { Left, Center, Right, Justify }
	public struct ParagraphIndex {
		public ParagraphIndex(int value) : this() { Value = value; }
		public int Value { get; private set; }
	}
	public class TextRunBase {
		public TextRunBase(string text) {
			Text = text;
			FontName = "Arial";
			FontSize = 11f;
		}
		public string Text { get; set; }
		public string FontName { get; set; }
		public float FontSize { get; set; }
		public bool FontBold { get; set; }
		public bool FontItalic { get; set; }
		public UnderlineType FontUnderlineType { get; set; }
		public StrikeoutType FontStrikeoutType { get; set; }
	}
	public class InlinePictureRun : TextRunBase {
		public InlinePictureRun(RichEditImage image) : base(string.Empty) { Image = image; }
		public RichEditImage Image { get; private set; }
	}
	public class CharacterProperties {
		public string FontName { get; set; }
		public float FontSize { get; set; }
		public bool FontBold { get; set; }
		public bool FontItalic { get; set; }
	}
	public class Paragraph {
		readonly List<TextRunBase> runs = new List<TextRunBase>();
		public Paragraph(PieceTable pieceTable) { PieceTable = pieceTable; }
		public PieceTable PieceTable { get; private set; }
		public List<TextRunBase> Runs { get { return runs; } }
		public ParagraphAlignment Alignment { get; set; }
		// In twips.
		public int LeftIndent { get; set; }
		// The table cell holding the paragraph, null outside tables.
		public TableCell Cell { get; internal set; }
	}
	public class Table {
		readonly List<TableRow> rows = new List<TableRow>();
		public Table(PieceTable pieceTable) { PieceTable = pieceTable; }
		public PieceTable PieceTable { get; private set; }
		public List<TableRow> Rows { get { return rows; } }
	}
	public class TableRow {
		readonly List<TableCell> cells = new List<TableCell>();
		public TableRow(Table table) { Table = table; }
		public Table Table { get; private set; }
		public List<TableCell> Cells { get { return cells; } }
	}
	public class TableCell {
		public TableCell(TableRow row) { Row = row; }
		public TableRow Row { get; private set; }
		public ParagraphIndex StartParagraphIndex { get; internal set; }
		public ParagraphIndex EndParagraphIndex { get; internal set; }
	}
	public class PieceTable {
		readonly List<Paragraph> paragraphs = new List<Paragraph>();
		readonly List<Table> tables = new List<Table>();
		public PieceTable(DocumentModel documentModel) { DocumentModel = documentModel; }
		public DocumentModel DocumentModel { get; private set; }
		public List<Paragraph> Paragraphs { get { return paragraphs; } }
		public List<Table> Tables { get { return tables; } }
		// Appends a paragraph holding one run of the text.
		public Paragraph AppendParagraph(string text) {
			Paragraph paragraph = new Paragraph(this);
			if(!string.IsNullOrEmpty(text)) paragraph.Runs.Add(new TextRunBase(text));
			paragraphs.Add(paragraph);
			return paragraph;
		}
		// Appends a table with one paragraph per cell holding the cell's text.
		public Table AppendTable(string[,] cellTexts) {
			Table table = new Table(this);
			for(int r = 0; r < cellTexts.GetLength(0); r++) {
				TableRow row = new TableRow(table);
				for(int c = 0; c < cellTexts.GetLength(1); c++) {
					TableCell cell = new TableCell(row);
					cell.StartParagraphIndex = cell.EndParagraphIndex = new ParagraphIndex(paragraphs.Count);
					AppendParagraph(cellTexts[r, c]).Cell = cell;
					row.Cells.Add(cell);
				}
				table.Rows.Add(row);
			}
			tables.Add(table);
			return table;
		}
	}
}
