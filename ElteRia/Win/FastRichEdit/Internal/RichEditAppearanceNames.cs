/*
 * Supplies "Text" as a const, which is copied into callers at compile time.
 */
using ElteRia.Win.FastEditors.Drawing;

namespace ElteRia.Win.FastRichEdit.Internal {
	public static class RichEditAppearanceNames {
		public const string Text = "Text";
	}
}
