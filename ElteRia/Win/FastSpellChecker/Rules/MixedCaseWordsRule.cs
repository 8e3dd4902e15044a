/*
 * Matches words that are neither all upper case nor all lower case under the strategy's culture,
 * once a leading capital is set aside. For example, "iPhone" and "HeLlo" match. Words of zero or
 * one character never match.
 */
using System;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class MixedCaseWordsRule: UpperCaseWordsRule
	{
		public MixedCaseWordsRule(SearchStrategy strategy): base(strategy)
		{
		}
		protected virtual bool IsMixedCaseWord(string word)
		{
		    if (word.Length <= 1)
		        return false;
			// Skipping a leading capital keeps "Hello" from matching, because its tail "ello"
			// already equals its lower-case form.
			int startIndex = Char.IsUpper(word[0]) ? 1 : 0;
		    return String.Compare(word, startIndex, word.ToUpper(Culture), startIndex, word.Length, /* ignoreCase = */ false, Culture) != 0 &&
                   String.Compare(word, startIndex, word.ToLower(Culture), startIndex, word.Length, /* ignoreCase = */ false, Culture) != 0;
		}
		public override bool IsMet(string word)
		{
			return IsMixedCaseWord(word);
		}
	}
}
