/*
 * A strip limit is an axis value container that also exposes its Value as a double.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IStripLimit : IAxisValueContainer {
		
		double Value { get;  }
	}
}
