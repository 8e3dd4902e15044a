/*
 * Eight positions around a rectangle, ordered left, bottom, right, top with the corner between
 * each pair, with None as 0.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum SegmentKind : int {
		None = 0,
		Left = 1,
		LeftBottom = 2,
		Bottom = 3,
		RightBottom = 4,
		Right = 5,
		RightTop = 6,
		Top = 7,
		LeftTop = 8
	}
}
