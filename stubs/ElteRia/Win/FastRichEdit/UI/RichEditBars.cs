// Stand-in for the suite's rich-edit bars and ribbon page groups made by the bar creators.
using ElteRia.Win.FastBars;
using ElteRia.Win.FastBars.Commands.Ribbon;
using ElteRia.Win.FastRichEdit.Localization;

namespace ElteRia.Win.FastRichEdit.UI {
	public abstract class RichEditControlRibbonPageGroupBase : CommandBasedRibbonPageGroup {
		protected RichEditControlRibbonPageGroupBase() { }
		protected RichEditControlRibbonPageGroupBase(string text) : base(text) { }
	}
	public class TableOfContentsRibbonPageGroup : RichEditControlRibbonPageGroupBase {
		public TableOfContentsRibbonPageGroup() { }
		public TableOfContentsRibbonPageGroup(string text) : base(text) { }
		public override string DefaultText { get { return RichEditExtensionsLocalizer.GetString(RichEditExtensionsStringId.Caption_GroupTableOfContents); } }
	}
	public class CaptionsRibbonPageGroup : RichEditControlRibbonPageGroupBase {
		public CaptionsRibbonPageGroup() { }
		public CaptionsRibbonPageGroup(string text) : base(text) { }
		public override string DefaultText { get { return RichEditExtensionsLocalizer.GetString(RichEditExtensionsStringId.Caption_GroupCaptions); } }
	}
	public class MailMergeBar : Bar {
		public MailMergeBar() { Text = RichEditExtensionsLocalizer.GetString(RichEditExtensionsStringId.Caption_GroupMailMerge); }
	}
	public class TableOfContentsBar : Bar {
		public TableOfContentsBar() { Text = RichEditExtensionsLocalizer.GetString(RichEditExtensionsStringId.Caption_GroupTableOfContents); }
	}
	public class CaptionsBar : Bar {
		public CaptionsBar() { Text = RichEditExtensionsLocalizer.GetString(RichEditExtensionsStringId.Caption_GroupCaptions); }
	}
}
