/*
 * Sets up the mail-merge commands as a bar and as a ribbon page with a group. The item builder
 * supplies four command items. The creator reports which ribbon page and group types it supports
 * and creates instances of those types. It also creates the bar and the builder that fill either
 * layout with those items.
 */
namespace ElteRia.Win.FastRichEdit.UI {
	#region RichEditMailMergeItemBuilder
	public class RichEditMailMergeItemBuilder : ElteRia.Win.FastBars.Commands.CommandBasedBarItemBuilder {
		/// <summary>
		/// Items are appended in this order: insert merge field, show all field codes, show all
		/// field results, toggle merged-data view.
		/// </summary>
		public override void PopulateItems(System.Collections.Generic.List<ElteRia.Win.FastBars.BarItem> items) {
			items.Add(new InsertMergeFieldItem());
			items.Add(new ShowAllFieldCodesItem());
			items.Add(new ShowAllFieldResultsItem());
			items.Add(new ToggleViewMergedDataItem());
		}
	}
	#endregion
	#region MailingsRibbonPage
	public class MailingsRibbonPage : RichEditRibbonPage {
		public MailingsRibbonPage() {
		}
		public MailingsRibbonPage(string text) : base(text) {
		}
		/// <summary>
		/// The default caption comes from the localizer rather than a fixed string.
		/// </summary>
		public override string DefaultText { get { return ElteRia.Win.FastRichEdit.Localization.RichEditExtensionsLocalizer.GetString(ElteRia.Win.FastRichEdit.Localization.RichEditExtensionsStringId.Caption_PageMailings); } }
	}
	#endregion
	#region MailMergeRibbonPageGroup
	public class MailMergeRibbonPageGroup : RichEditControlRibbonPageGroupBase {
		public MailMergeRibbonPageGroup() {
		}
		public MailMergeRibbonPageGroup(string text) : base(text) {
		}
		public override string DefaultText { get { return ElteRia.Win.FastRichEdit.Localization.RichEditExtensionsLocalizer.GetString(ElteRia.Win.FastRichEdit.Localization.RichEditExtensionsStringId.Caption_GroupMailMerge); } }
	}
	#endregion
	#region RichEditMailMergeBarCreator
	public class RichEditMailMergeBarCreator : RichEditBarCreator {
		/// <summary>
		/// These two types must match the instances returned by CreateRibbonPageInstance and
		/// CreateRibbonPageGroupInstance below.
		/// </summary>
		public override System.Type SupportedRibbonPageType { get { return typeof(MailingsRibbonPage); } }
		public override System.Type SupportedRibbonPageGroupType { get { return typeof(MailMergeRibbonPageGroup); } }
		public override ElteRia.Win.FastBars.Bar CreateBar() {
			return new MailMergeBar();
		}
		public override ElteRia.Win.FastBars.Commands.CommandBasedBarItemBuilder CreateBarItemBuilder() {
			return new RichEditMailMergeItemBuilder();
		}
		public override ElteRia.Win.FastBars.Commands.Ribbon.CommandBasedRibbonPage CreateRibbonPageInstance() {
			return new MailingsRibbonPage();
		}
		public override ElteRia.Win.FastBars.Commands.Ribbon.CommandBasedRibbonPageGroup CreateRibbonPageGroupInstance() {
			return new MailMergeRibbonPageGroup();
		}
	}
	#endregion
}
