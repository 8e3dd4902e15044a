/*
 * Detects series whose argument or value scale type conflicts with another series on the same X or
 * Y axis, and records each conflict. The calculator maps each axis to the first scale type it
 * sees, either seeded from a template view or taken from the first series checked. A later series
 * on that axis with another scale type is stored in the statistics under its incompatibility kind,
 * together with the series that set the mapping. The order of IsCompatible calls therefore decides
 * which series is the reference.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace ElteRia.Eltenia.FastCharts.Native {
    public class SeriesIncompatibilityInfo : Dictionary<SeriesIncompatibilityType, ISeries> {

        /// <summary>
        /// Keeps only the first master series for each incompatibility type; later reports of the
        /// same type are ignored.
        /// </summary>
        public void AddIncompatibility(SeriesIncompatibilityType type, ISeries masterSeries) {
            if(!ContainsKey(type))
                Add(type, masterSeries);
        }
    }

    public class SeriesIncompatibilityStatistics {
        readonly Dictionary<ISeries, SeriesIncompatibilityInfo> dictionary = new Dictionary<ISeries, SeriesIncompatibilityInfo>();

        public SeriesIncompatibilityInfo this[ISeries series] {
            get {
                SeriesIncompatibilityInfo info;
                // Returns null rather than throwing for a series with no recorded conflicts.
                return dictionary.TryGetValue(series, out info) ? info : null;
            }
        }
        public bool IsSeriesIncompatible(ISeries series) {
            return dictionary.ContainsKey(series);
        }
        public void Add(ISeries series, SeriesIncompatibilityType type, ISeries masterSeries) {
            Debug.Assert(series != null);
            SeriesIncompatibilityInfo item = this[series];
            if(item == null) {
                item = new SeriesIncompatibilityInfo();
                dictionary.Add(series, item);
            }
            item.AddIncompatibility(type, masterSeries);
        }
        public void Clear() {
            dictionary.Clear();
        }
    }

    public class SeriesIncompatibilityCalculator  {
        readonly SeriesIncompatibilityStatistics statistics;
        public SeriesIncompatibilityCalculator()
            : this(new SeriesIncompatibilityStatistics()) {
        }

        readonly Dictionary<IAxis, Item> xMapping = new Dictionary<IAxis, Item>();
        readonly Dictionary<IAxis, Item> yMapping = new Dictionary<IAxis, Item>();

        public SeriesIncompatibilityCalculator(SeriesIncompatibilityStatistics statistics) {
            this.statistics = statistics;
        }

        /// <summary>
        /// Seeds the axis mappings with no reference series, so conflicts against them record a
        /// null master. Dictionary.Add throws if an axis is already mapped, so this must run before
        /// IsCompatible on those axes.
        /// </summary>
        public void AddTemplateView(IXYView view, Scale argumentScaleType, Scale valueScaleType) {
            xMapping.Add(view.AxisX, new Item(argumentScaleType));
            yMapping.Add(view.AxisY, new Item(valueScaleType));
        }
        public bool IsCompatible(ISeries series) {
            IXYView view = series.View as IXYView;
            // A series without an XY view has no axes to conflict on.
            if(view == null)
                return true;

            bool result = true;
            Item item;
            if(xMapping.TryGetValue(view.AxisX, out item)) {
                if(item.ScaleType != series.ArgumentScaleType) {
                    statistics.Add(series, SeriesIncompatibilityType.ByArgumentScaleType, item.Series);
                    result = false;
                }
            } else
                xMapping.Add(view.AxisX, new Item(series, series.ArgumentScaleType));
            if(yMapping.TryGetValue(view.AxisY, out item)) {
                if(item.ScaleType != series.ValueScaleType) {
                    statistics.Add(series, SeriesIncompatibilityType.ByValueScaleType, item.Series);
                    result = false;
                }
            } else
                yMapping.Add(view.AxisY, new Item(series, series.ValueScaleType));
            return result;
        }

        /// <summary>
        /// Pairs an axis's scale type with the series that first set it.
        /// </summary>
        class Item {
            readonly ISeries series;
            readonly Scale scaleType;

            public ISeries Series { get { return series; } }
            public Scale ScaleType { get { return scaleType; } }

            public Item(ISeries series, Scale scaleType) {
                this.series = series;
                this.scaleType = scaleType;
            }
            public Item(Scale scaleType)
                : this(null, scaleType) {
            }
        }
    }
}
