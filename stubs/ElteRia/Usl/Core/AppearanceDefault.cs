// Stand-in for the ElteRia suite's default appearance: the colours, alignment and font an appearance starts from.
using System.Drawing;

namespace ElteRia.Usl.Core {
	public class AppearanceDefault {
		static readonly AppearanceDefault control = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
		public AppearanceDefault(Color foreColor, Color backColor) : this(foreColor, backColor, Color.Empty, Color.Empty) { }
		public AppearanceDefault(Color foreColor, Color backColor, Color borderColor) : this(foreColor, backColor, borderColor, Color.Empty) { }
		public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2) {
			ForeColor = foreColor;
			BackColor = backColor;
			BorderColor = borderColor;
			BackColor2 = backColor2;
		}
		public AppearanceDefault(Color foreColor, Color backColor, Font font) : this(foreColor, backColor) { Font = font; }
		public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment hAlignment, VertAlignment vAlignment, Font font) : this(foreColor, backColor, font) {
			HAlignment = hAlignment;
			VAlignment = vAlignment;
		}
		public static AppearanceDefault Control { get { return control; } }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public Font Font { get; set; }
	}
	public class ToolTipControlInfo {
	}
	public class ToolTipControllerShowEventArgs : System.EventArgs {
	}
	public class ToolTipControllerGetActiveObjectInfoEventArgs : System.EventArgs {
	}
	public class ToolTipControllerCalcSizeEventArgs : System.EventArgs {
	}
	public class ToolTipControllerCustomDrawEventArgs : System.EventArgs {
	}
}
