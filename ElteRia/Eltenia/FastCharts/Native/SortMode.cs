/*
 * Sort order choice, with None as 0 for no sorting.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum SortMode : int {
		None = 0,
		Ascending = 1,
		Descending = 2
	}
}
