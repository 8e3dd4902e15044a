/*
 * Measures pivot field headers for printing. The default header height is the default field value
 * height, and each field's height is computed from its header appearance. Both header offsets are
 * zero.
 */
namespace ElteRia.Win.FastPivotGrid.Printing
{
    using ElteRia.Usl.Core;
    using ElteRia.Win.FastPivotGrid.Data;
    using ElteRia.Win.FastPivotGrid.ViewInfo;

    public class FieldMeasuresPrinting : FieldMeasures
    {
        public FieldMeasuresPrinting(PivotGridViewInfoData data, PivotGridAppearancesBase appearances) : base(data, appearances)
        {
        }

        /// <summary>
        /// Printed default headers take the same height as a default field value row.
        /// </summary>
        protected override int CalculateDefaultHeaderHeight()
        {
            return this.DefaultFieldValueHeight;
        }

        protected override int CalculateHeaderHeight(PivotFieldItemBase field)
        {
            PivotFieldItem item = field as PivotFieldItem;
            // Combines the field's own header appearance with the grid-wide field header
            // appearance when one is supplied.
            AppearanceObject paintAppearance = (base.Appearances == null) ? item.Appearance.Header : new AppearanceObject(item.Appearance.Header, base.Appearances.FieldHeader);
            return base.CalculateHeaderHeightCore(false, 1, paintAppearance);
        }

        public override int HeaderHeightOffset
        {
            get
            {
                return 0;
            }
        }

        public override int HeaderWidthOffset
        {
            get
            {
                return 0;
            }
        }
    }
}
