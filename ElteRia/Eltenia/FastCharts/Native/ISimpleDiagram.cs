/*
 * Layout settings for a simple diagram: a horizontal or vertical direction and an integer
 * Dimension.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ISimpleDiagram : IDiagram {
		
		SimpleDiagramLayoutDirection LayoutDirection { get;  }
		
		int Dimension { get;  }
	}
}
