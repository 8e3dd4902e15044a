/*
 * Gives menu items an Office 2003 look on top of the base painter. A fixed 16x16 glyph, a 24 pixel
 * strip and a 4 pixel indent replace the base sizes, so the inherited measuring and layout use
 * them too. Normal items get a horizontal gradient strip and hot items a bordered vertical
 * gradient over the whole item. Checked items get a framed, colored box behind the image; all
 * colors come from Office2003Colors.Default and brushes and pens from the GraphicsCache.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElteRia.Usl.Core.Drawing;

namespace ElteRia.Usl.Core.Menu {
	public class WSOffice2003MenuItemPainter : WSMenuItemPainter {
		protected override void DrawNormalItem(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info) {
			e.Cache.Paint.FillRectangle(e.Cache.Graphics, SystemBrushes.Menu, info.Bounds);
			Rectangle rect = info.SideStripBounds;
			Color col1 = Office2003Colors.Default[Office2003Color.Button1];
			Color col2 = Office2003Colors.Default[Office2003Color.Button2];
			// The gradient covers only the side strip; the rest of the item keeps the plain menu
			// background.
			e.Cache.FillRectangle(e.Cache.GetGradientBrush(rect, col1, col2, LinearGradientMode.Horizontal), rect);
			e.Cache.DrawString(item.Caption, this.MenuFont, GetItemForeBrush(item, e), info.TextBounds, this.MenuFormat);
			this.DrawImage(item, e, info, false);
		}
		protected virtual Brush GetItemForeBrush(WSMenuItem item, WSDrawItemEventArgs e) {
			return e.Cache.GetSolidBrush(Office2003Colors.Default[item.Enabled ? Office2003Color.Text : Office2003Color.TextDisabled]);
		}
		protected virtual Brush GetImageBackBrush(WSMenuItem item, GraphicsCache cache, Rectangle bounds, bool selected) {
			WSMenuCheckItem ci = item as WSMenuCheckItem;
			Color color = Office2003Colors.Default[Office2003Color.Button1Hot];
			// Unchecked items get null, which makes DrawImage skip the fill; a checked item under
			// the pointer uses the pressed color instead of the hot one.
			if(ci == null || !ci.Checked) return null;
			if(selected) color = Office2003Colors.Default[Office2003Color.Button2Pressed];
			return cache.GetSolidBrush(color);
		}
		protected virtual Pen GetImageBorder(WSMenuItem item, GraphicsCache cache, bool selected) {
			WSMenuCheckItem ci = item as WSMenuCheckItem;
			// Only checked items get a border pen; null tells DrawImage to draw no frame.
			if(ci != null && ci.Checked) {
				return cache.GetPen(Office2003Colors.Default[Office2003Color.Border]);
			}
			return null;
		}
		protected override void DrawHotItem(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info) {
			e.Cache.FillRectangle(SystemBrushes.Menu, info.Bounds);
			Rectangle rect = info.Bounds;
			e.Cache.DrawRectangle(e.Cache.GetPen(Office2003Colors.Default[Office2003Color.TabPageBorderColor]), rect);
			// Shrinking inside the one pixel border keeps the gradient from covering the border
			// line.
			rect.Inflate(-1, -1);
			Color col1 = Office2003Colors.Default[Office2003Color.Button1Hot];
			Color col2 = Office2003Colors.Default[Office2003Color.Button2Hot];
			e.Cache.FillRectangle(e.Cache.GetGradientBrush(rect, col1, col2, LinearGradientMode.Vertical), rect);
			e.Cache.DrawString(item.Caption, this.MenuFont, GetItemForeBrush(item, e), info.TextBounds, this.MenuFormat);
			this.DrawImage(item, e, info, true);
		}
		protected override Size GetGlyphSize(Size maxImageSize) {
			return new Size(16, 16);
		}
		protected override int GetSideStripTextIndent() {
			return 4;
		}
		protected override int GetSideStripSize(Size maxImageSize) {
			// Example: text 50x14 gives height max(14, 18) + 4 = 22 and width 50 + 24 + 4 = 78.
			return GetGlyphSize(maxImageSize).Width + 8;
		}
		protected override void DrawImage(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info, bool selected) {
			Rectangle rect = info.SideStripBounds;
			int width = GetGlyphSize(e.MaxImageSize).Width;
			// The box is 1 pixel into the strip and 4 pixels wider than the glyph, e.g. 20 wide
			// for 16, then 1 pixel shorter at top and bottom.
			rect.X += 1; rect.Width = width + 4;
			rect.Inflate(0, -1);
			Pen pb = GetImageBorder(item, e.Cache, selected);
			if(pb != null) e.Cache.DrawRectangle(pb, rect);
			// The fill sits inside the frame, leaving an 18 pixel wide area in which the 16x16
			// image is centered 1 pixel in.
			rect.Inflate(-1, -1);
			Brush brb = GetImageBackBrush(item, e.Cache, rect, selected);
			if(brb != null) e.Cache.FillRectangle(brb, rect);
			if(item.GetImage() != null) {
				Rectangle bounds = Rectangle.Empty;
				bounds.X = rect.X + (rect.Width - width) / 2;
				bounds.Y = rect.Y + (rect.Height - width) / 2;
				// Unlike the base painter, the image is scaled to the fixed glyph square.
				bounds.Size = new Size(width, width);
				e.Cache.Paint.DrawImage(e.Graphics, item.GetImage(), bounds, new Rectangle(Point.Empty, item.GetImage().Size), !(item.Enabled || item.ImageDisabled == null) || item.Enabled);
			}
		}
	}
}
