/*
 * Declares an enumerable Range collection with Count, First, Last and an int indexer.
 */
using SelreRix.API.Mso;

namespace ElteRia.Win.FastRichEdit.API.Word {

	public interface Words : IWordObject, IMsoObject, System.Collections.IEnumerable {

		Range First { get; }
		Range Last { get; }
		int Count { get; }
		Range this[int Index] { get; }

	}

}
