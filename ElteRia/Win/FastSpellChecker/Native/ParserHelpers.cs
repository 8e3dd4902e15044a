/*
 * Two enums: what kind of affix element an item is, and how flags are encoded.
 */
using ElteRia.Win.FastSpellChecker;

namespace ElteRia.Win.FastSpellChecker.Native {
    public enum AffixElementKind { //affix elements
		Prefix,
		Suffix,
		None
	};
}

namespace ElteRia.Win.FastSpellChecker {
	public enum FlagTypes {
		OneChar,
		TwoChar,
		Number,
		UTF8
	}
}
