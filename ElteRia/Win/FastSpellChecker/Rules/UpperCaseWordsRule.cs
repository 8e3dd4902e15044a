/*
 * Matches words that equal their culture's upper-case form and also differ from their lower-case
 * form. So "NASA" matches, while "123" does not because its two case forms are the same.
 */
using System;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class UpperCaseWordsRule: SpellCheckerRule
	{
		public UpperCaseWordsRule(SearchStrategy strategy): base(strategy)
		{
		}
		protected virtual bool IsUpperCaseWord(string word)
		{
			string wordUpper = word.ToUpper(Culture);
			return AreEqual(word, wordUpper) && !AreEqual(word.ToLower(), wordUpper);
		}

	    private bool AreEqual(string str1, string str2)
	    {
	        return string.Compare(str1, str2, /* ignoreCase = */ false, Culture) == 0;
	    }

	    public override bool IsMet(string word)
		{
			return IsUpperCaseWord(word);
		}
	}
}
