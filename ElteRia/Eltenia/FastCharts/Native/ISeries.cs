/*
 * Splits the series contract in two. ISeriesBase carries the argument and value scale kinds and
 * the view, and ISeries adds the name, the points, the data-binding members and the filters.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISeries : ISeriesBase {
		
		string Name { get;  }
		
		System.Collections.Generic.IEnumerable<ISeriesPoint> Points { get;  }
		
		/// <summary>
		/// ActualPoints, PointsToInsert and PointsToRemove are each exposed as a mutable IList,
		/// while Points is only enumerable.
		/// </summary>
		System.Collections.Generic.IList<ISeriesPoint> ActualPoints { get;  }
		
		System.Collections.Generic.IList<ISeriesPoint> PointsToInsert { get;  }
		
		System.Collections.Generic.IList<ISeriesPoint> PointsToRemove { get;  }
		
		bool ArePointsSorted { get;  }
		
		bool ShouldSortPointsInfo { get;  }
		
		string ArgumentDataMember { get;  }
		
		System.Collections.Generic.IList<string> ValueDataMembers { get;  }
		
		System.Collections.Generic.IEnumerable<IDataFilter> DataFilters { get;  }
		
		/// <summary>
		/// Conjunction sets how the DataFilters entries combine.
		/// </summary>
		Conjunction DataFiltersConjunction { get;  }
		
		/// <summary>
		/// Builds a point from both forms of its data: the argument and the values as objects,
		/// alongside their internal doubles, plus an arbitrary tag.
		/// </summary>
		ISeriesPoint CreateSeriesPoint(object argument, double internalArgument, object[] values, double[] internalValues, object tag);
	}
	public interface ISeriesBase {
		
		Scale ArgumentScaleType { get;  }
		
		Scale ValueScaleType { get;  }
		
		IView View { get;  }
	}
}
