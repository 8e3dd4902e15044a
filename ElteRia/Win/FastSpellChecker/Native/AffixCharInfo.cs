/*
 * A plain pair of an integer rank and a character array.
 */
using ElteRia.Win.FastSpellChecker;

namespace ElteRia.Win.FastSpellChecker.Native {
    public struct AffixCharInfo {
        public int Rank;
        public char[] Chars;
    };
}
