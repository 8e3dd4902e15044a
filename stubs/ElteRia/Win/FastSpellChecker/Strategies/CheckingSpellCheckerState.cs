// Stand-in for the ElteRia spell checker's checking state: steps to the next word and applies the rules.
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies {
	/// <summary>
	/// Each operation checks one word. A word in the ignore list or met by a skip rule is passed over; the first
	/// met error rule makes the active error and sends the strategy to FoundError.
	/// </summary>
	public class CheckingSpellCheckerState : SpellCheckerStateBase {
		Position potentialNextPosition;
		Position potentialWordStartPosition;
		public CheckingSpellCheckerState(SearchStrategy searchStrategy) : base(searchStrategy) {
		}
		public ISpellCheckTextController TextController { get { return SearchStrategy.TextController; } }
		public Position CurrentPosition {
			get { return SearchStrategy.CurrentPosition; }
			set { SearchStrategy.CurrentPosition = value; }
		}
		/// <summary>
		/// End of the next word; CurrentPosition when no word is left.
		/// </summary>
		public Position PotentialNextPosition { get { return potentialNextPosition; } }
		public void CalcPotentialNextPosition() {
			potentialWordStartPosition = TextController.GetNextWordStart(CurrentPosition);
			potentialNextPosition = TextController.GetNextPosition(CurrentPosition);
		}
		protected virtual bool CheckPositionBeforeDoNextStep() {
			CalcPotentialNextPosition();
			return TextController.CanDoNextStep(CurrentPosition);
		}
		protected virtual StrategyState GetStrategyStateWhenCannotDoNextStep() {
			return StrategyState.Stop;
		}
		protected override void BeforeDoOperation() {
		}
		protected override void AfterDoOperation() {
		}
		protected override void DoOperationCore() {
			if(!CheckPositionBeforeDoNextStep()) {
				SearchStrategy.State = GetStrategyStateWhenCannotDoNextStep();
				return;
			}
			SearchStrategy.WordStartPosition = potentialWordStartPosition;
			CurrentPosition = potentialNextPosition;
			CheckedWord = TextController.GetWord(potentialWordStartPosition, potentialNextPosition);
			if(SearchStrategy.IgnoreList.Contains(SearchStrategy.WordStartPosition, CurrentPosition, CheckedWord))
				return;
			SpellCheckErrorBase error = SearchStrategy.RulesController.GetError(CheckedWord);
			if(error != null) {
				SearchStrategy.ActiveError = error;
				SearchStrategy.State = StrategyState.FoundError;
			}
		}
	}
}
