/*
 * A custom axis label is an IAxisValueContainer with its own Visible flag and display Text.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ICustomAxisLabel : IAxisValueContainer {
		
		bool Visible { get;  }
		
		string Text { get;  }
	}
}
