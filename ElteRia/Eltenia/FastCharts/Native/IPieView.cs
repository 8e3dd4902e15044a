/*
 * Pie views add an IExplodeFilter to the base IView contract.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IPieView : IView {
		
		IExplodeFilter ExplodeFilter { get;  }
	}
}
