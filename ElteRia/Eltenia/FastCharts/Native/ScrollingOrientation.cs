/*
 * Which axes scroll; BothAxesScroll is 3, which equals AxisXScroll | AxisYScroll numerically,
 * although the enum is not marked as flags.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public enum ScrollingOrientation : int {
		None = 0,
		AxisXScroll = 1,
		AxisYScroll = 2,
		BothAxesScroll = 3
	}
}
