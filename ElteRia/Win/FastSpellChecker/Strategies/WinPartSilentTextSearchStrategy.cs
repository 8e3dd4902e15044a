/*
 * Adapts the part-based silent search to this platform by overriding the base class's factory
 * methods, so it supplies its own operations manager and before-, main- and after-part checking
 * states.
 */
namespace ElteRia.Win.FastSpellChecker.Strategies {
    using ElteRia.Win.FastSpellChecker;
    using ElteRia.Win.FastSpellChecker.Native;
    using ElteRia.Win.FastSpellChecker.Parser;

    public class WinPartSilentTextSearchStrategy : PartSimpleTextSilentSearchStrategy {
        public WinPartSilentTextSearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController, Position startPosition) : base(spellChecker, textController, startPosition) {
        }

        protected override TextOperationsManager CreateOperationsManager() => 
            new WinPartTextOperationsManager(this);

        /// <summary>
        /// Uses an as-cast, so this is null when the base spell checker is not a SpellChecker.
        /// </summary>
        public virtual SpellChecker SpellChecker =>
            base.SpellChecker as SpellChecker;

        /// <summary>
        /// Each checking state receives this strategy as its owner.
        /// </summary>
        protected override CheckingPartSpellCheckerStateBase CreateCheckingMainPartSpellCheckerState() => 
            new WinCheckingMainPartSilentSpellCheckerState(this);

        protected override CheckingPartSpellCheckerStateBase CreateCheckingAfterMainPartSpellCheckerState() => 
            new WinCheckingAfterMainPartSpellCheckerState(this);

        protected override CheckingPartSpellCheckerStateBase CreateCheckingBeforeMainPartSpellCheckerState() => 
            new WinCheckingBeforeMainPartSpellCheckerState(this);

        /// <summary>
        /// Always reports false to the base class's list-clearing check.
        /// </summary>
        protected override bool ShouldClearLists() => 
            false;
    }
}
