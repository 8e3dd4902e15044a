/*
 * Matches a word holding at least one digit and at least one letter, such as "mp3" or "3D". It
 * returns as soon as both have been seen and ignores characters that are neither.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class WordsWithNumbersRule: SpellCheckerRule
	{
		public WordsWithNumbersRule(SearchStrategy strategy): base(strategy)
		{
		}
		protected virtual bool HasWordNumber(string word)
		{
			bool hasDigit = false;
			bool hasLetter = false;
			for(int i=0;i<word.Length;i++)
			{
				if(char.IsDigit(word,i)) 
                    hasDigit = true; 
                else if(char.IsLetter(word, i)) 
                    hasLetter = true;
				if(hasDigit && hasLetter)
				    return true;
			}
			return false;
		}
		public override bool IsMet(string word)
		{
			return HasWordNumber(word);
		}
	}
}
