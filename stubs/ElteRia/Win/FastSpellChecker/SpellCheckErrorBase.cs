// Stand-in for the ElteRia spell checker's error base class.
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker {
	/// <summary>
	/// One found error: the word and where it starts, taken from the strategy when the error is made.
	/// </summary>
	public abstract class SpellCheckErrorBase {
		readonly SearchStrategy searchStrategy;
		readonly string wrongWord;
		readonly Position startPosition;
		readonly SuggestionCollection suggestions = new SuggestionCollection();
		public SpellCheckErrorBase(SearchStrategy searchStrategy) {
			this.searchStrategy = searchStrategy;
			wrongWord = searchStrategy.CheckedWord;
			startPosition = searchStrategy.WordStartPosition;
			Suggestion = string.Empty;
		}
		public SearchStrategy SearchStrategy { get { return searchStrategy; } }
		public SpellCheckerBase SpellChecker { get { return searchStrategy.SpellChecker; } }
		public string WrongWord { get { return wrongWord; } }
		public SuggestionCollection Suggestions { get { return suggestions; } }
		public Position StartPosition { get { return startPosition; } }
		public SpellCheckOperation Result { get; set; }
		public string Suggestion { get; set; }

		/// <summary>
		/// Asks the handlers through the event, then the strategy carries out Result with Suggestion.
		/// </summary>
		protected abstract bool ProcessErrorUsingEvent();
		public virtual void HandleError() {
			ProcessErrorUsingEvent();
			SearchStrategy.DoSpellCheckOperation(Result, Suggestion);
		}
	}
}
