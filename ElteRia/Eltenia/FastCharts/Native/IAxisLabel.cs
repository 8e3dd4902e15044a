/*
 * Label settings for an axis: a staggered flag, begin and end text, and separate number and
 * date-time formatting options.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IAxisLabel {
		
		bool Staggered { get;  }
		
		string BeginText { get;  }
		
		string EndText { get;  }
		
		INumericOptions NumericOptions { get;  }
		
		IDateTimeOptions DateTimeOptions { get;  }
	}
}
