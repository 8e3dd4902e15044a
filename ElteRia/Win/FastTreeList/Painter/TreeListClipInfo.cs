/*
 * Handles per-cell clipping while painting a tree list that has fixed columns. Prepare narrows the
 * Graphics clip for a column that is not painted as fixed-left, or marks the cell as not to be
 * painted. Restore undoes that clip. Restore relies on the GState and Clipped values set by
 * Prepare, so Prepare must run before painting and Restore after it.
 */
using ElteRia.Usl.Core.Drawing;
using ElteRia.Usl.Core.Paint;
using System.Drawing;
using System.Drawing.Drawing2D;
using ElteRia.Win.FastTreeList.ViewInfo;
namespace ElteRia.Win.FastTreeList.Painter
{
    public class TreeListClipInfo
    {
        public bool ShouldPaint;
        public bool Clipped;
        public GraphicsState GState;
        protected Clipping clip;
        public TreeListClipInfo(Clipping clip)
        {
            this.clip = clip;
            ShouldPaint = true;
            GState = null;
            Clipped = false;
        }
        public virtual void Prepare(TreeListDrawInfo e, ColumnInfo ci, Rectangle bounds)
        {
            if (e.ViewInfo.HasFixedColumns && !e.ViewInfo.IsFixedLeftPaint(ci))
            {
                // Column buttons keep their full bounds and stay paintable.
                if (ci.Type == ColumnInfo.ColumnInfoType.ColumnButton) return;
                Rectangle clip_rect = CheckRectangle(e.ViewInfo.UpdateFixedRange(bounds, ci));
                // An empty rectangle from CheckRectangle means no part of the cell is left to
                // paint.
                if (clip_rect.Width == 0)
                {
                    ShouldPaint = false;
                }
                else
                {
                    if (clip_rect != bounds)
                    {
                        // The state is saved before the clip changes so Restore can return to it.
                        GState = e.Graphics.Save();
                        if (clip_rect.Bottom > e.ViewInfo.ViewRects.Client.Bottom)
                        {
                            // Trims the height so the clip stops at the client area's bottom edge.
                            clip_rect.Height -= clip_rect.Bottom - e.ViewInfo.ViewRects.Client.Bottom;
                        }
                        e.Graphics.Clip = new Region(clip_rect);
                        clip.SetClipAPI(e, clip_rect);
                        Clipped = true;
                    }

                }
            }
        }
        public Rectangle CheckRectangle(Rectangle rect)
        {
            // Cuts off the part left of MaxClipBounds.Left; e.g. X=10, Width=50 with Left=30 gives
            // X=30, Width=30.
            if (rect.Left < clip.MaxClipBounds.Left)
            {
                rect.Width -= clip.MaxClipBounds.Left - rect.Left;
                rect.X = clip.MaxClipBounds.Left;
            }
            if (rect.Width < 1) return Rectangle.Empty;
            return rect;
        }
        public virtual void Restore(TreeListDrawInfo e)
        {
            if (Clipped)
            {
                // Clipped is reset first, so a second Restore call does nothing.
                Clipped = false;
                clip.RestoreClipAPI(e.Graphics);
                e.Graphics.Restore(GState);
            }
        }

    }
}
