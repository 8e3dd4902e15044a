/*
 * One bit per weekday, from Sunday as 1 up to Saturday as 64, so a set of Monday to Friday is
 * 2+4+8+16+32 = 62.
 */
using System;

namespace ElteRia.Eltenia.FastCharts.Native {
	[Flags]
	public enum WeekdayCore : int {
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesdey = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64
	}
}
