/*
 * Side-by-side bars add spacing settings to BarWidth: BarDistance as a double, BarDistanceFixed as
 * an int, and an EqualBarWidth flag.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISideBySideBarView : IBarView {
		
		double BarDistance { get;  }
		
		int BarDistanceFixed { get;  }
		
		bool EqualBarWidth { get;  }
	}
}
