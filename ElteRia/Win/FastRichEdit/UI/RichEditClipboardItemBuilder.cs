/*
 * Adds the clipboard items to the list a command-based bar item builder passes in, in this order:
 * cut, copy, paste, paste special.
 */
using ElteRia.Win.FastRichEdit.Commands;
using System.Collections.Generic;
using ElteRia.Win.FastBars;

namespace ElteRia.Win.FastRichEdit.UI {
	public class RichEditClipboardItemBuilder : ElteRia.Win.FastBars.Commands.CommandBasedBarItemBuilder {
		public override void PopulateItems(List<BarItem> items) {
			items.Add(new CutItem());
			items.Add(new CopyItem());
			items.Add(new PasteItem());
			items.Add(new PasteSpecialItem());
		}
	}
}
