/*
 * Adds a StackedGroup to side-by-side bars; it is typed object, so any value can be supplied.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISideBySideStackedBarView : ISideBySideBarView, IBarView {

		object StackedGroup { get;  }
	}
}
