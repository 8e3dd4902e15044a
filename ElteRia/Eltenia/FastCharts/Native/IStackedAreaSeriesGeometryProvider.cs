/*
 * Exposes one StackedAreaSeriesGeometry through the read-only Geometry property.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IStackedAreaSeriesGeometryProvider {

		StackedAreaSeriesGeometry Geometry { get;  }
	}
}
