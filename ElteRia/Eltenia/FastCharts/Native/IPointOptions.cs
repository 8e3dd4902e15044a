/*
 * Point label options: a Pattern string, and numeric and date-time formatting, set separately for
 * arguments and for values.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IPointOptions {
		
		string Pattern { get;  }
		
		INumericOptions ArgumentNumericOptions { get;  }
		
		IDateTimeOptions ArgumentDateTimeOptions { get;  }
		
		INumericOptions ValueNumericOptions { get;  }
		
		IDateTimeOptions ValueDateTimeOptions { get;  }
		
		/// <summary>
		/// Returns the values for one point as an object array, given the series interaction data;
		/// CreateValueToStringConverter supplies a ValueToStringConverter.
		/// </summary>
		object[] GetPointValues(ISeriesPoint seriesPoint, SeriesInteractionData interactionData);
		
		ValueToStringConverter CreateValueToStringConverter();
	}
}
