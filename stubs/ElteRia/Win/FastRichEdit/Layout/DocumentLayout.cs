// Stand-in for the suite's rich-text layout: boxes of text in rows, rows in columns, in layout units (pixels at the converter's resolution).
using System.Collections.Generic;
using System.Drawing;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastRichEdit.Layout {
	public class Box {
		public Rectangle Bounds { get; set; }
	}
	public class Row : Box {
		readonly List<Box> boxes = new List<Box>();
		public List<Box> Boxes { get { return boxes; } }
	}
	public class Column : Box {
		readonly List<Row> rows = new List<Row>();
		public List<Row> Rows { get { return rows; } }
	}
	public class DocumentLayout {
		readonly List<Column> columns = new List<Column>();
		public DocumentLayout(DocumentModel documentModel) { DocumentModel = documentModel; }
		public DocumentModel DocumentModel { get; private set; }
		public List<Column> Columns { get { return columns; } }
	}
	public class DocumentLayoutUnitConverter {
		public DocumentLayoutUnitConverter(float dpi) { Dpi = dpi; }
		public float Dpi { get; private set; }
	}
}
