/*
 * Draws a tooltip separator as two one-pixel lines, one in the fore color with one in the back
 * color just below it, and reports a fixed minimum height.
 */
using System.Drawing;

namespace ElteRia.Usl.Core.ViewInfo {
    public class ToolTipSeparatorItemPainter : BaseToolTipItemPainter {
        public override void DrawObject(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            ToolTipSeparatorInfoArgs info = e as ToolTipSeparatorInfoArgs;
            Rectangle r = info.Bounds;
            // The lines sit 3 and 4 pixels below the top, which places them near the middle of the
            // 6-pixel height below.
            r.Y += 3;
            info.Paint.DrawLine(info.Graphics, info.Cache.GetPen(info.ViewInfo.PaintAppearance.ForeColor), new Point(r.Left, r.Top), new Point(r.Right, r.Top));
            info.Paint.DrawLine(info.Graphics, info.Cache.GetPen(info.ViewInfo.PaintAppearance.BackColor), new Point(r.Left, r.Top + 1), new Point(r.Right, r.Top + 1));
        }
        public override Rectangle CalcObjectMinBounds(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            // A width of 0 leaves the width to the view info, which stretches the separator to the
            // container's content width.
            return new Rectangle(0, 0, 0, 6);
        }
    }
}
