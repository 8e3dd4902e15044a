/*
 * Contracts for a source of double metaphone indexes and words by index, a loadable word
 * dictionary tied to a culture and a file path, and an object that carries a flag collection.
 */
using System;
using System.Globalization;
using ElteRia.Win.FastSpellChecker;

namespace ElteRia.Win.FastSpellChecker {
    public interface IDoubleMetaphoneIndexesProvider {
        DoubleMetaphoneIndexTable DoubleMetaphoneIndexes { get; }
        /// <summary>
        /// The index comes from the provider's DoubleMetaphoneIndexes table and is turned back into
        /// a word here.
        /// </summary>
        string GetWordByIndex(int index);
    }
    public interface ISpellCheckerDictionary {
        bool Loaded { get; }
        CultureInfo Culture { get; set; }
        string DictionaryPath { get; set; }
        int WordCount { get; }
        char[] AlphabetChars { get;}

        event EventHandler DictionaryLoaded;

        /// <summary>
        /// Loading is a separate step; Loaded and the DictionaryLoaded event let callers see when
        /// it has finished.
        /// </summary>
        void Load();
        void Clear();
        bool FindWord(string word);
    }

    public interface IFlagedObject {
        FlagsCollection Flags { get; }
        bool ContainsFlag(string flag);
    }
}
