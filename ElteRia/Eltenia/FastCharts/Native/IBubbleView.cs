/*
 * Bubble views add a MinSize and MaxSize pair of doubles; IMarkerView already extends IXYView and
 * IView, so listing them again adds no members.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IBubbleView : IMarkerView, IXYView, IView {
		
		double MinSize { get;  }
		
		double MaxSize { get;  }
	}
}
