// Stand-in for the chart core's contracts and data types that the fragment's interfaces name (declarations; no member is called).
using System.Collections.Generic;

namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IDiagram { }
	public interface IPane { }
	public interface IStrip { }
	public interface IAxisValueContainer { }
	public interface ISeriesPoint { }
	public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
	public class DiagramInfo { }
	public class SeriesList : List<ISeries> { }
	public class ScaleTypeMap { }
	public class AxisRangeLimits { }
	public class SeriesPointInfo { }
	public class SeriesInfo { }
	public struct GRect2D { }
	public class SeriesInteractionData { }
	public class ValueToStringConverter { }
	public class MinMaxValues : IMinMaxValues {
		public MinMaxValues(double min, double max) {
			Min = min;
			Max = max;
		}
		public double Min { get; private set; }
		public double Max { get; private set; }
	}
	public class NormalizedValuesCalculator { }
	public class StackedAreaSeriesGeometry { }
}
