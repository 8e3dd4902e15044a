// Stand-in for the ElteRia printing system's brick: the base of every piece put on a printed page.
using System.Drawing;

namespace ElteRia.Win.FastPrinting {
	public class Brick {
		public PrintingSystemBase PrintingSystem { get; set; }
		public RectangleF Rect { get; set; }
	}
}
