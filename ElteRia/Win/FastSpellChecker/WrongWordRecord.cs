/*
 * Copies a misspelled word and the text of each suggestion into a list of its own. Later changes
 * to the source collection do not reach the record.
 */
using System.Collections.Generic;

namespace ElteRia.Win.FastSpellChecker
{
    public class WrongWordRecord
    {
        public string Word;
        public List<string> Suggestions;
        public WrongWordRecord(string word, SuggestionCollection collection)
        {
            Word = word;
            Suggestions = new List<string>();
            // Keeps collection order; an empty collection gives an empty list.
            for(int i = 0; i < collection.Count; i++)
                Suggestions.Add(collection[i].Suggestion);
        }
    }
}
