/*
 * What a point label shows: the argument, the values, both, or the series name, with Undefined as
 * the last value, 4.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum PointViewKind : int {
		Argument = 0,
		Values = 1,
		ArgumentAndValues = 2,
		SeriesName = 3,
		Undefined = 4
	}
}
