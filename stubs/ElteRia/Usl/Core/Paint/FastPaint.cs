// Stand-in for the ElteRia suite's low-level drawing calls (fills, lines, images, text size) and its clip helper.
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ElteRia.Usl.Core.Drawing;

namespace ElteRia.Usl.Core.Paint {
	public class FastPaint {
		static readonly FastPaint defaultPaint = new FastPaint();
		public static FastPaint Default { get { return defaultPaint; } }
		public void FillRectangle(Graphics g, Brush brush, Rectangle r) { g.FillRectangle(brush, r); }
		public void FillGradientRectangle(Graphics g, Brush brush, Rectangle r) { g.FillRectangle(brush, r); }
		// A 1-px frame inside r.
		public void DrawRectangle(Graphics g, Brush brush, Rectangle r) {
			g.FillRectangle(brush, r.X, r.Y, r.Width, 1);
			g.FillRectangle(brush, r.X, r.Bottom - 1, r.Width, 1);
			g.FillRectangle(brush, r.X, r.Y, 1, r.Height);
			g.FillRectangle(brush, r.Right - 1, r.Y, 1, r.Height);
		}
		public void DrawLine(Graphics g, Pen pen, Point p1, Point p2) { g.DrawLine(pen, p1, p2); }
		// A disabled image is drawn grey.
		public void DrawImage(Graphics g, Image image, Rectangle dest, Rectangle src, bool enabled) {
			if(image == null) return;
			if(enabled) {
				g.DrawImage(image, dest, src, GraphicsUnit.Pixel);
				return;
			}
			using(ImageAttributes attributes = new ImageAttributes()) {
				ColorMatrix gray = new ColorMatrix(new float[][] {
					new float[] { 0.3f, 0.3f, 0.3f, 0, 0 }, new float[] { 0.59f, 0.59f, 0.59f, 0, 0 }, new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
					new float[] { 0, 0, 0, 0.5f, 0 }, new float[] { 0, 0, 0, 0, 1 } });
				attributes.SetColorMatrix(gray);
				g.DrawImage(image, dest, src.X, src.Y, src.Width, src.Height, GraphicsUnit.Pixel, attributes);
			}
		}
		public SizeF CalcTextSize(Graphics g, string text, Font font, StringFormat format, int maxWidth) {
			return maxWidth > 0 ? g.MeasureString(text, font, maxWidth, format) : g.MeasureString(text, font, new PointF(0, 0), format);
		}
	}
	// The clip bounds a painter may not draw left of; the API calls do nothing, the caller sets Graphics.Clip.
	public class Clipping {
		public Clipping() { MaxClipBounds = new Rectangle(-10000, -10000, 20000, 20000); }
		public Rectangle MaxClipBounds { get; set; }
		public void SetClipAPI(object drawInfo, Rectangle r) { }
		public void RestoreClipAPI(Graphics g) { }
	}
}
