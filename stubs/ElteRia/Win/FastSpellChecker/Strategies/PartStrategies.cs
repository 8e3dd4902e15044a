// Stand-in for the ElteRia spell checker's part strategies: a stored range first, then the text after it, then before it.
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies {
	/// <summary>
	/// Checks StoredStartPosition..StoredFinishPosition, then the rest of the text, then its start; each part once.
	/// Edits made through its operations manager keep the stored range on the same text.
	/// </summary>
	public class PartTextSearchStrategy : SimpleTextSearchStrategy {
		StrategyState part = StrategyState.None;
		public PartTextSearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController, Position start, Position finish)
			: base(spellChecker, textController) {
			StoredStartPosition = start;
			StoredFinishPosition = finish;
		}
		public Position StoredStartPosition { get; set; }
		public Position StoredFinishPosition { get; set; }
		protected override TextOperationsManager CreateOperationsManager() {
			return new PartTextOperationsManager(this);
		}
		protected virtual CheckingPartSpellCheckerStateBase CreateCheckingMainPartSpellCheckerState() {
			return new CheckingPartSpellCheckerStateBase(this);
		}
		protected virtual CheckingPartSpellCheckerStateBase CreateCheckingAfterMainPartSpellCheckerState() {
			return new WinCheckingAfterMainPartSpellCheckerState(this);
		}
		protected virtual CheckingPartSpellCheckerStateBase CreateCheckingBeforeMainPartSpellCheckerState() {
			return new CheckingBeforeMainPartSpellCheckerState(this);
		}
		/// <summary>
		/// True: findings and ignores of an earlier check are dropped when a check starts.
		/// </summary>
		protected virtual bool ShouldClearLists() {
			return true;
		}
		protected override void OnStart() {
			if(ShouldClearLists()) {
				WrongWords.Clear();
				IgnoreList.Clear();
			}
			part = StrategyState.None;
		}
		/// <summary>
		/// Checking begins with the main part; the end of a part (Stop) moves on to the next one.
		/// </summary>
		protected override SpellCheckerStateBase CreateState(StrategyState value) {
			if(value == StrategyState.Checking && part == StrategyState.None)
				value = StrategyState.CheckingMainPart;
			else if(value == StrategyState.Stop && part == StrategyState.CheckingMainPart)
				value = StrategyState.CheckingAfterMainPart;
			else if(value == StrategyState.Stop && part == StrategyState.CheckingAfterMainPart)
				value = StrategyState.CheckingBeforeMainPart;
			switch(value) {
				case StrategyState.CheckingMainPart:
					CurrentPosition = StoredStartPosition;
					break;
				case StrategyState.CheckingAfterMainPart:
					CurrentPosition = StoredFinishPosition;
					break;
				case StrategyState.CheckingBeforeMainPart:
					break;
				default:
					return base.CreateState(value);
			}
			part = value;
			CheckingPartSpellCheckerStateBase checking = value == StrategyState.CheckingMainPart ? CreateCheckingMainPartSpellCheckerState() :
				value == StrategyState.CheckingAfterMainPart ? CreateCheckingAfterMainPartSpellCheckerState() : CreateCheckingBeforeMainPartSpellCheckerState();
			SetCheckingState(checking);
			return checking;
		}
	}
	/// <summary>
	/// Checks from a start position to the end of the text, then the text before the start.
	/// </summary>
	public class PartSimpleTextSilentSearchStrategy : PartTextSearchStrategy {
		public PartSimpleTextSilentSearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController, Position startPosition)
			: base(spellChecker, textController, startPosition, textController.TextEnd) {
		}
		protected override void OnStart() {
			StoredFinishPosition = TextController.TextEnd;
			base.OnStart();
		}
	}
	public class WinPartTextOperationsManager : PartTextOperationsManager {
		public WinPartTextOperationsManager(PartTextSearchStrategy searchStrategy) : base(searchStrategy) { }
	}
	public class WinCheckingMainPartSilentSpellCheckerState : CheckingPartSpellCheckerStateBase {
		public WinCheckingMainPartSilentSpellCheckerState(PartTextSearchStrategy strategy) : base(strategy) { }
	}
	/// <summary>
	/// The text from the stored finish to the end.
	/// </summary>
	public class WinCheckingAfterMainPartSpellCheckerState : CheckingPartSpellCheckerStateBase {
		public WinCheckingAfterMainPartSpellCheckerState(PartTextSearchStrategy strategy) : base(strategy) { }
		public override Position StartPosition { get { return SearchStrategy.StoredFinishPosition; } }
		public override Position FinishPosition { get { return TextController.TextEnd; } }
	}
	public class WinCheckingBeforeMainPartSpellCheckerState : CheckingBeforeMainPartSpellCheckerState {
		public WinCheckingBeforeMainPartSpellCheckerState(PartTextSearchStrategy strategy) : base(strategy) { }
	}
}
