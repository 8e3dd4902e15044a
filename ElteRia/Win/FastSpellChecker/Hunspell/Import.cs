/*
 * Delegate type that hands a StreamIterator and an AffixImporter to a keyword handler.
 */
using ElteRia.Win.FastSpellChecker.Hunspell.Native;

namespace ElteRia.Win.FastSpellChecker.Hunspell {
    public delegate void TranslateKeywordHandler(StreamIterator iterator, AffixImporter importer);
}
