/*
 * Builds the bar items for the table-of-contents and captions groups, and links each group to its
 * bar, ribbon page and page group types. Each RichEditBarCreator subclass supplies an item builder
 * through CreateBarItemBuilder. The base constructor calls it once and keeps the result, and
 * PopulateItems forwards to that builder. The two creators share the References page but differ in
 * bar, group and item builder.
 */
using System;
using System.Collections.Generic;
using ElteRia.Win.FastBars.Commands;
using ElteRia.Win.FastBars.Commands.Ribbon;
using ElteRia.Win.FastBars;
using ElteRia.Win.FastRichEdit;
namespace ElteRia.Win.FastRichEdit.UI {
	 
	public class RichEditTableOfContentsItemBuilder : CommandBasedBarItemBuilder {
		public override void PopulateItems(List<BarItem> items) {
			items.Add(new InsertTableOfContentsItem());
			items.Add(new UpdateTableOfContentsItem());
			 
			AddParagraphsToTableOfContentItem item = new AddParagraphsToTableOfContentItem();
			items.Add(item);
			// Only the parent item goes into the flat items list. The heading-level items are
			// attached beneath it through its IBarSubItem view.
			IBarSubItem base_item = item;
			// The bound is inclusive, so ten sub-items are added, with OutlineLevel values 0
			// through 9.
			for(int i = 0; i<= 9; i++) {
				SetParagraphHeadingLevelItem subItem = new SetParagraphHeadingLevelItem();
				subItem.OutlineLevel = i;
				base_item.AddBarItem(subItem);
			}
		}
	}
	 
	public class RichEditCaptionsItemBuilder : CommandBasedBarItemBuilder {
		public override void PopulateItems(List<BarItem> items) {
			InsertCaptionPlaceholderItem item = new InsertCaptionPlaceholderItem();
			 
			items.Add(item);
			 
			InsertFiguresCaptionItems figuresCaptionsItem = new InsertFiguresCaptionItems();
			InsertTablesCaptionItems tablesCaptionsItem = new InsertTablesCaptionItems();
			InsertEquationsCaptionItems equationsCaptionsItem = new InsertEquationsCaptionItems();
			// The figure, table and equation caption items are attached under the placeholder. At
			// this point items holds only the placeholder itself.
			IBarSubItem base_item = item;
			base_item.AddBarItem(figuresCaptionsItem);
			base_item.AddBarItem(tablesCaptionsItem);
			base_item.AddBarItem(equationsCaptionsItem);
			 
			// The table-of-figures placeholder repeats the same pattern: it is added to items, and
			// its three entries are attached beneath it.
			InsertTableOfFiguresPlaceholderItem subItem = new InsertTableOfFiguresPlaceholderItem();
			items.Add(subItem);
			InsertTableOfFiguresItems tableFiguresItem = new InsertTableOfFiguresItems();
			InsertTableOfTablesItems tableTablesItem = new InsertTableOfTablesItems();
			InsertTableOfEquationsItems tableEquationsItem = new InsertTableOfEquationsItems();
			IBarSubItem base_subItem = subItem;
			base_subItem.AddBarItem(tableFiguresItem);
			base_subItem.AddBarItem(tableTablesItem);
			base_subItem.AddBarItem(tableEquationsItem);
			 
			// The captions group gets its own update item, which updates the tables of figures,
			// tables and equations rather than the table of contents.
			items.Add(new UpdateTableOfFiguresItem());
		}
	}
	 
	public abstract class RichEditBarCreator {
		public abstract Bar CreateBar();
		public abstract CommandBasedBarItemBuilder CreateBarItemBuilder();
		private CommandBasedBarItemBuilder itemBuilder;
		public RichEditBarCreator() {
			// CreateBarItemBuilder runs from the base constructor, before a subclass constructor
			// body. An override must therefore not depend on fields that its own constructor sets;
			// the overrides here only create a new builder.
			itemBuilder = CreateBarItemBuilder();
		}
		private CommandBasedBarItemBuilder ItemBuilder {
			get { return itemBuilder; }
		}
		public void PopulateItems(List<BarItem> items) {
			ItemBuilder.PopulateItems(items);
		}
		/// <summary>
		/// Neither creator in this file overrides this property or
		/// CreateRibbonPageCategoryInstance. Both therefore report typeof(int) and create no
		/// category instance.
		/// </summary>
		public virtual Type SupportedRibbonPageCategoryType {
			get {
				return typeof(int);
			}
		}
		public virtual CommandBasedRibbonPageCategory CreateRibbonPageCategoryInstance() {
			return null;
		}
		public abstract Type SupportedRibbonPageType { get; }
		public abstract Type SupportedRibbonPageGroupType { get; }
		public abstract CommandBasedRibbonPage CreateRibbonPageInstance();
		public abstract CommandBasedRibbonPageGroup CreateRibbonPageGroupInstance();
	}
	 
	public class RichEditTableOfContentsBarCreator : RichEditBarCreator {
		/// <summary>
		/// This creator and RichEditCaptionsBarCreator both return ReferencesRibbonPage, so both
		/// groups target the same page type.
		/// </summary>
		public override Type SupportedRibbonPageType {
			get { return typeof(ReferencesRibbonPage); }
		}
		public override Type SupportedRibbonPageGroupType {
			get { return typeof(TableOfContentsRibbonPageGroup); }
		}
		public override Bar CreateBar() {
			return new TableOfContentsBar();
		}
		public override CommandBasedBarItemBuilder CreateBarItemBuilder() {
			return new RichEditTableOfContentsItemBuilder();
		}
		public override CommandBasedRibbonPage CreateRibbonPageInstance() {
			return new ReferencesRibbonPage();
		}
		public override CommandBasedRibbonPageGroup CreateRibbonPageGroupInstance() {
			return new TableOfContentsRibbonPageGroup();
		}
	}
	 
	public class RichEditCaptionsBarCreator : RichEditBarCreator {
		public override Type SupportedRibbonPageType {
			get { return typeof(ReferencesRibbonPage); }
		}
		public override Type SupportedRibbonPageGroupType {
			get { return typeof(CaptionsRibbonPageGroup); }
		}
		public override Bar CreateBar() {
			return new CaptionsBar();
		}
		public override CommandBasedBarItemBuilder CreateBarItemBuilder() {
			return new RichEditCaptionsItemBuilder();
		}
		public override CommandBasedRibbonPage CreateRibbonPageInstance() {
			return new ReferencesRibbonPage();
		}
		public override CommandBasedRibbonPageGroup CreateRibbonPageGroupInstance() {
			return new CaptionsRibbonPageGroup();
		}
	}
}
