// Stand-in for the ElteRia suite's ribbon page, group and category bases whose caption comes from a default text.
using ElteRia.Win.FastBars.Ribbon;

namespace ElteRia.Win.FastBars.Commands.Ribbon {
	public abstract class CommandBasedRibbonPage : RibbonPage {
		protected CommandBasedRibbonPage() { }
		protected CommandBasedRibbonPage(string text) { Text = text; }
		public abstract string DefaultText { get; }
		protected void UpdateText() { Text = DefaultText; }
	}
	public abstract class CommandBasedRibbonPageGroup : RibbonPageGroup {
		protected CommandBasedRibbonPageGroup() { Text = DefaultText; }
		protected CommandBasedRibbonPageGroup(string text) { Text = text; }
		public abstract string DefaultText { get; }
	}
	public abstract class CommandBasedRibbonPageCategory : RibbonPageCategory {
	}
}
