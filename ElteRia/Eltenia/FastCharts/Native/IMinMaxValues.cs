/*
 * A read-only Min and Max pair of doubles, the element type that IAxis.CalculateRangeLimitsList
 * returns.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IMinMaxValues {
		
		double Min { get;  }
		
		double Max { get;  }
	}
}
