/*
 * Gives bar-style views a single property, BarWidth, as a double.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IBarView {
		
		double BarWidth { get;  }
	}
}
