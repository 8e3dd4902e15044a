/*
 * Adds a single item, the style change item, to the list a command-based bar item builder passes
 * in.
 */
using System.Collections.Generic;
using ElteRia.Win.FastRichEdit.Commands;
using ElteRia.Win.FastBars;

namespace ElteRia.Win.FastRichEdit.UI {
	public class RichEditStylesItemBuilder : ElteRia.Win.FastBars.Commands.CommandBasedBarItemBuilder {
		public override void PopulateItems(List<BarItem> items) {
			items.Add(new ChangeStyleItem());
		}
	}
}
