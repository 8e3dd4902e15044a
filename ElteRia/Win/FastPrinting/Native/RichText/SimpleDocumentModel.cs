/*
 * A document model whose constructor removes the hyphenation service from the base model.
 */
using ElteRia.Win.FastRichEdit.Services;
using ElteRia.Win.FastRichEdit.Model;

namespace ElteRia.Win.FastPrinting.Native.RichText {
	public class SimpleDocumentModel : DocumentModel {
		public SimpleDocumentModel()
			: base() {
			RemoveService(typeof(IHyphenationService));
		}
	}
}
