/*
 * An XY diagram exposes its panes, its primary X and Y axes and any secondary axes; Panes is an
 * IList, while the secondary axes are only enumerable.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IXYDiagram : IDiagram {
		
		System.Collections.Generic.IList<IPane> Panes { get;  }
		
		IAxis AxisX { get;  }
		
		IAxis AxisY { get;  }
		
		System.Collections.Generic.IEnumerable<IAxis> SecondaryAxesX { get;  }
		
		System.Collections.Generic.IEnumerable<IAxis> SecondaryAxesY { get;  }
	}
}
