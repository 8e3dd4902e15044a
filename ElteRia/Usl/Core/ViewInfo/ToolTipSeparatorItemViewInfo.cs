/*
 * Supplies the view info for a separator item and two painters based on the skin. The view info
 * sizes a separator to its container's content width and to the minimum height reported by the
 * item's painter. It also gives that painter a ToolTipSeparatorInfoArgs bound to a graphics cache.
 * The skin painters take the tooltip window element and the separator element from the common skin
 * of the view info's look and feel, and draw them over its bounds.
 */
using System.Drawing;
using ElteRia.Usl.LookAndFeel;

namespace ElteRia.Usl.Core.ViewInfo {
    public class ToolTipSeparatorItemViewInfo : BaseToolTipItemViewInfo {
        public ToolTipSeparatorItemViewInfo(ToolTipSeparatorItem separator) : base(separator) {
        }
        /// <summary>
        /// This is null when Item is not a ToolTipSeparatorItem, because the cast uses as.
        /// </summary>
        public ToolTipSeparatorItem Separator { get { return Item as ToolTipSeparatorItem; } }
        public override UserLookAndFeel LookAndFeel {
            get {
                return Separator.LookAndFeel;
            }
        }
        public override AppearanceDefault DefaultAppearance {
            get {
                // A new AppearanceDefault is built from system colors each time this is read.
                return new AppearanceDefault(SystemColors.Control, SystemColors.ControlDark);
            }
        }
        protected override void CalcViewInfoCore() {
            // Working out the size is the only layout step, because the separator has no inner
            // parts to place.
            CalcActualContentSize();
        }
        protected override Size CalcActualContentSizeCore() {
            // The width comes from Separator.Container.ContentBounds, so those bounds must already
            // be set before this runs. With ToolTipSeparatorItemPainter the height is 6.
            return new Size(Separator.Container.ContentBounds.Width,
                ElteRia.Usl.Core.Drawing.ObjectPainter.CalcObjectMinBounds(GInfo.Graphics, Item.Painter, new ToolTipSeparatorInfoArgs(this)).Height);
        }
        protected internal override void LayoutItem() {
        }
        protected internal override BaseToolTipItemInfoArgs GetInfoArgs(ElteRia.Usl.Core.Drawing.GraphicsCache cache) {
            return new ToolTipSeparatorInfoArgs(cache, this);
        }
    }

    public class SkinToolTipContainerBackgroundPainter : ElteRia.Usl.Skins.SkinCustomPainter {
        public SkinToolTipContainerBackgroundPainter(ElteRia.Usl.Skins.ISkinProvider provider) : base(provider) {
        }
        protected override ElteRia.Usl.Skins.SkinElementInfo CreateInfo(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            ToolTipContainerInfoArgs info = e as ToolTipContainerInfoArgs;
            return new ElteRia.Usl.Skins.SkinElementInfo(ElteRia.Usl.Skins.CommonSkins.GetSkin(info.ViewInfo.LookAndFeel)[ElteRia.Usl.Skins.CommonSkins.SkinToolTipWindow], info.ViewInfo.Bounds);
        }
    }

    public class SkinToolTipSeparatorItemPainter : ElteRia.Usl.Skins.SkinCustomPainter {
        public SkinToolTipSeparatorItemPainter(ElteRia.Usl.Skins.ISkinProvider provider) : base(provider) {
        }
        protected override ElteRia.Usl.Skins.SkinElementInfo CreateInfo(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            ToolTipSeparatorInfoArgs info = e as ToolTipSeparatorInfoArgs;
            return new ElteRia.Usl.Skins.SkinElementInfo(ElteRia.Usl.Skins.CommonSkins.GetSkin(info.ViewInfo.LookAndFeel)[ElteRia.Usl.Skins.CommonSkins.SkinToolTipSeparator], info.ViewInfo.Bounds);
        }
        public override void DrawObject(ElteRia.Usl.Core.Drawing.ObjectInfoArgs e) {
            ElteRia.Usl.Skins.SkinElementInfo info = UpdateInfo(e);
            // The element's bounds are replaced with the rectangle that GetObjectClientRectangle
            // returns for e, so the skin element is drawn there and not over the full view info
            // bounds.
            info.Bounds = GetObjectClientRectangle(e);
            ElteRia.Usl.Skins.SkinElementPainter.Default.DrawObject(info);
        }
    }
}
