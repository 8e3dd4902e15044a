/*
 * Computes where an image of a given size goes inside a bounds rectangle for a layout mode.
 * Stretch returns the bounds unchanged. The two zoom modes scale the image by one factor for both
 * sides and center it with CenterRectangle. The remaining modes keep the natural size at the
 * bounds' top-left corner and then move X, Y, or stretch one side, using AlignCenter and
 * AlignRightBottom. Nothing clips the result, so it can extend past the bounds.
 */
using System.Drawing;
namespace ElteRia.Usl.Core.Drawing {
	public static class ImageLayoutHelper {
		public static Rectangle GetImageBounds(Rectangle bounds, Size imageSize, ImageLayoutMode imageLayout) {
			Rectangle rect = bounds;
			if(imageLayout == ImageLayoutMode.Stretch) return bounds;
			if(imageLayout == ImageLayoutMode.ZoomInside || imageLayout == ImageLayoutMode.ZoomOutside) {
				float ws = (float)bounds.Width / (float)imageSize.Width;
				float hs = (float)bounds.Height / (float)imageSize.Height;
				float scale;
				// ZoomInside takes the smaller ratio so the whole image fits, and ZoomOutside
				// takes the larger so the image covers the bounds. Example: bounds 200x100 and
				// image 100x100 give ws 2 and hs 1. Inside gives 100x100 at X+50; outside gives
				// 200x200 at Y-50.
				if(imageLayout == ImageLayoutMode.ZoomInside) scale = ws > hs ? hs : ws;
				else scale = ws > hs ? ws : hs;
				rect.Width = (int)(imageSize.Width * scale);
				rect.Height = (int)(imageSize.Height * scale);
				return CenterRectangle(bounds, rect);
			}
			// rect still carries bounds.X and bounds.Y, so a mode that never sets X stays
			// left-aligned and one that never sets Y stays top-aligned.
			rect.Width = imageSize.Width;
			rect.Height = imageSize.Height;
			if(imageLayout == ImageLayoutMode.TopLeft) return rect;
			// The horizontal and vertical checks are independent, so BottomCenter matches both the
			// center-X test and the bottom-Y test.
			if(imageLayout == ImageLayoutMode.TopCenter || imageLayout == ImageLayoutMode.MiddleCenter || imageLayout == ImageLayoutMode.BottomCenter) {
				rect.X = AlignCenter(bounds.X, bounds.Width, rect.Width);
			}
			if(imageLayout == ImageLayoutMode.TopRight || imageLayout == ImageLayoutMode.MiddleRight || imageLayout == ImageLayoutMode.BottomRight) {
				rect.X = AlignRightBottom(bounds.X, bounds.Width, rect.Width);
			}
			if(imageLayout == ImageLayoutMode.MiddleCenter || imageLayout == ImageLayoutMode.MiddleLeft || imageLayout == ImageLayoutMode.MiddleRight) {
				rect.Y = AlignCenter(bounds.Y, bounds.Height, rect.Height);
			}
			if(imageLayout == ImageLayoutMode.BottomLeft || imageLayout == ImageLayoutMode.BottomCenter || imageLayout == ImageLayoutMode.BottomRight) {
				rect.Y = AlignRightBottom(bounds.Y, bounds.Height, rect.Height);
			}
			if(imageLayout == ImageLayoutMode.StretchHorizontal) {
				rect.Width = bounds.Width;
				rect.X = bounds.X;
				rect.Y = AlignCenter(bounds.Y, bounds.Height, rect.Height);
			}
			if(imageLayout == ImageLayoutMode.StretchVertical) {
				rect.Height = bounds.Height;
				rect.Y = bounds.Y;
				rect.X = AlignCenter(bounds.X, bounds.Width, rect.Width);
			}
			return rect;
		}
		/// <summary>
		/// Integer division truncates. A val wider than the bound gives a negative offset, so it
		/// overhangs both sides. Example: start 10, bound 100, val 31 gives 10 + 34 = 44.
		/// </summary>
		static int AlignCenter(int boundStartValue, int boundValue, int val) {
			return boundStartValue + (boundValue - val) / 2;
		}
		/// <summary>
		/// Puts the far edge of val on the far edge of the bound. Example: start 10, bound 100, val
		/// 30 gives 80.
		/// </summary>
		static int AlignRightBottom(int boundStartValue, int boundValue, int val) {
			return boundStartValue + (boundValue - val);
		}
		static Rectangle CenterRectangle(Rectangle bounds, Rectangle rect) {
			Rectangle r = rect;
			r.X = bounds.X + (bounds.Width - rect.Width) / 2;
			r.Y = bounds.Y + (bounds.Height - rect.Height) / 2;
			return r;
		}
	}
}
