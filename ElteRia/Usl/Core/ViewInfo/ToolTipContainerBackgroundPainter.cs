/*
 * Paints a tooltip container as a bordered, filled background, and then paints each contained item
 * on top of it. The two bounds methods are inverses of each other, with 4 pixels of horizontal
 * padding and 2 pixels of vertical padding.
 */
using System.Drawing;

namespace ElteRia.Usl.Core.ViewInfo {
    public class ToolTipContainerBackgroundPainter : ElteRia.Usl.Core.Drawing.ObjectPainter {
        public override void DrawObject(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            ToolTipContainerInfoArgs info = e as ToolTipContainerInfoArgs;
            e.Cache.Paint.DrawRectangle(e.Graphics, e.Cache.GetSolidBrush(info.ViewInfo.PaintAppearance.BorderColor), info.ViewInfo.Bounds);
            // Moving one pixel in on each side keeps the fill from covering the border line drawn
            // just before it.
            Rectangle r = Rectangle.Inflate(info.ViewInfo.Bounds, -1, -1);
            info.ViewInfo.PaintAppearance.FillRectangle(e.Cache, r);
        }
        public override Rectangle CalcBoundsByClientRectangle(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e, Rectangle client) { 
            // A 100x20 client becomes 108x24 bounds. GetObjectClientRectangle below takes the same
            // padding off again.
            client.Inflate(4, 2);
            return client;
        }
        public override Rectangle GetObjectClientRectangle(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            Rectangle r = e.Bounds;
            r.Inflate(-4, -2);
            return r;
        }
    }

    public class ToolTipContainerPainter : BaseToolTipItemPainter {
        public override void DrawObject(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            ToolTipContainerInfoArgs info = e as ToolTipContainerInfoArgs;
            // The background is drawn first and the items follow in collection order, so every
            // item is painted over the background.
            DrawObject(info.Cache, info.ViewInfo.BorderPainter, info);
            for(int i = 0; i < info.ViewInfo.Container.Items.Count; i++) {
                DrawObject(info.Cache, info.ViewInfo.Container.Items[i].Painter, info.ViewInfo.Container.Items[i].ViewInfo.GetInfoArgs(info.Cache));
            }
        }
    }
}
