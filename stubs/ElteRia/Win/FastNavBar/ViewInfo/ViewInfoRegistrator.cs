// Stand-in for the ElteRia suite's navigation bar view kinds (kept, not painted).
namespace ElteRia.Win.FastNavBar.ViewInfo {
	public class BaseViewInfoRegistrator {
	}
	public class StandardSkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator {
		public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
		public string SkinName { get; private set; }
	}
}
