/*
 * An enumerable collection of XMLChildNodeSuggestion with Count and an object-keyed indexer.
 */
using SelreRix.API.Mso;

namespace ElteRia.Win.FastRichEdit.API.Word {

	public interface XMLChildNodeSuggestions : IWordObject, IMsoObject, System.Collections.IEnumerable {

		int Count { get; }
		XMLChildNodeSuggestion this[object Index] { get; }

	}

}
