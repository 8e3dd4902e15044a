/*
 * Paints progress bars, an open-close button and image layouts into small bitmaps, then checks the
 * results pixel by pixel. Each painter test wraps a Graphics over a Bitmap in a GraphicsCache and
 * passes it to the painter through its info args; the bitmap is then read back with GetPixel.
 * CountColumns measures how far a single-colour fill reaches along one row.
 */
using System.Drawing;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Usl.Core.ViewInfo;
using Xunit;

namespace ElteRia.Utils.Tests {
	public class DrawingTests {
		/// <summary>
		/// Counts the pixels in row y, from fromX up to but not including toX, whose ARGB equals
		/// the colour; comparing ToArgb avoids Color equality, which also compares the colour's
		/// name.
		/// </summary>
		static int CountColumns(Bitmap bmp, int y, Color color, int fromX, int toX) {
			int n = 0;
			for(int x = fromX; x < toX; x++) if(bmp.GetPixel(x, y).ToArgb() == color.ToArgb()) n++;
			return n;
		}
		[Fact]
		public void ProgressBarPaintsThePercentOfItsWidth() {
			using(Bitmap bmp = new Bitmap(200, 20))
			using(Graphics g = Graphics.FromImage(bmp))
			using(GraphicsCache cache = new GraphicsCache(g)) {
				AppearanceObject back = new AppearanceObject { BackColor = Color.White };
				// Start and end colours are both blue, so the gradient is flat and every filled
				// pixel matches exactly; 25% of 200 px gives 50 columns.
				ProgressBarObjectInfoArgs args = new ProgressBarObjectInfoArgs(back) { Cache = cache, Bounds = new Rectangle(0, 0, 200, 20), Percent = 0.25f, StartColor = Color.Blue, EndColor = Color.Blue };
				new ProgressBarObjectPainter().DrawObject(args);
				Assert.Equal(50, CountColumns(bmp, 10, Color.Blue, 0, 200));
				// The painter sets ProgressBounds with the same origin and a width of 200 × 0.25 =
				// 50.
				Assert.Equal(new Rectangle(0, 0, 50, 20), args.ProgressBounds);
			}
		}
		[Fact]
		public void ReverseBrokenBarCutsTheChunkAtTheStartEdgeToItsVisiblePart() {
			using(Bitmap bmp = new Bitmap(109, 20))
			using(Graphics g = Graphics.FromImage(bmp))
			using(GraphicsCache cache = new GraphicsCache(g)) {
				g.Clear(Color.White);
				ProgressBarObjectInfoArgs args = new ProgressBarObjectInfoArgs(new AppearanceObject()) {
					Cache = cache, Bounds = new Rectangle(0, 0, 109, 20), IsBroken = true, ReverseDraw = true, FillBackground = false, StartColor = Color.Blue, EndColor = Color.Blue };
				new ProgressBarObjectPainter().DrawObject(args);
				// 105 px inside the 2-px inset, chunks of 8 + 2 from the right: ten whole ones, then 5 px at the left edge.
				Assert.Equal(5, CountColumns(bmp, 10, Color.Blue, 2, 9));
				// Ten whole 8-px chunks plus the 5-px cut one give 10 × 8 + 5 = 85 blue columns.
				Assert.Equal(85, CountColumns(bmp, 10, Color.Blue, 0, 109));
			}
		}
		[Fact]
		public void BottomUpBrokenBarCutsTheTopChunkToItsVisiblePart() {
			using(Bitmap bmp = new Bitmap(20, 109))
			using(Graphics g = Graphics.FromImage(bmp))
			using(GraphicsCache cache = new GraphicsCache(g)) {
				g.Clear(Color.White);
				ProgressBarObjectInfoArgs args = new ProgressBarObjectInfoArgs(new AppearanceObject()) {
					Cache = cache, Bounds = new Rectangle(0, 0, 20, 109), IsBroken = true, IsVertical = true, FillBackground = false, StartColor = Color.Blue, EndColor = Color.Blue };
				new ProgressBarObjectPainter().DrawObject(args);
				int top = 0;
				for(int y = 2; y < 9; y++) if(bmp.GetPixel(10, y).ToArgb() == Color.Blue.ToArgb()) top++;
				Assert.Equal(5, top);
			}
		}
		[Fact]
		public void Office2003OpenCloseButtonDrawsTheClosedCellAsAPlus() {
			using(Bitmap bmp = new Bitmap(22, 11))
			using(Graphics g = Graphics.FromImage(bmp))
			using(GraphicsCache cache = new GraphicsCache(g)) {
				g.Clear(Color.White);
				Office2003OpenCloseButtonObjectPainter painter = new Office2003OpenCloseButtonObjectPainter();
				// The first cell is drawn with true and the second with false. Pixel (5,3) above
				// the centre is white in the first cell but black at 16 = 11 + 5 in the second, so
				// only the second cell has a vertical stroke; the centre row (5,5) is black.
				painter.DrawObject(new OpenCloseButtonInfoArgs(cache, new Rectangle(0, 0, 11, 11), true, null, ObjectState.Normal));
				painter.DrawObject(new OpenCloseButtonInfoArgs(cache, new Rectangle(11, 0, 11, 11), false, null, ObjectState.Normal));
				Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(5, 3).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(16, 3).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
			}
		}
		[Fact]
		public void ImageLayoutZoomInsideFitsAndCentresTheImage() {
			// ZoomInside scales by the smaller factor: min(200/50, 100/50) = 2, which gives
			// 100×100. It is centred at x = 10 + (200 - 100)/2 = 60 and y = 10.
			Assert.Equal(new Rectangle(60, 10, 100, 100), ImageLayoutHelper.GetImageBounds(new Rectangle(10, 10, 200, 100), new Size(50, 50), ImageLayoutMode.ZoomInside));
			// BottomRight keeps the size and aligns the image to the corner: 10 + 200 - 50 = 160
			// and 10 + 100 - 50 = 60.
			Assert.Equal(new Rectangle(160, 60, 50, 50), ImageLayoutHelper.GetImageBounds(new Rectangle(10, 10, 200, 100), new Size(50, 50), ImageLayoutMode.BottomRight));
		}
	}
}
