/*
 * Measures and paints owner-drawn menu items in the system menu style. DoMeasureItem sizes an item
 * from its caption text plus a side strip wide enough for the check glyph or the largest image.
 * DoDrawItem builds a DrawInfo that splits the item into side strip and text areas, then picks hot
 * or normal painting from the Selected state; both paint the background, the caption and then the
 * image or checkmark. One StringFormat is created per painter, reused for every measure and draw,
 * and released in Dispose.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Usl.Skins;

namespace ElteRia.Usl.Core.Menu {
	/// <summary>
	/// GetGlyphSize, GetSideStripSize and GetSideStripTextIndent are used both when measuring and
	/// when laying out, so a subclass that overrides them changes item size and item layout
	/// together.
	/// </summary>
	public class WSMenuItemPainter : WSCustomMenuItemPainter {
		protected const int MinGlyphWidth = 12;
		protected const int ArrowWidth = 0;
		/// <summary>
		/// Shared by every measure and draw call; AssignMenuFormat changes its HotkeyPrefix in
		/// place, so the last item's setting stays until the next item changes it.
		/// </summary>
		StringFormat menuFormat;
		public WSMenuItemPainter() {
			this.menuFormat = this.CreateStringFormat();
		}
		public override void Dispose() {
			if(this.MenuFormat != null) this.MenuFormat.Dispose();
			// Nulling the field makes a repeated Dispose skip the format, but MenuFormat is null
			// for any later measuring or drawing.
			this.menuFormat = null;
			base.Dispose();
		}
		/// <summary>
		/// The caller owns the returned bitmap and must dispose it, as DrawImage does with a using
		/// block; MakeTransparent keys out the cleared background around the glyph.
		/// </summary>
		static Image GetCheckBitmap() {
			Size size = SystemInformation.MenuCheckSize;
			Rectangle rect = new Rectangle(Point.Empty, size);
			Bitmap bmp = new Bitmap(size.Width, size.Height);
			using(Graphics gr = Graphics.FromImage(bmp)) {
				gr.Clear(Color.Transparent);
				ControlPaint.DrawMenuGlyph(gr, rect, MenuGlyph.Checkmark);
				bmp.MakeTransparent();
			}
			return bmp;
		}
		protected virtual Size GetGlyphSize(Size maxImageSize) {
			Size size = SystemInformation.MenuCheckSize;
			// Each dimension is taken separately, e.g. a 13x13 check size with 16x15 images gives
			// 16x15.
			return new Size(Math.Max(size.Width, maxImageSize.Width), Math.Max(size.Height, maxImageSize.Height));
		}
		protected virtual int GetSideStripTextIndent() { return 2; }
		protected virtual int GetSideStripSize(Size maxImageSize) {
			int additionalWidth = 2;
			// Padding is 2 with no images and 8 when any image is present, e.g. a 13-wide glyph
			// with no images gives a 15 pixel strip.
			if(maxImageSize.Width > 0) additionalWidth = 8;
			return GetGlyphSize(maxImageSize).Width + additionalWidth;
		}
		protected virtual StringFormat CreateStringFormat() {
			// NoWrap keeps the caption on one line and Center places it vertically in the text
			// bounds.
			return new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, HotkeyPrefix = HotkeyPrefix.Show };
		}
		protected StringFormat MenuFormat {
			get { return this.menuFormat; }
		}
		protected Font MenuFont {
			get { return SystemInformation.MenuFont; }
		}
		public override void DoMeasureItem(WSMenuItem item, WSMeasureItemEventArgs e) {
			Size size = CalcItemSize(e.Cache, item, e);
			e.ItemHeight = size.Height;
			e.ItemWidth = size.Width;
		}
		protected virtual Size CalcTextSize(GraphicsCache cache, WSMenuItem item) {
			// An empty caption is measured as "Wg" so the item still gets the height of a full
			// text line.
			string text = item.Caption == "" ? "Wg" : item.Caption;
			Size size = cache.Paint.CalcTextSize(cache.Graphics, text, MenuFont, MenuFormat, 0).ToSize();
			// ToSize truncates the fractional size, so one pixel is added in each dimension to
			// keep the text from being clipped.
			size.Width += 1;
			size.Height += 1;
			return size;
		}
		protected virtual Size CalcItemSize(GraphicsCache cache, WSMenuItem item, WSMeasureItemEventArgs e) {
			Size textSize = CalcTextSize(cache, item);
			Size res = textSize;
			// Example: text 50x14 and a 13x13 glyph with no images give height max(14, 15) + 4 =
			// 19 and width 50 + 15 + 2 = 67.
			res.Height = Math.Max(textSize.Height, GetGlyphSize(e.MaxImageSize).Height + 2) + 4;
			res.Width += GetSideStripSize(e.MaxImageSize) + GetSideStripTextIndent();
			return res;
		}
		protected virtual DrawInfo CalcDrawInfo(WSMenuItem item, WSDrawItemEventArgs e) {
			DrawInfo info = new DrawInfo();
			Rectangle bounds = e.Bounds;
			// The strip keeps the item's X, Y and height but takes the strip width; the text area
			// comes from bounds shrunk by 1, e.g. bounds (0,0,100,20) with a 15 strip give text X
			// 17 and width 99 - 17 = 82.
			info.Bounds = info.SideStripBounds = bounds;
			info.SideStripBounds.Width = GetSideStripSize(e.MaxImageSize);
			bounds.Inflate(-1, -1);
			info.TextBounds = bounds;
			info.TextBounds.X = info.SideStripBounds.Right + GetSideStripTextIndent();
			info.TextBounds.Width = bounds.Right - info.TextBounds.X;
			return info;
		}
		internal bool NeedHideCursor(Rectangle bounds) {
			if(Cursor.Current == null)
				return false;
			return true;
		}
		public override void DoDrawItem(WSMenuItem item, WSDrawItemEventArgs e) {
			// Hide and Show are paired on the same flag so the cursor is shown again after
			// painting.
			bool lockCursor = this.NeedHideCursor(e.Bounds);
			if(lockCursor) Cursor.Hide();
			DrawInfo info = CalcDrawInfo(item, e);
			if((e.State & DrawItemState.Selected) != 0) DrawHotItem(item, e, info);
			else DrawNormalItem(item, e, info);
			// Removing the item from the clip region keeps later drawing on the same Graphics from
			// painting over this item.
			e.Graphics.ExcludeClip(e.Bounds);
			if(lockCursor) Cursor.Show();
		}
		protected virtual void DrawNormalItem(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info) {
			DrawItemCore(item, e, info, SystemBrushes.Menu);
		}
		protected virtual void DrawHotItem(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info) {
			// A disabled item under the pointer gets a dark gray background instead of the
			// highlight color.
			DrawItemCore(item, e, info, item.Enabled ? SystemBrushes.Highlight : SystemBrushes.ControlDarkDark);
		}
		protected virtual void DrawItemCore(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info, Brush backBrush) {
			e.Cache.FillRectangle(backBrush, info.Bounds);
			// Disabled captions use ControlDark instead of the event's ForeColor; the brush is
			// created for each call and disposed at the end.
			Brush foreBrush = new SolidBrush(Color.FromArgb(item.Enabled ? e.ForeColor.ToArgb() : SystemColors.ControlDark.ToArgb()));
			// Must run before DrawString because the shared format carries the previous item's
			// prefix setting.
			AssignMenuFormat(item);
			e.Cache.DrawString(item.Caption, MenuFont, foreBrush, info.TextBounds, MenuFormat);
			DrawImage(item, e, info, false);
			foreBrush.Dispose();
		}
		protected virtual void AssignMenuFormat(WSMenuItem item) {
			// The property is written only when it differs from what the item needs.
			if(item.ShowHotKeyPrefix && MenuFormat.HotkeyPrefix != HotkeyPrefix.Show) menuFormat.HotkeyPrefix = HotkeyPrefix.Show;
			else if(!item.ShowHotKeyPrefix && MenuFormat.HotkeyPrefix != HotkeyPrefix.None) menuFormat.HotkeyPrefix = HotkeyPrefix.None;
		}
		protected virtual void DrawImage(WSMenuItem item, WSDrawItemEventArgs e, DrawInfo info, bool selected) {
			Rectangle stripBounds = info.SideStripBounds;
			Size glyphSize = GetGlyphSize(e.MaxImageSize);
			Rectangle glyphBounds = Rectangle.Empty;
			// The glyph is centered in the strip, e.g. a 13-wide glyph in a 15 strip starts 1
			// pixel in.
			glyphBounds.X = stripBounds.X + (stripBounds.Width - glyphSize.Width) / 2;
			glyphBounds.Y = stripBounds.Y + (stripBounds.Height - glyphSize.Height) / 2;
			glyphBounds.Size = glyphSize;
			WSMenuCheckItem checkItem = item as WSMenuCheckItem;
			// Checked items with an image get a light, flat-bordered box 2 pixels larger than the
			// glyph behind the image; without one, the system checkmark is drawn into the full
			// glyph bounds.
			if(checkItem != null && checkItem.Checked) {
				Rectangle itemBounds = RectangleHelper.GetCenterBounds(glyphBounds, glyphSize);
				itemBounds = Rectangle.Inflate(itemBounds, 2, 2);
				if(item.Image != null) {
					e.Cache.FillRectangle(SystemBrushes.ControlLightLight, itemBounds);
					ControlPaint.DrawBorder3D(e.Graphics, itemBounds, Border3DStyle.Flat);
				} else {
					itemBounds = RectangleHelper.GetCenterBounds(glyphBounds, SystemInformation.MenuCheckSize);
					using(Image im = GetCheckBitmap()) {
						e.Cache.Paint.DrawImage(e.Graphics, im, glyphBounds, new Rectangle(Point.Empty, im.Size), item.Enabled);
					}
				}
			}
			// Runs for every item and after the check decoration, so the image sits on top of the
			// box.
			DrawImage(item, e, glyphBounds, item.Enabled);
		}
		/// <summary>
		/// Draws the image at its own size centered in the glyph box, so images are not scaled;
		/// nothing is drawn when GetImage returns null.
		/// </summary>
		void DrawImage(WSMenuItem item, WSDrawItemEventArgs e, Rectangle gl, bool enabled) {
			if(item.GetImage() == null) return;
			Rectangle bounds = RectangleHelper.GetCenterBounds(gl, item.GetImage().Size);
			Rectangle source = new Rectangle(Point.Empty, item.GetImage().Size);
			bool isDisabled = !enabled && item.ImageDisabled != null;
			e.Cache.Paint.DrawImage(e.Graphics, item.GetImage(), bounds, source, isDisabled ? true : enabled);
		}
		#region Nested type: DrawInfo
		/// <summary>
		/// Built fresh by CalcDrawInfo for each draw call; the rectangles are public fields so
		/// overrides can adjust them in place.
		/// </summary>
		public class DrawInfo {
			public DrawInfo() {
				this.TextBounds = this.SideStripBounds = this.Bounds = Rectangle.Empty;
			}
			public Rectangle Bounds;
			public Rectangle SideStripBounds;
			public Rectangle TextBounds;
		}
		#endregion
	}
}
