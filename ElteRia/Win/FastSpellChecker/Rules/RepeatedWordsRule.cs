/*
 * Flags a word that equals the previous word, ignoring case under the strategy's culture. It
 * matches only when the text between the two words trims to nothing. The rule asks for a check and
 * builds its error through the strategy's error class manager.
 */
using System;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class RepeatedWordsRule: SpellCheckerRule
	{
		public RepeatedWordsRule(SearchStrategy strategy): base(strategy)
		{
		}
		protected virtual bool IsRepeatedWord(string word)
		{
			string prevWord = TextController.GetPreviousWord(SearchStrategy.CurrentPosition);
		    bool match = string.Compare(prevWord, word, true, Culture) == 0;
		    // Only spaces are trimmed from the span between the previous position and this word's
		    // start. For that reason a tab or punctuation in the gap, as in "the. the", blocks the
		    // match.
		    return match 
			    ? TextController.GetWord(TextController.GetPrevPosition(SearchStrategy.CurrentPosition), SearchStrategy.WordStartPosition)
                .Trim(' ')
                .Length == 0 : match;
		}
        public override bool IsMet(string word)
        {
            return IsRepeatedWord(word);
        }
        public override bool NeedCheckWord()
        {
            return true;
        }
        protected override SpellCheckErrorBase CreateSpellCheckerError()
        {
            return SearchStrategy.RulesController.ErrorClassManager.CreateRepeatedWordError(SearchStrategy);
        }
	}
}
