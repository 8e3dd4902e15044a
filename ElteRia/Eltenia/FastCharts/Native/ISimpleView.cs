/*
 * Views of this kind create a NormalizedValuesCalculator for a given series.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISimpleView : IView {
		
		NormalizedValuesCalculator CreateNormalizedCalculator(ISeries series);
	}
}
