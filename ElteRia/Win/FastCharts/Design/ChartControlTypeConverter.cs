/*
 * Hides the RuntimeSeriesSelectionMode property from designer property lists when the described
 * ChartControl has RuntimeSelection off; otherwise the base converter's properties pass through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElteRia.Win.FastCharts;

namespace ElteRia.Win.FastCharts.Design {
    public class ChartControlTypeConverter : ChartTypeConverter {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            PropertyDescriptorCollection collection = base.GetProperties(context, value, attributes);
            ChartControl chart = value as ChartControl;
            // Values that are not a ChartControl, including null, get the unfiltered base
            // collection.
            if (chart == null) return collection;
            List<string> forbidden = new List<string>();
            if (!chart.RuntimeSelection) forbidden.Add("RuntimeSeriesSelectionMode");
            // Filtering is skipped entirely when nothing is forbidden.
            return forbidden.Count == 0 ? collection : FilterPropertiesUtils.FilterProperties(collection, forbidden);
        }
    }
}
