/*
 * XY views are bound to one pane and to an X and a Y axis, and carry their own SideMarginsEnabled
 * flag.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IXYView : IView {
		
		IPane Pane { get;  }
		
		IAxis AxisX { get;  }
		
		IAxis AxisY { get;  }
		
		bool SideMarginsEnabled { get;  }
	}
}
