/*
 * Turns a series value at a given argument into a percent, with a second method for the animated
 * form; both take and return doubles.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IFullStackedSeriesInteractionData {
		
		double GetPercentValue(ISeries series, double argument, double value);
		
		double GetAnimatedPercentValue(ISeries series, double argument, double value);
	}
}
