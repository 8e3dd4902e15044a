/*
 * Final state: it sets the strategy to None and then raises AfterCheck with the Default reason, so
 * handlers run with the strategy already in None.
 */
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies
{
	public class StopCheckSpellCheckerState: SpellCheckerStateBase
	{
		public StopCheckSpellCheckerState(SearchStrategy searchStrategy): base(searchStrategy)
		{
		}
		protected override void BeforeDoOperation()
		{
		}
		protected override void AfterDoOperation()
		{
		}
		protected override void DoOperationCore()
		{
			SearchStrategy.State = StrategyState.None;
			SpellChecker.OnAfterCheck(new AfterCheckEventArgs(StopCheckingReason.Default));
		}
	}
}
