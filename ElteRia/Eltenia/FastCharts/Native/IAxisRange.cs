/*
 * Holds an axis range in two forms: the MinValue and MaxValue objects, and the MinValueInternal
 * and MaxValueInternal doubles. Each form has its own setter, and ShiftInternalMinMaxValues takes
 * a single shift amount for the internal pair. Because it extends ICloneable, implementers must
 * also supply Clone, which returns object.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IAxisRange : System.ICloneable {
		
		object MinValue { get;  }
		
		object MaxValue { get;  }
		
		double MinValueInternal { get;  }
		
		double MaxValueInternal { get;  }
		
		bool SideMarginsEnabled { get;  }
		
		bool AlwaysShowZeroLevel { get;  }
		
		AxisRangeLimits Limits { get;  }
		
		void Assign(IAxisRange source);
		
		void SetMinMaxValues(object min, object max);
		
		void SetMinMaxInternalValues(double min, double max);
		
		void ShiftInternalMinMaxValues(double shift);
	}
}
