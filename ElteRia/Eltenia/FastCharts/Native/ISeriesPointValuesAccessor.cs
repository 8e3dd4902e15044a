/*
 * Reads MinMaxValues for a whole series from its SeriesInfo.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISeriesPointValuesAccessor {
		
		MinMaxValues GetValues(SeriesInfo seriesInfo);
	}
}
