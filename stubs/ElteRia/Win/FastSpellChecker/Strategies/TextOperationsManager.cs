// Stand-in for the ElteRia spell checker's text operations: edits, ignores, dictionary additions and their undo.
using System.Collections.Generic;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Strategies {
	/// <summary>
	/// Carries out the spelling commands on the strategy's text. Every action pushes one CompositeUndoItem.
	/// </summary>
	public class TextOperationsManager {
		protected const int ReplaceUndoAction = 0;
		protected const int SilentReplaceUndoAction = 1;
		readonly SearchStrategy searchStrategy;
		readonly Stack<CompositeUndoItem> undoStack = new Stack<CompositeUndoItem>();
		CompositeUndoItem openComposite;
		public TextOperationsManager(SearchStrategy searchStrategy) {
			this.searchStrategy = searchStrategy;
		}
		public SearchStrategy SearchStrategy { get { return searchStrategy; } }
		public Position WordStartPosition { get { return SearchStrategy.WordStartPosition; } }

		void PushUndoItem(UndoItemBase item, Position start, Position finish, string oldText) {
			item.StartPosition = start;
			item.FinishPosition = finish;
			item.OldText = oldText;
			if(openComposite != null) {
				openComposite.AddUndoItem(item);
				return;
			}
			CompositeUndoItem composite = new CompositeUndoItem(SearchStrategy);
			composite.AddUndoItem(item);
			undoStack.Push(composite);
		}
		bool ReplaceCore(Position start, Position finish, string newWord, int undoActionID) {
			SearchStrategy.WordStartPosition = start;
			SearchStrategy.CurrentPosition = finish;
			string oldText = SearchStrategy.TextController.GetWord(start, finish);
			if(!SearchStrategy.DoSpellCheckOperationCore(SpellCheckOperation.Change, newWord))
				return false;
			UndoItemBase item = undoActionID == SilentReplaceUndoAction ? new UndoSilentReplaceItem(SearchStrategy) : new UndoReplaceItem(SearchStrategy);
			PushUndoItem(item, start, SearchStrategy.CurrentPosition, oldText);
			return true;
		}
		public void Replace(Position start, Position finish, string newWord) {
			Replace(start, finish, newWord, ReplaceUndoAction);
		}
		protected virtual bool Replace(Position start, Position finish, string newWord, int undoActionID) {
			return ReplaceCore(start, finish, newWord, undoActionID);
		}
		public virtual void Delete(Position start, Position finish) {
			ReplaceCore(start, finish, string.Empty, ReplaceUndoAction);
		}
		public virtual void ChangeSilent(Position start, Position finish, string newWord) {
			Replace(start, finish, newWord, SilentReplaceUndoAction);
		}
		/// <summary>
		/// Changes this word and every later occurrence of it; one undo restores them all. Checking goes on after this word.
		/// </summary>
		public virtual void ChangeAll(Position start, Position finish, string newWord) {
			string oldWord = SearchStrategy.TextController.GetWord(start, finish);
			CompositeUndoItem composite = new CompositeUndoItem(SearchStrategy);
			openComposite = composite;
			try {
				if(!Replace(start, finish, newWord, ReplaceUndoAction)) return;
				Position resumeStart = SearchStrategy.WordStartPosition, resume = SearchStrategy.CurrentPosition, position = resume;
				ISpellCheckTextController controller = SearchStrategy.TextController;
				while(controller.CanDoNextStep(position)) {
					Position wordStart = controller.GetNextWordStart(position);
					position = controller.GetNextPosition(position);
					if(controller.GetWord(wordStart, position) != oldWord) continue;
					Replace(wordStart, position, newWord, ReplaceUndoAction);
					composite.UpdateItemPositionsByChangeAll();
					position = SearchStrategy.CurrentPosition;
				}
				SearchStrategy.WordStartPosition = resumeStart;
				SearchStrategy.CurrentPosition = resume;
			} finally {
				openComposite = null;
				if(composite.HasUndoItems()) undoStack.Push(composite);
			}
		}
		public virtual void IgnoreOnce(Position start, Position finish, string word) {
			SearchStrategy.IgnoreList.Add(start, finish, word, false);
			PushUndoItem(new UndoIgnoreItem(SearchStrategy), start, finish, word);
		}
		public virtual void IgnoreSilent(string word) {
			SearchStrategy.IgnoreList.Add(WordStartPosition, SearchStrategy.CurrentPosition, word, false);
			PushUndoItem(new UndoSilentIgnoreItem(SearchStrategy), WordStartPosition, SearchStrategy.CurrentPosition, word);
		}
		public virtual void IgnoreAll(string word) {
			SearchStrategy.IgnoreList.Add(WordStartPosition, SearchStrategy.CurrentPosition, word, true);
			PushUndoItem(new UndoIgnoreItem(SearchStrategy), WordStartPosition, SearchStrategy.CurrentPosition, word);
		}
		public virtual void AddToDictionary(string word) {
			SearchStrategy.DictionaryHelper.AddWord(word);
			PushUndoItem(new UndoAddWordItem(SearchStrategy), WordStartPosition, SearchStrategy.CurrentPosition, word);
		}
		/// <summary>
		/// No options dialog exists in this suite.
		/// </summary>
		public virtual void ShowOptionsDialog() {
		}
		/// <summary>
		/// Checks the current word again.
		/// </summary>
		public virtual void Recheck() {
			SearchStrategy.CurrentPosition = WordStartPosition;
		}
		/// <summary>
		/// Undoes the last action; checking resumes at the word it restores.
		/// </summary>
		public virtual void Undo() {
			if(undoStack.Count > 0)
				undoStack.Pop().DoCompositeUndoOperation();
		}
		/// <summary>
		/// No custom command exists in this suite.
		/// </summary>
		public virtual void DoCustomCommand() {
		}
		public virtual void Cancel() {
			SearchStrategy.UserStop();
		}
	}
}
