/*
 * Kinds of chart navigation input: scrollbar steps and thumb moves, mouse drags, arrow keys,
 * zooming, range setting, zoom undo and command requests. The values run from 0 to 12.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum NavigationType : int {
		LargeDecrement = 0,
		LargeIncrement = 1,
		SmallDecrement = 2,
		SmallIncrement = 3,
		ThumbPosition = 4,
		LeftButtonMouseDrag = 5,
		MiddleButtonMouseDrag = 6,
		ArrowKeys = 7,
		ZoomIn = 8,
		ZoomOut = 9,
		SetRange = 10,
		ZoomUndo = 11,
		Command = 12
	}
}
