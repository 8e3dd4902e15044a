// Stand-in for the ElteRia spell checker's search strategy: runs a check through its states, rules and operations.
using System;
using System.Collections.Generic;
using System.Globalization;
using ElteRia.Win.FastSpellChecker.Native;
using ElteRia.Win.FastSpellChecker.Parser;
using ElteRia.Win.FastSpellChecker.Rules;

namespace ElteRia.Win.FastSpellChecker.Strategies {
	/// <summary>
	/// A strategy that owns child strategies.
	/// </summary>
	public abstract class ContainerSearchStrategyBase {
	}

	public abstract class SearchStrategy {
		readonly SpellCheckerBase spellChecker;
		readonly ISpellCheckTextController textController;
		readonly List<WrongWordRecord> wrongWords = new List<WrongWordRecord>();
		readonly IgnoreList ignoreList = new IgnoreList();
		StrategyState state = StrategyState.None;
		SpellCheckerStateBase stateObject;
		SpellCheckerStateBase checkingState;
		TextOperationsManager operationsManager;
		SpellCheckerRulesController rulesController;
		DictionaryHelper dictionaryHelper;
		bool userStopped;
		bool running;

		protected SearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController)
			: this(spellChecker, textController, null) {
		}
		protected SearchStrategy(SpellCheckerBase spellChecker, ISpellCheckTextController textController, ContainerSearchStrategyBase parentStrategy) {
			this.spellChecker = spellChecker;
			this.textController = textController;
		}
		public SpellCheckerBase SpellChecker { get { return spellChecker; } }
		public ISpellCheckTextController TextController { get { return textController; } }
		public CultureInfo Culture { get { return SpellChecker.Culture; } }
		public string Text { get { return TextController.Text; } }
		public Position CurrentPosition { get; set; }
		public Position WordStartPosition { get; set; }
		public string CheckedWord { get; set; }
		/// <summary>
		/// Change made by the last edit, new finish minus old finish.
		/// </summary>
		public Position DeltaPosition { get; protected set; }
		public SpellCheckErrorBase ActiveError { get; protected internal set; }
		public virtual bool NeedSuggestions { get { return true; } }
		public List<WrongWordRecord> WrongWords { get { return wrongWords; } }
		public IgnoreList IgnoreList { get { return ignoreList; } }
		public event EventHandler SpellCheckOperationCompleted;

		public SpellCheckerRulesController RulesController {
			get {
				if(rulesController == null) rulesController = new SpellCheckerRulesController(this);
				return rulesController;
			}
		}
		public DictionaryHelper DictionaryHelper {
			get {
				if(dictionaryHelper == null) dictionaryHelper = new DictionaryHelper(SpellChecker.Dictionaries, new DictionaryCollection(), Culture, false);
				return dictionaryHelper;
			}
		}
		public TextOperationsManager OperationsManager {
			get {
				if(operationsManager == null) operationsManager = CreateOperationsManager();
				return operationsManager;
			}
		}
		protected virtual TextOperationsManager CreateOperationsManager() {
			return new TextOperationsManager(this);
		}
		public bool StopHandler() {
			return userStopped;
		}
		/// <summary>
		/// Setting a state only picks its object; Start runs the objects one after another until None.
		/// </summary>
		public StrategyState State {
			get { return state; }
			set {
				state = value;
				stateObject = CreateState(value);
			}
		}
		protected virtual SpellCheckerStateBase CreateState(StrategyState value) {
			switch(value) {
				case StrategyState.Start: return new StartCheckSpellCheckerState(this);
				case StrategyState.Checking: return GetCheckingState();
				case StrategyState.FoundError: return new ErrorFoundSpellCheckerState(this);
				case StrategyState.Stop: return new StopCheckSpellCheckerState(this);
				case StrategyState.UserStop: return new UserStopSpellCheckerState(this);
			}
			return null;
		}
		/// <summary>
		/// The checking state in use, made when checking (re)starts and resumed after each error.
		/// </summary>
		protected SpellCheckerStateBase GetCheckingState() {
			if(checkingState == null) checkingState = CreateCheckingState();
			return checkingState;
		}
		protected void SetCheckingState(SpellCheckerStateBase value) {
			checkingState = value;
		}
		protected virtual SpellCheckerStateBase CreateCheckingState() {
			return new CheckingSpellCheckerState(this);
		}
		protected virtual void OnStart() {
			CurrentPosition = Position.Null;
			WordStartPosition = Position.Null;
		}
		/// <summary>
		/// Runs a whole check: BeforeCheck, every word, AfterCheck.
		/// </summary>
		public virtual void Start() {
			userStopped = false;
			dictionaryHelper = null;
			rulesController = null;
			checkingState = null;
			OnStart();
			State = StrategyState.Start;
			Run();
		}
		void Run() {
			if(running) return;
			running = true;
			try {
				while(state != StrategyState.None && stateObject != null)
					stateObject.DoOperation();
			} finally {
				running = false;
			}
		}
		/// <summary>
		/// Stops at the user's request: AfterCheck reports User.
		/// </summary>
		public virtual void UserStop() {
			if(state == StrategyState.None) return;
			userStopped = true;
			State = StrategyState.UserStop;
			Run();
		}
		/// <summary>
		/// Carries out an error's result through the operations manager; checking goes on unless the user stopped.
		/// </summary>
		protected internal virtual void DoSpellCheckOperation(SpellCheckOperation operation, string suggestion) {
			if(StopHandler()) return;
			TextOperationsManager manager = OperationsManager;
			switch(operation) {
				case SpellCheckOperation.Ignore: manager.IgnoreOnce(WordStartPosition, CurrentPosition, CheckedWord); break;
				case SpellCheckOperation.SilentIgnore: manager.IgnoreSilent(CheckedWord); break;
				case SpellCheckOperation.IgnoreAll: manager.IgnoreAll(CheckedWord); break;
				case SpellCheckOperation.Change:
				case SpellCheckOperation.Replace: manager.Replace(WordStartPosition, CurrentPosition, suggestion); break;
				case SpellCheckOperation.SilentChange: manager.ChangeSilent(WordStartPosition, CurrentPosition, suggestion); break;
				case SpellCheckOperation.ChangeAll: manager.ChangeAll(WordStartPosition, CurrentPosition, suggestion); break;
				case SpellCheckOperation.Delete:
					// A word with only spaces before it goes with those spaces.
					Position start = TextController.GetPrevPosition(CurrentPosition);
					if(TextController.GetWord(start, WordStartPosition).Trim(' ').Length != 0) start = WordStartPosition;
					manager.Delete(start, CurrentPosition);
					break;
				case SpellCheckOperation.AddToDictionary: manager.AddToDictionary(CheckedWord); break;
				case SpellCheckOperation.ShowOptions: manager.ShowOptionsDialog(); break;
				case SpellCheckOperation.Recheck: manager.Recheck(); break;
				case SpellCheckOperation.Undo: manager.Undo(); break;
				case SpellCheckOperation.CustomCommand: manager.DoCustomCommand(); break;
				case SpellCheckOperation.Close: manager.Cancel(); break;
			}
			if(!StopHandler() && SpellCheckOperationCompleted != null)
				SpellCheckOperationCompleted(this, EventArgs.Empty);
		}
		/// <summary>
		/// Puts text in place of WordStartPosition..CurrentPosition (Delete: removes it); no undo item.
		/// </summary>
		public virtual bool DoSpellCheckOperationCore(SpellCheckOperation operation, string suggestion) {
			string newText;
			switch(operation) {
				case SpellCheckOperation.Change:
				case SpellCheckOperation.Replace:
				case SpellCheckOperation.SilentChange:
				case SpellCheckOperation.ChangeAll: newText = suggestion; break;
				case SpellCheckOperation.Delete: newText = string.Empty; break;
				default: return false;
			}
			Position oldFinish = CurrentPosition;
			CurrentPosition = TextController.ReplaceWord(WordStartPosition, oldFinish, newText);
			DeltaPosition = Position.Subtract(CurrentPosition, oldFinish);
			return true;
		}
	}
}
