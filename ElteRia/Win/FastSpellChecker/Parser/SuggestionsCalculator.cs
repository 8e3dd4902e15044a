/*
 * Fills the given collection with suggestions for a misspelled word. It first adds double
 * metaphone matches, then merges in near-miss matches, both limited by the same maximum distance
 * and stop callback. Finally it makes the case of each suggestion's first letter agree with the
 * word's first letter, using the helper's culture. Words longer than 63 characters return at once
 * and leave the collection unchanged.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using ElteRia.Win.FastSpellChecker;
using ElteRia.Win.FastSpellChecker.Native;
using ElteRia.Win.FastSpellChecker.Algorithms;

namespace ElteRia.Win.FastSpellChecker.Parser {
	public class SuggestionsCalculator {
		private static readonly int MaxDistance = 100;
		private static readonly int MaxWordLength = 63;

		public static void CalcSuggestions(string word, DictionaryHelper helper, SuggestionCollection suggestions, GetStopStatus handler) {
			if (word.Length > MaxWordLength) 
				return;

			helper.GetDoubleMetaphoneSuggs(word, suggestions, MaxDistance, handler);
			SuggestionCollection nearMissSuggestions = helper.GetNearMissSuggestions(word, MaxDistance, handler);

			suggestions.Merge(nearMissSuggestions);

			// An uppercase first letter in the word capitalizes every suggestion: for "Teh", the
			// suggestion "the" becomes "The".
			bool isUpperFirmish = Char.IsUpper(word[0]);

			if (isUpperFirmish) {
				for (int i = 0; i < suggestions.Count; i++) {
					char firstSykbol = suggestions[i].Suggestion[0];
					if (!Char.IsUpper(firstSykbol)) {
						suggestions[i].Suggestion = suggestions[i].Suggestion.Remove(0, 1);
						suggestions[i].Suggestion = suggestions[i].Suggestion.Insert(0, Char.ToUpper(firstSykbol, helper.Culture).ToString());
					}
				}
			} else {
				// Lowering happens only when the word really starts lowercase. For "1abc" the
				// first character is neither upper nor lower, so "Abc" stays as it is.
				for (int i = 0; i < suggestions.Count; i++) {
					char firstSykbol = suggestions[i].Suggestion[0];
					if (Char.IsUpper(firstSykbol) && Char.IsLower(word[0])) {
						suggestions[i].Suggestion = suggestions[i].Suggestion.Remove(0, 1);
						suggestions[i].Suggestion = suggestions[i].Suggestion.Insert(0, Char.ToLower(firstSykbol, helper.Culture).ToString());
					}
				}
			}
		}
	}
}
