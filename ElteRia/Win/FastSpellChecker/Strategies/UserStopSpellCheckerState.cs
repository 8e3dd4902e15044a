/*
 * Handles a stop the user asked for: resets the search strategy's state and raises the after-check
 * event with the user as the reason.
 */
namespace ElteRia.Win.FastSpellChecker.Strategies {
	using ElteRia.Win.FastSpellChecker.Dictionary;
	using ElteRia.Win.FastSpellChecker.Parser;
	using ElteRia.Win.FastSpellChecker.UI;

    public class UserStopSpellCheckerState: SpellCheckerStateBase {
        public UserStopSpellCheckerState(SearchStrategy searchStrategy) : base(searchStrategy) { }
        protected override void BeforeDoOperation() { }
        protected override void AfterDoOperation() { }
        protected override void DoOperationCore() {
            // The state is reset before the event is raised, so handlers already see
            // StrategyState.None.
            this.SearchStrategy.State = StrategyState.None;
            SpellChecker.OnAfterCheck(new AfterCheckEventArgs(StopCheckingReason.User));
        }
    }
}
