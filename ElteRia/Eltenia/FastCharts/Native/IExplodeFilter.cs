/*
 * Per-point test used by pie views; CheckPoint returns a bool for each ISeriesPoint, and IPieView
 * exposes one of these as ExplodeFilter.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IExplodeFilter {
		
		bool CheckPoint(ISeriesPoint point);
	}
}
