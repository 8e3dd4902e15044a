/*
 * Exposes a suggestion's base name, namespace URI and schema reference; Insert takes a ref object
 * and returns an XMLNode.
 */
using SelreRix.API.Mso;

namespace ElteRia.Win.FastRichEdit.API.Word {

	public interface XMLChildNodeSuggestion : IWordObject, IMsoObject {

		string BaseName { get; }
		XMLNode Insert(ref object Range);
		string NamespaceURI { get; }
		XMLSchemaReference XMLSchemaReference { get; }

	}

}
