/*
 * Factory the rules use to build error objects, both bound to the given strategy:
 * not-in-dictionary errors and repeated-word errors. The methods are virtual so a subclass can
 * supply other error types.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class SpellCheckerErrorClassManager
	{
		public virtual SpellCheckErrorBase CreateNotInDictionaryWordError(SearchStrategy strategy) 
		{
            return new NotInDictionaryWordError(strategy);
		}
		public virtual SpellCheckErrorBase CreateRepeatedWordError(SearchStrategy strategy) 
		{
			return new RepeatedWordError(strategy);
		}
	}
}
