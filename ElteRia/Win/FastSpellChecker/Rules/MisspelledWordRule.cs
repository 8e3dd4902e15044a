/*
 * Reports a word as misspelled when the dictionary finds neither the whole word nor every piece of
 * it split at '-' and '/'. Words with no letters never count as misspelled. Unlike the base rule,
 * it asks for a check and builds its error through the strategy's error class manager.
 */
using System;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class MisspelledWordRule : SpellCheckerRule
	{
		public MisspelledWordRule(SearchStrategy strategy): base(strategy)
		{
		}
		public override bool NeedCheckWord() 
		{
			return true;
		}
		protected override SpellCheckErrorBase CreateSpellCheckerError() 
		{
			return SearchStrategy.RulesController.ErrorClassManager.CreateNotInDictionaryWordError(SearchStrategy);
		}
		// Replace all non-ASCII apostrophes (e.g. '’') with ASCII one 
		public virtual bool FindWord(string word)
		{

            word = word.Replace('’', '\'');
            // A word with no letters at all, such as "123" or "--", counts as found and skips the
            // dictionary.
            bool result = true;
            foreach (char c in word)
            {
                if (char.IsLetter(c))
                {
                    result = false;
                    break;
                }
            }
            if (result)
                return true;
		    result = SearchStrategy.DictionaryHelper.FindWord(word);
			if(!result) 
			{
				result = true;
				// This is the fallback for compounds. If "well-known" fails as a whole, it still
				// passes when "well" and "known" are each found. One missing piece fails the whole
				// word and ends the loop.
				string[] words = word.Split(new char[]{'-','/'});
				for(int i=0;i<words.Length;i++) 
				{
					result = result && SearchStrategy.DictionaryHelper.FindWord(words[i]);
					if(!result) 
					{
						break;
					}
				}
			}
			return result;
		}
		public override bool IsMet(string word)
		{
			return !FindWord(word);
		}
	}
}
