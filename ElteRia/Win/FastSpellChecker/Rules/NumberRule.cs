/*
 * Matches words made only of characters that char.IsDigit accepts, stopping at the first other
 * character. An empty word also matches, since the loop never runs.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class NumberRule: SpellCheckerRule
	{
		public NumberRule(SearchStrategy strategy): base(strategy)
		{
		}
		protected virtual bool IsWordANumber(string word)
		{
			bool result = true;
			for(int i=0; i < word.Length; i++) 
			{
				result = result && char.IsDigit(word, i);
				if(!result) 
				{
					break;
				}
			}
			return result;
		}
		public override bool IsMet(string word)
		{
			return IsWordANumber(word);
		}
	}
}
