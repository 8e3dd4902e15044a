/*
 * Builds the paragraph items in order: four alignment toggles, a line spacing item with its own
 * nested items, then list, indent, whitespace and paragraph-form items. Only the line spacing item
 * has children; every other item goes straight into the flat list.
 */
using System.Collections.Generic;
using ElteRia.Win.FastRichEdit.Commands;
using ElteRia.Win.FastBars.Commands;
using ElteRia.Win.FastBars;

namespace ElteRia.Win.FastRichEdit.UI {
	public class RichEditParagraphItemBuilder : CommandBasedBarItemBuilder {
		public override void PopulateItems(List<BarItem> items) {
			items.Add(new ToggleParagraphAlignmentLeftItem());
			items.Add(new ToggleParagraphAlignmentCenterItem());
			items.Add(new ToggleParagraphAlignmentRightItem());
			items.Add(new ToggleParagraphAlignmentJustifyItem());
			// Kept in a local so its children can be attached after it has been added to the list.
			ChangeParagraphLineSpacingItem changeParagraphLineSpacingItem = new ChangeParagraphLineSpacingItem();
			items.Add(changeParagraphLineSpacingItem);
			// Nested items go through IBarSubItem instead of items, so they belong to the line
			// spacing item and not to the top level.
			IBarSubItem subItem = changeParagraphLineSpacingItem;
			subItem.AddBarItem(new SetSingleParagraphSpacingItem());
			subItem.AddBarItem(new SetSesquialteralParagraphSpacingItem());
			subItem.AddBarItem(new SetDoubleParagraphSpacingItem());
			subItem.AddBarItem(new ShowLineSpacingFormItem());
			subItem.AddBarItem(new AddSpacingBeforeParagraphItem());
			subItem.AddBarItem(new RemoveSpacingBeforeParagraphItem());
			subItem.AddBarItem(new AddSpacingAfterParagraphItem());
			subItem.AddBarItem(new RemoveSpacingAfterParagraphItem());
			items.Add(new ToggleBulletedListItem());
			items.Add(new ToggleNumberingListItem());
			items.Add(new ToggleMultiLevelListItem());
			items.Add(new DecreaseIndentItem());
			items.Add(new IncreaseIndentItem());
			items.Add(new ToggleShowWhitespaceItem());
			items.Add(new ShowParagraphFormItem());
		}
	}
}
