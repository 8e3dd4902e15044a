/*
 * Date-time formatting for labels: a format kind, a custom format string and a separate format for
 * quarters.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IDateTimeOptions {
		
		DateTimeOptionsFormat Format { get;  }
		
		string FormatString { get;  }
		
		string QuarterFormat { get;  }
	}
}
