/*
 * State for a found error: it hands the strategy's active error to HandleError. Before that, it
 * subscribes to the strategy's SpellCheckOperationCompleted event. When that event fires, it
 * unsubscribes and sets the strategy back to Checking.
 */
using System;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies
{
	public class ErrorFoundSpellCheckerState: SpellCheckerStateBase
	{
		public ErrorFoundSpellCheckerState(SearchStrategy strategy): base(strategy)
		{
		}
		protected override void BeforeDoOperation()
		{
			SearchStrategy.SpellCheckOperationCompleted += new EventHandler(SearchStrategy_SpellCheckOperationCompleted);
		}

		void SearchStrategy_SpellCheckOperationCompleted(object sender, EventArgs e)
		{
		    // Removing the handler before acting means each DoOperation reacts to one completion
		    // only, and repeated entries into this state do not stack handlers.
		    SearchStrategy.SpellCheckOperationCompleted -= SearchStrategy_SpellCheckOperationCompleted;
			OnSpellCheckOperationCompleted();
		}
		protected virtual void OnSpellCheckOperationCompleted() 
		{
			SearchStrategy.State = StrategyState.Checking;
		}
		protected override void AfterDoOperation()
		{
		}
		protected override void DoOperationCore()
		{
			SearchStrategy.ActiveError.HandleError();
		}
	}
}
