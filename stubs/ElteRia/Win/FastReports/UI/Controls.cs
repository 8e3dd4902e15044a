// Stand-in for the ElteRia report engine's printable controls: label, table with rows and cells sized by weight, picture box, page number, page break.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastReports.UI {
	public class XRLabel : XRControl {
		public XRSummary Summary { get; set; }
		public bool Multiline { get; set; }
		protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			return new TextBrick();
		}
	}

	public class XRTable : XRControl, ISupportInitialize {
		readonly XRTableRowCollection rows;
		public XRTable() { rows = new XRTableRowCollection(this); }
		public XRTableRowCollection Rows { get { return rows; } }
		internal override IEnumerable<XRControl> PrintChildren { get { foreach(XRTableRow row in rows) yield return row; } }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class XRTableRowCollection : XRCollection<XRTableRow> {
		internal XRTableRowCollection(XRControl owner) : base(owner) { }
	}

	public class XRTableRow : XRControl {
		readonly XRTableCellCollection cells;
		public XRTableRow() {
			cells = new XRTableCellCollection(this);
			Weight = 1;
		}
		public XRTableCellCollection Cells { get { return cells; } }
		public double Weight { get; set; }
		internal override IEnumerable<XRControl> PrintChildren { get { foreach(XRTableCell cell in cells) yield return cell; } }
	}
	public class XRTableCellCollection : XRCollection<XRTableCell> {
		internal XRTableCellCollection(XRControl owner) : base(owner) { }
	}

	public class XRTableCell : XRLabel {
		public XRTableCell() { Weight = 1; }
		public double Weight { get; set; }
	}

	// Shows Image, or the picture file at ImageUrl; a missing or unreadable file shows nothing.
	public class XRPictureBox : XRControl {
		public Image Image { get; set; }
		public string ImageUrl { get; set; }
		public ImageSizeMode Sizing { get; set; }
		protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			return new ImageBrick();
		}
	}

	// Prints the number of the page it is on.
	public class XRPageInfo : XRControl {
		protected override VisualBrick CreateBrick(VisualBrick[] childrenBricks) {
			return new TextBrick();
		}
	}

	// Starts a new page unless the page body is still empty.
	public class XRPageBreak : XRControl {
	}
}
