// Stand-in for the ElteRia pivot grid's read-only list of selected cells (column, row points).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace ElteRia.Win.FastPivotGrid.Selection {
	public class ReadOnlyCells : ReadOnlyCollection<Point> {
		public ReadOnlyCells(IList<Point> cells) : base(cells) {
		}
	}
}
