/*
 * XY views that draw markers add a single Size value as a double.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IMarkerView : IXYView, IView {
		
		double Size { get;  }
	}
}
