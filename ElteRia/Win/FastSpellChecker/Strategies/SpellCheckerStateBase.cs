/*
 * Base for the strategy's states. Each state holds its search strategy and exposes the checker and
 * the checked word through it. DoOperation runs the three hooks in a fixed order: Before, Core,
 * After. Subclasses use Before for setup such as event subscription.
 */
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies
{
	public abstract class SpellCheckerStateBase
	{
		private SearchStrategy searchStrategy = null;
		public SpellCheckerStateBase(SearchStrategy searchStrategy)
		{
			this.searchStrategy = searchStrategy;
		}
		public SpellCheckerBase SpellChecker 
		{
			get
			{
				return SearchStrategy.SpellChecker;
			}
		}
		public SearchStrategy SearchStrategy 
		{
			get
			{
				return searchStrategy;
			}
		}
		/// <summary>
		/// Reads and writes go straight to the strategy, so every state that shares it sees the
		/// same word.
		/// </summary>
		public string CheckedWord 
		{
			get
			{
				return SearchStrategy.CheckedWord;
			}
			set
			{
				SearchStrategy.CheckedWord = value;
			}
		}
		public virtual void DoOperation()
		{
			BeforeDoOperation();
			DoOperationCore();
			AfterDoOperation();
		}
		protected abstract void BeforeDoOperation();
		protected abstract void AfterDoOperation();
		protected abstract void DoOperationCore();
	}
}
