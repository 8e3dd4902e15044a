/*
 * Describes the axis settings a chart engine reads when it lays out series: the scale kind, grid
 * spacing, date-time units, workday handling, ranges, label options and the value-anchored
 * elements drawn along the axis. Most members are read-only. Scale, ScaleTypeMap and GridSpacing
 * also have setters, and the three void methods let callers push changes in.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IAxis {
		
		bool IsValueAxis { get;  }
		
		bool IsRadarAxis { get;  }
		
		bool Reversed { get;  }
		
		Scale Scale { get; set;  }
		
		ScaleTypeMap ScaleTypeMap { get; set;  }
		
		bool GridSpacingAuto { get;  }
		
		double GridSpacing { get; set;  }
		
		int GridSpacingFactor { get;  }
		
		int MinorCount { get;  }
		
		double SideMarginValue { get;  }
		
		DateTimeMeasureUnit DateTimeMeasureUnit { get;  }
		
		DateTimeMeasureUnit DateTimeGridAlignment { get;  }
		
		bool WorkdaysOnly { get;  }
		
		IWorkdaysOptions WorkdaysOptions { get;  }
		
		bool FixedRange { get;  }
		
		/// <summary>
		/// Range and ScrollingRange are both IAxisRange, so each one exposes its bounds both as the
		/// original objects and as internal doubles.
		/// </summary>
		IAxisRange Range { get;  }
		
		IAxisRange ScrollingRange { get;  }
		
		IAxisLabel Label { get;  }
		
		bool ScrollingEnabled { get;  }
		
		void EnableSideMargins(bool enabled);
		
		System.Collections.Generic.IEnumerable<IScaleBreak> ScaleBreaks { get;  }
		
		System.Collections.Generic.IEnumerable<IConstantLine> ConstantLines { get;  }
		
		System.Collections.Generic.IEnumerable<IStrip> Strips { get;  }
		
		System.Collections.Generic.IEnumerable<ICustomAxisLabel> CustomLabels { get;  }
		
		void ScaleTypeUpdated(SeriesList seriesList);
		
		void UpdateValueContainers(SeriesList seriesList);
		
		/// <summary>
		/// Takes the bounds as internal doubles and returns a mutable list of IMinMaxValues pairs.
		/// </summary>
		System.Collections.Generic.IList<IMinMaxValues> CalculateRangeLimitsList(double min, double max);
	}
}
