// Stand-in for the ElteRia printing system's small types: border sides, text alignment, padding, image sizing, string format.
using System;
using System.Drawing;

namespace ElteRia.Win.FastPrinting {
	[Flags]
	public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
	public enum TextAlignment {
		TopLeft = 1, TopCenter = 2, TopRight = 4, MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64,
		BottomLeft = 256, BottomCenter = 512, BottomRight = 1024, TopJustify = 2048, MiddleJustify = 4096, BottomJustify = 8192
	}
	public enum ImageSizeMode { Normal, StretchImage, ZoomImage, AutoSize, CenterImage, Squeeze }
	public struct PaddingInfo {
		public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this() {
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
			Dpi = dpi;
		}
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
		public float Dpi { get; set; }
	}
	public class BrickStringFormat {
		public BrickStringFormat(StringAlignment alignment) { Alignment = alignment; }
		public BrickStringFormat(BrickStringFormat source, StringTrimming trimming) { Alignment = source.Alignment; Trimming = trimming; }
		public StringTrimming Trimming { get; private set; }
		public StringAlignment Alignment { get; private set; }
	}
}
