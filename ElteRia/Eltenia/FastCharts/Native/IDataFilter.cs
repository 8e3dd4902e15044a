/*
 * One data filter on a series: a column name and its System.Type, a Condition and a comparison
 * Value, plus a Required flag.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IDataFilter {
		
		string ColumnName { get;  }
		
		System.Type DataType { get;  }
		
		Condition Condition { get;  }
		
		object Value { get;  }
		
		bool Required { get;  }
	}
}
