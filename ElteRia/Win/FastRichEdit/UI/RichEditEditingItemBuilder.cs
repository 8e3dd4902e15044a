/*
 * Appends the find item and then the replace item to the list a command-based bar item builder
 * passes in.
 */
using System.Collections.Generic;
using ElteRia.Win.FastRichEdit.Commands;
using ElteRia.Win.FastBars;

namespace ElteRia.Win.FastRichEdit.UI {
	public class RichEditEditingItemBuilder : ElteRia.Win.FastBars.Commands.CommandBasedBarItemBuilder {
		public override void PopulateItems(List<BarItem> items) {
			items.Add(new FindItem());
			items.Add(new ReplaceItem());
		}
	}
}
