/*
 * Logarithmic scale settings: an Enabled flag and the Base as a double.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ILogarithmic {
		
		bool Enabled { get;  }
		
		double Base { get;  }
	}
}
