// Stand-in for the ElteRia suite's appearance objects: they keep what the designer sets and tell their owner.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ElteRia.Usl.Core.Drawing;

namespace ElteRia.Usl.Core {
	public class AppearanceObject {
		Color backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty, foreColor = Color.Empty;
		Font font;
		Image image;
		readonly IAppearanceOwner owner;
		readonly AppearanceObject parentAppearance;
		readonly string name;
		public AppearanceObject() {
			options = new AppearanceOptions();
			textOptions = new TextOptions();
		}
		public AppearanceObject(IAppearanceOwner owner, AppearanceObject parentAppearance, string name) : this() {
			this.owner = owner; this.parentAppearance = parentAppearance; this.name = name;
		}
		public AppearanceObject(AppearanceObject main, AppearanceObject defaultAppearance) : this(null, defaultAppearance, main.Name) {
			this.font = main.Font;
		}
		public string Name { get { return name; } }
		protected virtual Font InnerDefaultFont { get { return null; } }
		protected bool ShouldSerializeBackColor() { return !backColor.IsEmpty; }
		protected bool ShouldSerializeForeColor() { return !foreColor.IsEmpty; }
		protected bool ShouldSerializeBorderColor() { return !borderColor.IsEmpty; }
		protected bool ShouldSerializeFont() { return font != null; }
		// Starts from a default appearance's colours, alignment and font.
		public AppearanceObject(AppearanceDefault appearanceDefault) : this() {
			foreColor = appearanceDefault.ForeColor;
			backColor = appearanceDefault.BackColor;
			backColor2 = appearanceDefault.BackColor2;
			borderColor = appearanceDefault.BorderColor;
			font = appearanceDefault.Font;
			TextOptions.HAlignment = appearanceDefault.HAlignment;
			TextOptions.VAlignment = appearanceDefault.VAlignment;
		}
		public static Font DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }
		public event EventHandler Changed;
		protected void OnChanged() { if(Changed != null) Changed(this, EventArgs.Empty); }
		public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
		public virtual Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
		public Font Font { get { return font ?? (parentAppearance == null ? null : parentAppearance.Font); } set { font = value; OnChanged(); } }
		public virtual Image Image { get { return image; } set { image = value; OnChanged(); } }
		public virtual LinearGradientMode GradientMode { get; set; }
		AppearanceOptions options; public virtual AppearanceOptions Options { get { return options; } }
		TextOptions textOptions; public virtual TextOptions TextOptions { get { return textOptions; } }
		public Font GetFont() { return Font ?? DefaultFont; }
		public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
		public Color GetBackColor() { return BackColor; }
		public Pen GetForePen(GraphicsCache cache) { return cache.GetPen(GetForeColor()); }
		// A gradient to BackColor2 when it is set.
		public Brush GetBackBrush(GraphicsCache cache, Rectangle bounds) {
			return BackColor2.IsEmpty ? cache.GetSolidBrush(GetBackColor()) : cache.GetGradientBrush(bounds, GetBackColor(), BackColor2, GradientMode);
		}
		// An empty back colour fills nothing.
		public void FillRectangle(GraphicsCache cache, Rectangle bounds) { FillRectangle(cache, bounds, false); }
		public void FillRectangle(GraphicsCache cache, Rectangle bounds, bool useZeroOffset) {
			if(BackColor.IsEmpty || bounds.Width < 1 || bounds.Height < 1) return;
			cache.FillRectangle(GetBackBrush(cache, bounds), bounds);
		}
		public SizeF CalcTextSize(GraphicsCache cache, string text, int width) {
			using(StringFormat format = TextOptions.GetStringFormat()) return cache.Paint.CalcTextSize(cache.Graphics, text, GetFont(), format, width);
		}
		public void DrawString(GraphicsCache cache, string text, Rectangle bounds) {
			using(StringFormat format = TextOptions.GetStringFormat()) cache.DrawString(text, GetFont(), cache.GetSolidBrush(GetForeColor()), bounds, format);
		}
	}
	public class SerializableAppearanceObject : AppearanceObject {
	}
	public class AppearanceOptions {
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseImage { get; set; }
		public bool UseTextOptions { get; set; }
	}
	public class TextOptions {
		static readonly TextOptions defaultOptionsMultiLine = new TextOptions { WordWrap = WordWrap.Wrap };
		public static TextOptions DefaultOptionsMultiLine { get { return defaultOptionsMultiLine; } }
		public HorzAlignment HAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public void Assign(TextOptions options) {
			HAlignment = options.HAlignment;
			VAlignment = options.VAlignment;
			WordWrap = options.WordWrap;
		}
		// Near, Center or Far along each axis; one line unless wrapping is asked for.
		public StringFormat GetStringFormat() {
			StringFormat format = new StringFormat(WordWrap == WordWrap.Wrap ? 0 : StringFormatFlags.NoWrap);
			format.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
			format.LineAlignment = VAlignment == VertAlignment.Center ? StringAlignment.Center : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near;
			return format;
		}
		public VertAlignment VAlignment { get; set; }
	}
}
