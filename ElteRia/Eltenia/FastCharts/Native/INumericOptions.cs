/*
 * Number formatting for labels: a NumericOptionsFormat kind and an integer Precision.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface INumericOptions {
		
		NumericOptionsFormat Format { get;  }
		
		int Precision { get;  }
	}
}
