/*
 * Handles a repeated word by raising the repeated-word event with Delete as the proposed operation
 * and an empty replacement. The handler's chosen operation and suggestion are then copied into
 * Result and Suggestion, and its Handled flag is returned.
 */
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Rules
{
	public class RepeatedWordError : SpellCheckErrorBase
	{
		public RepeatedWordError(SearchStrategy strategy): base(strategy)
		{
            // Delete is set here so Result already holds it before any event is raised.
            this.Result = SpellCheckOperation.Delete;
		}
		protected override bool ProcessErrorUsingEvent()
		{
			return RepeatedWordFound();
		}
		protected virtual bool RepeatedWordFound()
		{
			bool handled = false;
            SpellCheckOperation result = SpellCheckOperation.Delete;
            RepeatedWordFoundEventArgs args = new RepeatedWordFoundEventArgs(WrongWord, result, string.Empty, StartPosition, new IntPosition(WrongWord.Length),
                                                                                    handled);
			SpellChecker.OnRepeatedWordFound(args);
            Result = args.Result;
            Suggestion = args.Suggestion;
			return args.Handled;
		}
	}
}
