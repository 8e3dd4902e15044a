/*
 * Per-point queries on a SeriesPointInfo: whether it is empty, and its MinMaxValues.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISeriesPointDataAccessor {
		
		bool IsPointInfoEmpty(SeriesPointInfo pointInfo);
		
		MinMaxValues GetMinMaxValues(SeriesPointInfo pointInfo);
	}
}
