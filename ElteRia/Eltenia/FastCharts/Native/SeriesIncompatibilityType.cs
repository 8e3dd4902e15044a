/*
 * Reasons a series is incompatible: its view type, its argument scale type or its value scale
 * type.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum SeriesIncompatibilityType : int {
		ByViewType = 0,
		ByArgumentScaleType = 1,
		ByValueScaleType = 2
	}
}
