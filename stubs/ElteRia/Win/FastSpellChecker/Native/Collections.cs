// Stand-in for the ElteRia spell checker's dictionary and alphabet collections.
using System.Collections.Generic;

namespace ElteRia.Win.FastSpellChecker.Native {
	public class DictionaryCollection : List<ISpellCheckerDictionary> {
	}
	public class Alphabet : List<char> {
	}
}
