/*
 * Defines the ribbon pages for the rich edit references features: an abstract base page, and a
 * References page whose default caption comes from the localizer.
 */
using System;
using ElteRia.Win.FastRichEdit.Localization;
using ElteRia.Win.FastBars.Commands.Ribbon;
namespace ElteRia.Win.FastRichEdit.UI {
	 
	public abstract class RichEditRibbonPage : CommandBasedRibbonPage {
		/// <summary>
		/// Text is read from DefaultText, so a page built without a text gets the caption its
		/// subclass supplies, such as the localized References caption.
		/// </summary>
		public RichEditRibbonPage() {
			Text = DefaultText;
		}
		public RichEditRibbonPage(String text)
			: base(text) {
		}
		public void Update() {
			UpdateText();
		}
	}
	 
	public class ReferencesRibbonPage : RichEditRibbonPage {
		public ReferencesRibbonPage() {
		}
		public ReferencesRibbonPage(String text)
			: base(text) {
		}
		public override string DefaultText { get { return RichEditExtensionsLocalizer.GetString(RichEditExtensionsStringId.Caption_PageReferences); } }
	}
}
