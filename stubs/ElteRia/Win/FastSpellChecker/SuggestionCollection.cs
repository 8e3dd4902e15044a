// Stand-in for the ElteRia spell checker's suggestion list.
using System.Collections.Generic;

namespace ElteRia.Win.FastSpellChecker {
	public class SuggestionCollection : List<SuggestionBase> {
		public bool Contains(string word) {
			return FindIndex(s => s.Suggestion == word) >= 0;
		}
		/// <summary>
		/// Adds the suggestions whose words are not in this list yet.
		/// </summary>
		public void Merge(SuggestionCollection suggestions) {
			foreach(SuggestionBase suggestion in suggestions)
				if(!Contains(suggestion.Suggestion))
					Add(suggestion);
		}
	}
}
