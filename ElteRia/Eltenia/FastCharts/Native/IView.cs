/*
 * Base view contract: an integer point dimension and a factory method for SeriesInteractionData.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IView {
		
		int PointDimension { get;  }
		
		SeriesInteractionData CreateSeriesInteractionData();
	}
}
