/*
 * Base for the word rules. Each rule keeps the search strategy it was built with and reads the
 * text controller and culture through it. IsMet tests a word. GetSpellCheckerError returns an
 * error object only when NeedCheckWord is true, so rules that leave NeedCheckWord false yield
 * null.
 */
using System.Globalization;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
    public abstract class SpellCheckerRule
    {
        readonly SearchStrategy searchStrategy;

        public SpellCheckerRule(SearchStrategy searchStrategy)
        {
            this.searchStrategy = searchStrategy;
        }
        public SearchStrategy SearchStrategy
        {
            get { return searchStrategy; }
        }
        public ISpellCheckTextController TextController
        {
            get { return SearchStrategy.TextController; }
        }
        public CultureInfo Culture
        {
            get { return SearchStrategy.Culture; }
        }

        public abstract bool IsMet(string word);

        public virtual bool NeedCheckWord()
        {
            return false;
        }
        protected virtual SpellCheckErrorBase CreateSpellCheckerError()
        {
            return null;
        }
        /// <summary>
        /// A rule that reports errors must override both hooks. Overriding only NeedCheckWord still
        /// returns null from the base CreateSpellCheckerError.
        /// </summary>
        public SpellCheckErrorBase GetSpellCheckerError()
        {
            return NeedCheckWord() ? CreateSpellCheckerError() : null;
        }
    }
}
