/*
 * Exposes a schema reference's location and namespace URI, with Delete and Reload.
 */
using SelreRix.API.Mso;

namespace ElteRia.Win.FastRichEdit.API.Word {

	public interface XMLSchemaReference : IWordObject, IMsoObject {

		void Delete();
		string Location { get; }
		string NamespaceURI { get; }
		void Reload();

	}

}
