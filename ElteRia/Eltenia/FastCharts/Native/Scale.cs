/*
 * Scale kinds used for an axis scale and for a series' argument and value scale types:
 * qualitative, numerical or date-time.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum Scale : int {
		Qualitative = 0,
		Numerical = 1,
		DateTime = 2
	}
}
