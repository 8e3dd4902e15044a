// Stand-in for the ElteRia tree list's paint information: the graphics, the fixed (left) columns and the client area a painter clips to.
using System.Collections.Generic;
using System.Drawing;

namespace ElteRia.Win.FastTreeList.ViewInfo {
	public class ColumnInfo {
		public enum ColumnInfoType { Column, ColumnButton, BehindColumn, EmptyColumn }
		public ColumnInfo(ColumnInfoType type, Rectangle bounds, bool fixedLeft) {
			Type = type;
			Bounds = bounds;
			FixedLeft = fixedLeft;
		}
		public ColumnInfoType Type { get; private set; }
		public Rectangle Bounds { get; private set; }
		public bool FixedLeft { get; private set; }
	}
	public class TreeListViewRects {
		public Rectangle Client { get; set; }
	}
	public class TreeListViewInfo {
		readonly List<ColumnInfo> columns = new List<ColumnInfo>();
		readonly TreeListViewRects viewRects = new TreeListViewRects();
		public List<ColumnInfo> Columns { get { return columns; } }
		public TreeListViewRects ViewRects { get { return viewRects; } }
		public bool HasFixedColumns { get { return columns.Exists(c => c.FixedLeft); } }
		public bool IsFixedLeftPaint(ColumnInfo ci) { return ci.FixedLeft; }
		// The right edge of the fixed columns.
		public int FixedRight {
			get {
				int right = ViewRects.Client.Left;
				foreach(ColumnInfo c in columns) if(c.FixedLeft) right = System.Math.Max(right, c.Bounds.Right);
				return right;
			}
		}
		// The part of a scrolling cell right of the fixed columns (empty when wholly under them).
		public Rectangle UpdateFixedRange(Rectangle bounds, ColumnInfo ci) {
			if(ci.FixedLeft || bounds.Left >= FixedRight) return bounds;
			int width = bounds.Right - FixedRight;
			return width <= 0 ? new Rectangle(FixedRight, bounds.Y, 0, bounds.Height) : new Rectangle(FixedRight, bounds.Y, width, bounds.Height);
		}
	}
	public class TreeListDrawInfo {
		public TreeListDrawInfo(Graphics graphics, TreeListViewInfo viewInfo) {
			Graphics = graphics;
			ViewInfo = viewInfo;
		}
		public Graphics Graphics { get; private set; }
		public TreeListViewInfo ViewInfo { get; private set; }
	}
}
