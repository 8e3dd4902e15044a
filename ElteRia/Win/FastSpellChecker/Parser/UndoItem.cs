/*
 * Keeps the start and finish positions and old text of an edit together with the SearchStrategy it
 * happened in. DoUndo runs the subclass's core operation once and then, even if that throws,
 * clears the strategy reference, so the item can only be undone once. UndoReplaceItem puts the old
 * text back by restoring the strategy's word range and re-running a Replace with OldText. It also
 * reports that the word must be rechecked.
 */
using System;
using ElteRia.Win.FastSpellChecker.Strategies;
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Parser {
	public abstract class UndoItemBase : IUndoItem {
		SearchStrategy searchStrategy;
		/// <summary>
		/// Positions default to Position.Null and OldText to empty until the creator fills them in.
		/// </summary>
		Position startPosition = Position.Null;
		Position finishPosition = Position.Null;
		string oldText = string.Empty;
		public UndoItemBase(SearchStrategy searchStrategy) {
			this.searchStrategy = searchStrategy;
		}
		public Position StartPosition {
			get { return startPosition; }
			set { startPosition = value; }
		}
		public Position FinishPosition {
			get { return finishPosition; }
			set { finishPosition = value; }
		}
		public string OldText {
			get { return oldText; }
			set { oldText = value; }
		}
		public SearchStrategy SearchStrategy {
			get { return searchStrategy; }
		}
		public virtual bool NeedRecheckWord {
			get { return false; }
		}
		public bool ShouldUpdateItemPosition {
			get { return false; }
		}
		protected void AfterDoDoAtomarUndoOperationCore() {
			searchStrategy = null;
		}
		public void DoUndo() {
			DoAtomarOperation();
		}
		/// <summary>
		/// The finally block clears the strategy whether or not the core operation succeeds.
		/// </summary>
		protected void DoAtomarOperation() {
			try {
				DoAtomarUndoOperationCore();
			}
			finally {
				AfterDoDoAtomarUndoOperationCore();
			}
		}		
		protected abstract void DoAtomarUndoOperationCore();
	}
	public class UndoReplaceItem : UndoItemBase {
		public UndoReplaceItem(SearchStrategy searchStrategy) : base(searchStrategy) { }
		/// <summary>
		/// The word range is set on the strategy before the replace runs, so the Replace acts on
		/// the recorded span from StartPosition to FinishPosition.
		/// </summary>
		protected override void DoAtomarUndoOperationCore() {
			SearchStrategy.CurrentPosition = FinishPosition;
			SearchStrategy.WordStartPosition = StartPosition;
			SearchStrategy.DoSpellCheckOperationCore(SpellCheckOperation.Replace, this.OldText);
		}
		public override bool NeedRecheckWord {
			get { return true; }
		}
	}
}
