/*
 * Defines a search strategy with no behaviour of its own; both constructors pass the spell
 * checker, text controller and, optionally, a parent container strategy to SearchStrategy.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using System.Windows.Forms;

namespace ElteRia.Win.FastSpellChecker.Strategies
{
    public class SimpleTextSearchStrategy : SearchStrategy
    {
        public SimpleTextSearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController)
            : base(spellChecker, textController)
        { }

        /// <summary>
        /// Use this overload when the strategy sits beneath a container strategy; the parent goes
        /// straight to the base constructor.
        /// </summary>
        public SimpleTextSearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController, ContainerSearchStrategyBase parentStrategy)
            : base(spellChecker, textController, parentStrategy)
        { }
    }
}
