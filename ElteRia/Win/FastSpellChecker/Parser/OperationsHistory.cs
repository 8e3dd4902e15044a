/*
 * Undo support for a SearchStrategy's spelling actions. Each undo item overrides NeedRecheckWord
 * to say whether the affected word must be checked again after the undo. The silent variants reuse
 * the ignore or replace undo but report false. CompositeUndoItem gathers items and undoes them
 * newest first inside a transaction. The transaction clears its flag and position at the start,
 * and at the end moves the strategy's CurrentPosition to the tracked position when a recheck is
 * needed.
 */
using System;
using System.Collections.Generic;
using ElteRia.Win.FastSpellChecker;
using ElteRia.Win.FastSpellChecker.Strategies;

namespace ElteRia.Win.FastSpellChecker.Parser {
    public class UndoIgnoreItem : UndoItemBase {
        public UndoIgnoreItem(SearchStrategy searchStrategy)
            : base(searchStrategy) {
        }

        /// <summary>
        /// Removes the ignore-list entry that matches this item's start, finish and old text; the
        /// recheck that follows lets the word be reported again.
        /// </summary>
        protected override void DoAtomarUndoOperationCore() {
            SearchStrategy.IgnoreList.Remove(StartPosition, FinishPosition, OldText);
        }
        public override bool NeedRecheckWord {
            get {
                return true;
            }
        }
    }


    /// <summary>
    /// Undoes the same way as a replace but asks for no recheck of the restored word.
    /// </summary>
    public class UndoSilentReplaceItem : UndoReplaceItem {
        public UndoSilentReplaceItem(SearchStrategy searchStrategy)
            : base(searchStrategy) {
        }
        public override bool NeedRecheckWord {
            get {
                return false;
            }
        }
    }

    public class UndoAddWordItem : UndoItemBase {
		public UndoAddWordItem(SearchStrategy searchStrategy)
            : base(searchStrategy)
        {
        }
        /// <summary>
        /// Because this is false, the composite never takes this item's StartPosition as its
        /// Position.
        /// </summary>
        public override bool NeedRecheckWord {
            get {
                return false;
            }
        }

        protected override void DoAtomarUndoOperationCore() {
        }
    }

    /// <summary>
    /// Keeps the ignore-list removal of UndoIgnoreItem but suppresses the recheck.
    /// </summary>
    public class UndoSilentIgnoreItem : UndoIgnoreItem {
        public UndoSilentIgnoreItem(SearchStrategy searchStrategy)
            : base(searchStrategy) {
        }
        public override bool NeedRecheckWord {
            get {
                return false;
            }
        }
    }

    public class CompositeUndoItem {
        List<IUndoItem> undoItems = new List<IUndoItem>();
        bool needRecheckWord = false;
        /// <summary>
        /// Furthest start among undone items that asked for a recheck; Undefined until one is
        /// recorded.
        /// </summary>
        Position position = Position.Undefined;
        SearchStrategy searchStrategy = null;

        public CompositeUndoItem(SearchStrategy searchStrategy) {
            this.searchStrategy = searchStrategy;
        }

        protected virtual SearchStrategy SearchStrategy {
            get {
                return searchStrategy;
            }
        }
        protected List<IUndoItem> UndoItems {
            get {
                return undoItems;
            }
        }

        public virtual void AddUndoItem(IUndoItem item) {
            undoItems.Add(item);
        }

        public virtual void RemoveUndoItem(UndoItemBase item) {
            undoItems.Remove(item);
        }

        public virtual bool NeedRecheckWord {
            get {
                return needRecheckWord;
            }
            set {
                if (value = NeedRecheckWord != value)
                    needRecheckWord = value;
            }
        }

        public Position Position {
            get {
                return position;
            }
            // Undefined, compared by reference, is ignored; otherwise the value is stored only
            // when Position.IsLess ranks the current one lower, so the position only moves
            // forward.
            set {
                if (Object.ReferenceEquals(value, Position.Undefined))
                    return;
                if (Position.IsLess(this.Position, value))
                    position = value;
            }
        }
        /// <summary>
        /// Writes the fields directly because the Position setter would discard Undefined.
        /// </summary>
        protected virtual void StartTransaction() {
            needRecheckWord = false;
            position = Position.Undefined;
        }
        protected virtual void EndTransaction() {
            if (NeedRecheckWord) {
                SearchStrategy.CurrentPosition = this.Position;
            }
        }
        protected virtual void DoCompositeUndoOperationCore() {
            // Pops from the end, so items added A, B, C are undone C, B, A. Each item is removed
            // before DoUndo, so one that throws is not run again by a later call.
            while (UndoItems.Count > 0) {
                IUndoItem currentItem = UndoItems[UndoItems.Count - 1];
                UndoItems.RemoveAt(UndoItems.Count - 1);
                currentItem.DoUndo();
                if (currentItem.NeedRecheckWord)
                    this.Position = currentItem.StartPosition;
                NeedRecheckWord = currentItem.NeedRecheckWord;
            }
        }
        public virtual void DoCompositeUndoOperation() {
            StartTransaction();
            try {
                DoCompositeUndoOperationCore();
            } finally {
                // Runs even if an item throws, so the strategy's position still follows the items
                // already undone.
                EndTransaction();
            }
        }

        public virtual bool HasUndoItems() {
            return UndoItems.Count > 0;
        }
        protected virtual bool ShouldUpdateItemPosition(IUndoItem item) {
            return item.NeedRecheckWord || item.ShouldUpdateItemPosition;
        }
        /// <summary>
        /// Only items that need a recheck or report ShouldUpdateItemPosition are touched. An item
        /// starting after the strategy's WordStartPosition has both ends shifted by DeltaPosition,
        /// and any other item keeps its positions.
        /// </summary>
        public virtual void UpdateItemPositionsByChangeAll() {
            foreach (IUndoItem item in UndoItems) {
                if (!ShouldUpdateItemPosition(item))
                    continue;
                if (Position.IsLess(SearchStrategy.WordStartPosition, item.StartPosition)) {
                    item.StartPosition = Position.Add(item.StartPosition, SearchStrategy.DeltaPosition);
                    item.FinishPosition = Position.Add(item.FinishPosition, SearchStrategy.DeltaPosition);
                }
            }
        }
    }


}
