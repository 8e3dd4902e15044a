// Stand-in for the suite's contract of a component that holds rich-edit bar items.
using System.Collections.Generic;
using ElteRia.Win.FastBars;

namespace ElteRia.Win.FastRichEdit.Internal {
	public interface IRichEditBarItemContainer {
		List<BarItem> GetBarItems();
	}
}
