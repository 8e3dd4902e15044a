// Stand-in for the ElteRia suite's appearance objects: they keep what the designer sets and tell their owner.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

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
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
	}
}
