/*
 * A value-anchored axis element that adds only a Visible flag to IAxisValueContainer.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IConstantLine : IAxisValueContainer {
		
		bool Visible { get;  }
	}
}
