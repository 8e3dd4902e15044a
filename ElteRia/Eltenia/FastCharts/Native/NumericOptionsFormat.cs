/*
 * Number format kinds chosen through INumericOptions.Format, numbered 0 to 5.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum NumericOptionsFormat : int {
		General = 0,
		Scientific = 1,
		FixedPoint = 2,
		Currency = 3,
		Percent = 4,
		Number = 5
	}
}
