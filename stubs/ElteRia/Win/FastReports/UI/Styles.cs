// Stand-in for the ElteRia report engine's styles: style priority flags, a control style that knows which of its values are set, and the accessor base PropertyCalculateHelper fills.
using System.Drawing;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastReports.UI {
	public abstract class StyleFlagsBase {
		internal bool useBackColor, useBorderColor, useBorders, useBorderWidth, useFont, useForeColor, usePadding, useTextAlignment, useBorderDashStyle;
		protected abstract StyleFlagsBase CreateInstance();
	}

	// A brick style whose values count as set once assigned through SetBaseX, until ResetX.
	public class XRControlStyle : BrickStyle {
		bool backColor, borderColor, borders, borderWidth, font, foreColor, padding, textAlignment, borderDashStyle;
		public XRControlStyle() : base(null) { }
		public BorderSide Borders { get { return Sides; } set { SetBaseBorders(value); } }
		public float FontInPoints { get { return Font.SizeInPoints; } }

		public void SetBaseBackColor(Color value) { BackColor = value; backColor = true; }
		public void SetBaseBorderColor(Color value) { BorderColor = value; borderColor = true; }
		public void SetBaseBorders(BorderSide value) { Sides = value; borders = true; }
		public void SetBaseBorderWidth(float value) { BorderWidth = value; borderWidth = true; }
		public void SetBaseFont(Font value) { Font = value; font = true; }
		public void SetBaseForeColor(Color value) { ForeColor = value; foreColor = true; }
		public void SetBasePadding(PaddingInfo value) { Padding = value; padding = true; }
		public void SetBaseTextAlignment(TextAlignment value) { TextAlignment = value; textAlignment = true; }
		public void SetBaseBorderDashStyle(BorderDashStyle value) { BorderDashStyle = value; borderDashStyle = true; }

		public void ResetBackColor() { BackColor = Color.Transparent; backColor = false; }
		public void ResetBorderColor() { BorderColor = Color.Black; borderColor = false; }
		public void ResetBorders() { Sides = BorderSide.None; borders = false; }
		public void ResetBorderWidth() { BorderWidth = 1f; borderWidth = false; }
		public void ResetFont() { Font = DefaultFont; font = false; }
		public void ResetForeColor() { ForeColor = Color.Black; foreColor = false; }
		public void ResetPadding() { Padding = new PaddingInfo(0, 0, 0, 0, 100f); padding = false; }
		public void ResetTextAlignment() { TextAlignment = TextAlignment.TopLeft; textAlignment = false; }
		public void ResetBorderDashStyle() { BorderDashStyle = BorderDashStyle.Solid; borderDashStyle = false; }

		public bool IsSetBackColor { get { return backColor; } }
		public bool IsSetBorderColor { get { return borderColor; } }
		public bool IsSetBorders { get { return borders; } }
		public bool IsSetBorderWidth { get { return borderWidth; } }
		public bool IsSetFont { get { return font; } }
		public bool IsSetForeColor { get { return foreColor; } }
		public bool IsSetPadding { get { return padding; } }
		public bool IsSetTextAlignment { get { return textAlignment; } }
		public bool IsSetBorderDashStyle { get { return borderDashStyle; } }
	}

	internal abstract class PropertyAccessor {
		public abstract object Get(XRControlStyle style);
		public abstract bool Get(StyleFlagsBase styleFlags);
		public abstract void Set(XRControlStyle style, object value);
		public abstract void Reset(XRControlStyle style);
		public abstract bool IsSet(XRControlStyle style);
	}
}
