/*
 * The two layout directions returned by ISimpleDiagram.LayoutDirection.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum SimpleDiagramLayoutDirection : int {
		Horizontal = 0,
		Vertical = 1
	}
}
