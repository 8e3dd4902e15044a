/*
 * Draws headers through an XPHeaderPainter. The client area is taken 2 pixels in from the top and
 * bottom, and the bounds are grown by the same amount, so the two conversions undo each other: a
 * 20 pixel high header has a 16 pixel high client area.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ElteRia.Usl.Core.WXPaint;
namespace ElteRia.Usl.Core.Drawing {
	public class WindowsXPHeaderObjectPainter : HeaderObjectPainter
	{
		public WindowsXPHeaderObjectPainter() : base(new XPHeaderPainter()) {
		}
		/// <summary>
		/// Returns null if the base painter is not an XPHeaderPainter.
		/// </summary>
		public XPHeaderPainter ButtonPainter { get { return base.ButtonPainter as XPHeaderPainter; } }
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e)
		{
			Rectangle r = base.GetObjectClientRectangle(e);
			r.Inflate(0, -2);
			return r;
		}
		public override Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client)
		{
			Rectangle r = base.CalcBoundsByClientRectangle(e, client);
			r.Inflate(0, 2);
			return r;
		}
	}
}
