/*
 * Paints expand/collapse buttons drawn as chevrons. FlatButtonObjectPainterEx draws the pressed
 * state like the hot state and fills the normal state with no frame.
 * ExplorerBarOpenCloseButtonObjectPainter fills a 16x16 button and draws two stacked chevrons that
 * point down when collapsed and up when expanded. The Adv subclass draws a shaded disc with two
 * rings, uses that disc for the hot state too, and takes the chevron color from
 * ExplorerBarColorHelper. That helper maps a base color and the object state to a text color.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ElteRia.Usl.Core.Drawing {
	public class ExplorerBarOpenCloseButtonInfoArgs : StyleObjectInfoArgs {
		bool expanded;
		public ExplorerBarOpenCloseButtonInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, ObjectState state, bool expanded) : base(cache, bounds, appearance, state) {
			this.expanded = expanded;
		}
		public bool Expanded { get { return expanded; } set { expanded = value; } }
	}
	public class FlatButtonObjectPainterEx : FlatButtonObjectPainter {
		protected override void DrawPressed(ObjectInfoArgs e, AppearanceObject appearance) {
			DrawHot(e, appearance);
		}
		protected override void DrawHot(ObjectInfoArgs e, AppearanceObject appearance) {
			// Outlines the bounds with the LightLight and DarkDark brushes, then fills the area
			// inside that one-pixel border.
			BBrushes brushes = new BBrushes(e.Cache, appearance);
			Rectangle r = e.Bounds;
			DrawFlatBounds(e, r, brushes.LightLight, brushes.DarkDark);
			r.Inflate(-1, -1);
			appearance.FillRectangle(e.Cache, r, true);
		}
		protected override void DrawNormal(ObjectInfoArgs e, AppearanceObject appearance) {
			Rectangle r = e.Bounds;
			appearance.FillRectangle(e.Cache, r);
		}
	}
	public class ExplorerBarOpenCloseButtonObjectPainter : FlatButtonObjectPainterEx {
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			return new Rectangle(0, 0, 16, 16);
		}
		protected override void DrawNormal(ObjectInfoArgs e, AppearanceObject appearance) {
			Rectangle r = e.Bounds;
			// Uses the same FillRectangle overload as DrawHot, so the normal and hot states differ
			// only by the frame.
			appearance.FillRectangle(e.Cache, r, true);
		}
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) {
			Rectangle r = e.Bounds;
			r.Inflate(-2, -2);
			return r;
		}
		public override void DrawObject(ObjectInfoArgs e) {
			base.DrawObject(e);
			Rectangle rect = GetObjectClientRectangle(e);
			// The reference point is shifted 1 left and 2 up, and the two chevrons start 2 above
			// and 2 below it, 4 pixels apart.
			int centerX = rect.X + rect.Width / 2 - 1;
			int centerY = rect.Y + rect.Height / 2 - 2;
			bool expanded = ((ExplorerBarOpenCloseButtonInfoArgs)e).Expanded;
			// Each chevron is drawn twice, with delta 1 (arm 2, height 2) and delta 0 (arm 3,
			// height 3), which thickens the stroke.
			DrawMark(e, centerX, centerY - 2, expanded, 1);
			DrawMark(e, centerX, centerY - 2, expanded, 0);
			DrawMark(e, centerX, centerY + 2, expanded, 1);
			DrawMark(e, centerX, centerY + 2, expanded, 0);
		}
		protected virtual Pen GetMarkPen(ObjectInfoArgs e) {
			AppearanceObject app = GetStyle(e);
			return app.GetForePen(e.Cache);
		}
		/// <summary>
		/// Example: x 10, startY 5, collapsed, delta 0 gives lines (7,5)-(10,8)-(13,5), a downward
		/// V. Expanded moves startY to 8 and negates h, giving (7,8)-(10,5)-(13,8), an upward V.
		/// </summary>
		protected void DrawMark(ObjectInfoArgs e, int x, int startY, bool expanded, int delta) {
			int l = 3;
			int h = 3;
			if(expanded) startY += h;
			l -= delta;
			h -= delta;
			if(expanded) h = -h;
			Pen p = GetMarkPen(e);
			e.Graphics.DrawLine(p, new Point(x - l, startY), new Point(x, startY + h));
			e.Graphics.DrawLine(p, new Point(x, startY + h), new Point(x + l, startY));
		}
	}
	public class AdvExplorerBarOpenCloseButtonObjectPainter : ExplorerBarOpenCloseButtonObjectPainter {
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			return new Rectangle(0, 0, 18, 18);
		}
		protected override void DrawHot(ObjectInfoArgs e, AppearanceObject appearance) {
			DrawNormal(e, appearance);
		}
		protected override Pen GetMarkPen(ObjectInfoArgs e) {
			AppearanceObject app = GetStyle(e);
			return e.Cache.GetPen(ExplorerBarColorHelper.CalcTextColor(e, app.GetForeColor(), true), 1);
		}
		/// <summary>
		/// The caller's SmoothingMode is saved and restored so drawing leaves the Graphics
		/// unchanged. A back-colored shadow at alpha 90, offset 2 pixels, goes under a
		/// window-colored disc. Two rings follow, each one pixel inside the last, and the second
		/// ring is lightened by half.
		/// </summary>
		protected override void DrawNormal(ObjectInfoArgs e, AppearanceObject appearance) {
			SmoothingMode st = e.Graphics.SmoothingMode;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			ExplorerBarOpenCloseButtonInfoArgs ee = e as ExplorerBarOpenCloseButtonInfoArgs;
			AppearanceObject app = ee.BackAppearance;
			Rectangle r = e.Bounds;
			r.Inflate(-1, -1);
			Brush shadowBrush = e.Cache.GetSolidBrush(Color.FromArgb(90, app.GetBackColor()));
			r.Offset(2, 2);
			e.Graphics.FillEllipse(shadowBrush, r);
			r.Offset(-2, -2);
			e.Graphics.FillEllipse(SystemBrushes.Window, r);
			Color color = Office2003Colors.Default[Office2003Color.NavBarExpandButtonRoundColor];
			for(int i = 0; i < 2; i++) {
				Pen pen = e.Cache.GetPen(color, 1);
				e.Graphics.DrawEllipse(pen, r);
				color = ControlPaint.Light(color, 0.5f);
				r.Inflate(-1, -1);
			}
			e.Graphics.SmoothingMode = st;
		}
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) {
			Rectangle r = e.Bounds;
			r.Inflate(-2, -2);
			// The chevrons land one pixel right and down compared with the base client rectangle.
			r.X += 1;
			r.Y += 1;
			return r;
		}
	}
	public class ExplorerBarColorHelper {
		/// <summary>
		/// Raises each channel of Highlight by 35 + d, with 5 extra on red. If the brightest
		/// channel would pass 255, all channels drop by that overflow. Example: (0,120,215) with d
		/// 20 adds 55 - 15 = 40, giving (45,160,255).
		/// </summary>
		public static Color CalcColor(int d) {
			Color c = SystemColors.Highlight;
			int r = c.R;
			int g = c.G;
			int b = c.B;
			int max = Math.Max(Math.Max(r, g), b);
			int colorAddition = 35 + d;
			int maxAddition = 255 - (max + colorAddition);
			if(maxAddition > 0) maxAddition = 0;
			r += colorAddition + maxAddition + 5;
			g += colorAddition + maxAddition;
			b += colorAddition + maxAddition;
			if(r > 255) r = 255;
			if(g > 255) g = 255;
			if(b > 255) b = 255;
			return Color.FromArgb(Math.Abs(r), Math.Abs(g), Math.Abs(b));
		}
		public static Brush CalcTextBrush(ObjectInfoArgs e, Color fromColor, bool enabled) {
			return e.Cache.GetSolidBrush(CalcTextColor(e, fromColor, enabled));
		}
		public static Color CalcDefaultTextColor(ObjectInfoArgs e, bool enabled) {
			ObjectState state = e.State;
			// Passing enabled false forces the Disabled color whatever e.State is.
			if(!enabled) state = ObjectState.Disabled;
			switch(state) {
				case ObjectState.Hot:
				case ObjectState.Pressed:
				case ObjectState.Selected:
					return Office2003Colors.Default[Office2003Color.NavBarLinkHightlightedTextColor];
				case ObjectState.Disabled:
					return Office2003Colors.Default[Office2003Color.NavBarLinkDisabledTextColor];
			}
			return Office2003Colors.Default[Office2003Color.NavBarLinkTextColor];
		}
		/// <summary>
		/// Color.Empty falls back to the shared state colors. Otherwise the color is lightened for
		/// Hot, Pressed and Selected, and lightened more for Disabled. The one exact color tested
		/// below becomes Gray instead.
		/// </summary>
		public static Color CalcTextColor(ObjectInfoArgs e, Color fromColor, bool enabled) {
			bool c = (fromColor == Color.Empty);
			if(c) return CalcDefaultTextColor(e, enabled);
			Color res = fromColor;
			ObjectState state = e.State;
			if(!enabled) state = ObjectState.Disabled;
			switch(state) {
				case ObjectState.Hot:
				case ObjectState.Pressed:
				case ObjectState.Selected:
					res = ControlPaint.Light(res);
					break;
				case ObjectState.Disabled:
					if(res == Color.FromArgb(0, 21, 91)) return Color.Gray;
					res = ControlPaint.LightLight(res);
					break;
			}
			return res;
		}
	}
}
