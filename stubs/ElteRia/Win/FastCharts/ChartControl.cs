// Stand-in for the ElteRia chart control's design-time face: the runtime selection switches its type converter reads.
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Win.FastCharts.Design;

namespace ElteRia.Win.FastCharts {
	[TypeConverter(typeof(ChartControlTypeConverter))]
	public class ChartControl : Control {
		public bool RuntimeSelection { get; set; }
		public SeriesSelectionMode RuntimeSeriesSelectionMode { get; set; }
	}
}
