// Stand-in for the ElteRia suite's painting framework: paint arguments, the painter base, flat and header painters, small drawing helpers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElteRia.Usl.Core.Paint;

namespace ElteRia.Usl.Core.Drawing {
	public class ObjectInfoArgs {
		public ObjectInfoArgs() { }
		public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) {
			Cache = cache;
			Bounds = bounds;
			State = state;
		}
		public Rectangle Bounds { get; set; }
		public GraphicsCache Cache { get; set; }
		public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
		public FastPaint Paint { get { return Cache == null ? FastPaint.Default : Cache.Paint; } }
		public ObjectState State { get; set; }
		public virtual void Assign(ObjectInfoArgs info) {
			Bounds = info.Bounds;
			Cache = info.Cache;
			State = info.State;
		}
	}
	public class StyleObjectInfoArgs : ObjectInfoArgs {
		AppearanceObject appearance, backAppearance;
		public StyleObjectInfoArgs() { }
		public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, ObjectState state) : base(cache, bounds, state) {
			SetAppearance(appearance);
		}
		public AppearanceObject Appearance { get { return appearance; } }
		// The appearance behind the object; the object's own appearance unless one is set.
		public AppearanceObject BackAppearance { get { return backAppearance ?? appearance; } set { backAppearance = value; } }
		public void SetAppearance(AppearanceObject value) { appearance = value; }
		public override void Assign(ObjectInfoArgs info) {
			base.Assign(info);
			StyleObjectInfoArgs s = info as StyleObjectInfoArgs;
			if(s != null) {
				appearance = s.appearance;
				backAppearance = s.backAppearance;
			}
		}
	}
	public class ObjectPainter {
		public virtual void DrawObject(ObjectInfoArgs e) { }
		public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
		public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e.Bounds; }
		// The bounds of an object laid out at e.Bounds' place with its minimum size.
		public virtual Rectangle CalcObjectBounds(ObjectInfoArgs e) {
			Rectangle min = CalcObjectMinBounds(e);
			return new Rectangle(e.Bounds.Location, min.Size);
		}
		public Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e) { return CalcBoundsByClientRectangle(e, e.Bounds); }
		public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { return client; }
		// The appearance the args carry, or a default one.
		public virtual AppearanceObject GetStyle(ObjectInfoArgs e) {
			StyleObjectInfoArgs s = e as StyleObjectInfoArgs;
			return s == null || s.Appearance == null ? new AppearanceObject() : s.Appearance;
		}
		// Measures with a graphics of its own when none is given.
		public static Rectangle CalcObjectMinBounds(Graphics g, ObjectPainter painter, ObjectInfoArgs e) {
			GraphicsInfo info = new GraphicsInfo();
			try {
				GraphicsCache old = e.Cache;
				using(GraphicsCache cache = new GraphicsCache(info.AddGraphics(g))) {
					e.Cache = cache;
					try { return painter.CalcObjectMinBounds(e); } finally { e.Cache = old; }
				}
			} finally {
				info.ReleaseGraphics();
			}
		}
		public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) {
			GraphicsCache old = e.Cache;
			e.Cache = cache;
			try { painter.DrawObject(e); } finally { e.Cache = old; }
		}
	}
	// Draws a header through the painter of its button.
	public class HeaderObjectPainter : ObjectPainter {
		readonly ObjectPainter buttonPainter;
		public HeaderObjectPainter(ObjectPainter buttonPainter) { this.buttonPainter = buttonPainter; }
		public ObjectPainter ButtonPainter { get { return buttonPainter; } }
		public override void DrawObject(ObjectInfoArgs e) { ButtonPainter.DrawObject(e); }
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return ButtonPainter.CalcObjectMinBounds(e); }
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return ButtonPainter.GetObjectClientRectangle(e); }
		public override Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { return ButtonPainter.CalcBoundsByClientRectangle(e, client); }
	}
	// A flat button: normal, hot or pressed by the state of the args.
	public class FlatButtonObjectPainter : ObjectPainter {
		public override void DrawObject(ObjectInfoArgs e) {
			AppearanceObject appearance = GetStyle(e);
			if((e.State & ObjectState.Pressed) != 0) DrawPressed(e, appearance);
			else if((e.State & ObjectState.Hot) != 0) DrawHot(e, appearance);
			else DrawNormal(e, appearance);
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return new Rectangle(0, 0, 4, 4); }
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return Rectangle.Inflate(e.Bounds, -1, -1); }
		public override Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { return Rectangle.Inflate(client, 1, 1); }
		protected virtual void DrawNormal(ObjectInfoArgs e, AppearanceObject appearance) {
			appearance.FillRectangle(e.Cache, e.Bounds);
		}
		protected virtual void DrawHot(ObjectInfoArgs e, AppearanceObject appearance) {
			BBrushes brushes = new BBrushes(e.Cache, appearance);
			DrawFlatBounds(e, e.Bounds, brushes.LightLight, brushes.DarkDark);
			appearance.FillRectangle(e.Cache, Rectangle.Inflate(e.Bounds, -1, -1));
		}
		protected virtual void DrawPressed(ObjectInfoArgs e, AppearanceObject appearance) {
			BBrushes brushes = new BBrushes(e.Cache, appearance);
			DrawFlatBounds(e, e.Bounds, brushes.DarkDark, brushes.LightLight);
			appearance.FillRectangle(e.Cache, Rectangle.Inflate(e.Bounds, -1, -1));
		}
		// A 1-px frame: topLeft on the top and left edges, bottomRight on the others.
		protected void DrawFlatBounds(ObjectInfoArgs e, Rectangle r, Brush topLeft, Brush bottomRight) {
			e.Cache.FillRectangle(topLeft, new Rectangle(r.X, r.Y, r.Width, 1));
			e.Cache.FillRectangle(topLeft, new Rectangle(r.X, r.Y, 1, r.Height));
			e.Cache.FillRectangle(bottomRight, new Rectangle(r.X, r.Bottom - 1, r.Width, 1));
			e.Cache.FillRectangle(bottomRight, new Rectangle(r.Right - 1, r.Y, 1, r.Height));
		}
	}
	// The light and dark edge brushes of an appearance's back colour.
	public class BBrushes {
		public BBrushes(GraphicsCache cache, AppearanceObject appearance) {
			Color back = appearance.GetBackColor();
			if(back.IsEmpty || back == Color.Transparent) back = SystemColors.Control;
			LightLight = cache.GetSolidBrush(ControlPaint.LightLight(back));
			Light = cache.GetSolidBrush(ControlPaint.Light(back));
			Dark = cache.GetSolidBrush(ControlPaint.Dark(back));
			DarkDark = cache.GetSolidBrush(ControlPaint.DarkDark(back));
		}
		public Brush LightLight { get; private set; }
		public Brush Light { get; private set; }
		public Brush Dark { get; private set; }
		public Brush DarkDark { get; private set; }
	}
	public static class RectangleHelper {
		public static Rectangle GetCenterBounds(Rectangle bounds, Size size) {
			return new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
		}
	}
	public static class ColorUtils {
		public static Color GetRealColor(Color color) { return color; }
		// Mixes Control, Highlight and Window by the given percents (the rest is white).
		public static Color GetLightColor(int btnFaceColorPart, int highlightColorPart, int windowColorPart) {
			Color f = SystemColors.Control, h = SystemColors.Highlight, w = SystemColors.Window;
			int rest = 100 - btnFaceColorPart - highlightColorPart - windowColorPart;
			Func<int, int, int, int> mix = (a, b, c) => Math.Max(0, Math.Min(255, (a * btnFaceColorPart + b * highlightColorPart + c * windowColorPart + 255 * rest) / 100));
			return Color.FromArgb(mix(f.R, h.R, w.R), mix(f.G, h.G, w.G), mix(f.B, h.B, w.B));
		}
	}
	public static class ResourceImageHelper {
		// null when the assembly holds no such resource.
		public static Image CreateImageFromResources(string name, Assembly asm) {
			Stream stream = asm == null ? null : asm.GetManifestResourceStream(name);
			if(stream == null) return null;
			using(stream) using(Image image = Image.FromStream(stream)) return new Bitmap(image);
		}
	}
	// Gives a graphics to measure with when the caller has none.
	public class GraphicsInfo {
		Bitmap bitmap;
		Graphics own;
		public Graphics Graphics { get; private set; }
		public Graphics AddGraphics(Graphics g) {
			if(g == null) {
				bitmap = new Bitmap(1, 1);
				own = g = Graphics.FromImage(bitmap);
			}
			Graphics = g;
			return g;
		}
		public void ReleaseGraphics() {
			if(own != null) own.Dispose();
			if(bitmap != null) bitmap.Dispose();
			own = null;
			bitmap = null;
			Graphics = null;
		}
	}
	public class GraphicsCache : IDisposable {
		readonly System.Collections.Generic.List<IDisposable> objects = new System.Collections.Generic.List<IDisposable>();
		public GraphicsCache(Graphics g) { Graphics = g; }
		public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { PaintArgs = e; }
		public Graphics Graphics { get; private set; }
		public PaintEventArgs PaintArgs { get; private set; }
		public FastPaint Paint { get { return FastPaint.Default; } }
		T Keep<T>(T o) where T : IDisposable { objects.Add(o); return o; }
		public Brush GetSolidBrush(Color color) { return Keep(new SolidBrush(color)); }
		public Pen GetPen(Color color) { return GetPen(color, 1); }
		public Pen GetPen(Color color, int width) { return Keep(new Pen(color, width)); }
		public Brush GetGradientBrush(Rectangle r, Color color1, Color color2, LinearGradientMode mode) {
			if(r.Width < 1 || r.Height < 1) return GetSolidBrush(color1);
			return Keep(new LinearGradientBrush(r, color1, color2, mode));
		}
		public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
		public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
		public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(text, font, brush, r, format); }
		public void Dispose() {
			foreach(IDisposable o in objects) o.Dispose();
			objects.Clear();
		}
	}
	public class GroupCaptionCustomDrawEventArgs : EventArgs {
	}
}
