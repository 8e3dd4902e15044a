/*
 * Workday settings used by axes: a WeekdayCore flag set of working weekdays, plus sequences of
 * holiday dates and of exact workday dates.
 */
using System;
using System.Collections.Generic;

namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IWorkdaysOptions {
		
		WeekdayCore Workdays { get;  }
		
		IEnumerable<DateTime> Holidays { get;  }
		
		IEnumerable<DateTime> ExactWorkdays { get;  }
	}
}
