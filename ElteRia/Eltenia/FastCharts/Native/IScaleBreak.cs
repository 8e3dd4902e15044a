/*
 * A scale break is bounded by two axis value containers, Edge1 and Edge2.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IScaleBreak {
		
		IAxisValueContainer Edge1 { get;  }
		
		IAxisValueContainer Edge2 { get;  }
	}
}
