/*
 * Wraps a single System.DateTime, exposed as Date.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IKnownDate {
		
		System.DateTime Date { get;  }
	}
}
