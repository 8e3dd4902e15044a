/*
 * Modes for handling overlapping labels, with None as 0 and Default as 1.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum ResolveOverlappingModeCore : int {
		None = 0,
		Default = 1,
		HideOverlapped = 2,
		JustifyAroundPoint = 3,
		JustifyAllAroundPoint = 4
	}
}
