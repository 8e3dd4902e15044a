// Stand-in for the suite's vertical ruler: a control showing the page's vertical extent, painted by a colour-based painter (margins as space areas, the text area as the active area).
using System.Drawing;
using System.Windows.Forms;

namespace ElteRia.Win.FastRichEdit.Ruler {
	public interface IOrientation { }
	public interface IRulerControl {
		RulerViewInfoBase ViewInfo { get; }
	}
	public class RulerViewInfoBase { }
	public class VerticalRulerViewInfo : RulerViewInfoBase { }
	public abstract class RulerPainterBase {
		public abstract void Draw(Graphics graphics);
	}
	public class VerticalRulerControl : Control {
		public VerticalRulerControl() { Width = 24; }
		// Heights of the top and bottom page margins, in pixels.
		public int TopMargin { get; set; }
		public int BottomMargin { get; set; }
		public RulerPainterBase Painter { get; set; }
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			if(Painter != null) Painter.Draw(e.Graphics);
		}
	}
	public abstract class VerticalColorBasedRulerPainter : RulerPainterBase {
		readonly VerticalRulerControl ruler;
		protected VerticalColorBasedRulerPainter(VerticalRulerControl ruler) { this.ruler = ruler; }
		public VerticalRulerControl Ruler { get { return ruler; } }
		protected abstract Color ControlBackgroundColor { get; }
		protected abstract Color RulerAreaBackgroundColor { get; }
		protected abstract Color ActiveAreaColor { get; }
		protected abstract Color SpaceAreaColor { get; }
		// The control background, a framed strip down the middle, the margins in the space colour and the text area between them in the active colour.
		public override void Draw(Graphics graphics) {
			Rectangle bounds = ruler.ClientRectangle;
			Rectangle strip = Rectangle.Inflate(bounds, -4, 0);
			Rectangle inner = Rectangle.Inflate(strip, -1, -1);
			int top = inner.Top + ruler.TopMargin, bottom = inner.Bottom - ruler.BottomMargin;
			Fill(graphics, ControlBackgroundColor, bounds);
			Fill(graphics, RulerAreaBackgroundColor, strip);
			Fill(graphics, SpaceAreaColor, inner);
			Fill(graphics, ActiveAreaColor, Rectangle.FromLTRB(inner.Left, top, inner.Right, bottom));
		}
		static void Fill(Graphics graphics, Color color, Rectangle rect) {
			if(rect.Width <= 0 || rect.Height <= 0) return;
			using(Brush brush = new SolidBrush(color)) graphics.FillRectangle(brush, rect);
		}
	}
}
