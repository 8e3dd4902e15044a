/*
 * First state of a check: it moves the strategy to Checking when the text may be checked, and to
 * Stop otherwise.
 */
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies
{
	public class StartCheckSpellCheckerState: SpellCheckerStateBase
	{
		public StartCheckSpellCheckerState(SearchStrategy strategy): base(strategy)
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
			if(CanCheckText()) 
			{
				SearchStrategy.State = StrategyState.Checking;
			} 
			else SearchStrategy.State = StrategyState.Stop;
		}
		/// <summary>
		/// Returns false without raising any event when there is no checker or the text is null or
		/// empty. Otherwise it raises BeforeCheck, where a handler can set Cancel to stop the
		/// check.
		/// </summary>
		protected virtual bool CanCheckText() 
		{
			if(SpellChecker == null || (this.SpellChecker != null && (SearchStrategy.Text == string.Empty || SearchStrategy.Text == null))) return false;
			BeforeCheckEventArgs args = new BeforeCheckEventArgs(SearchStrategy.Text, SpellChecker.EditControl, false);
			SpellChecker.OnBeforeCheck(args);
			return !args.Cancel;
		}
	}
}
