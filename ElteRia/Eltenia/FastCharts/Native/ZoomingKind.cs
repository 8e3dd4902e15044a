/*
 * Kinds of zoom request: mouse wheel, keyboard, explicit zoom in and zoom out, range setting and
 * position, with None as 0.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum ZoomingKind : int {
		None = 0,
		MouseWheel = 1,
		Keyboard = 2,
		ZoomIn = 3,
		ZoomOut = 4,
		SetRange = 5,
		ZoomPosistion = 6
	}
}
