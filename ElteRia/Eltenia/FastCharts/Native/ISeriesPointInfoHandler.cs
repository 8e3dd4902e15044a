/*
 * Takes a list of SeriesPointInfo and returns a list of the same element type.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISeriesPointInfoHandler {
		
		System.Collections.Generic.IList<SeriesPointInfo> ConvertSeriesPointsInfo(System.Collections.Generic.IList<SeriesPointInfo> pointsInfo);
	}
}
