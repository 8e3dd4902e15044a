/*
 * Keeps spell checking within a stored part of the text. The manager and the checking states read
 * and write the same stored start and finish positions on the PartTextSearchStrategy, so an edit
 * made through the manager shifts the bounds the states check against. The before-main-part state
 * checks the text from its beginning up to the stored start, then stops.
 */
namespace ElteRia.Win.FastSpellChecker.Strategies {
    using System;
	using ElteRia.Win.FastSpellChecker.Parser;

    public class PartTextOperationsManager : TextOperationsManager {
        public PartTextOperationsManager(PartTextSearchStrategy searchStrategy) : base(searchStrategy) { }
        /// <summary>
        /// Null when the base strategy is some other type.
        /// </summary>
        public virtual PartTextSearchStrategy SearchStrategy { get { return base.SearchStrategy as PartTextSearchStrategy; } }

        public ElteRia.Win.FastSpellChecker.Parser.Position StoredStartPosition {
            get { return SearchStrategy.StoredStartPosition; }
            set { SearchStrategy.StoredStartPosition = value; }
        }
        public ElteRia.Win.FastSpellChecker.Parser.Position StoredFinishPosition {
            get { return SearchStrategy.StoredFinishPosition; }
            set { SearchStrategy.StoredFinishPosition = value; }
	}

        /// <summary>
        /// Stored positions move only when the base replace reports success; a failed replace
        /// leaves the range unchanged.
        /// </summary>
        protected override bool Replace(ElteRia.Win.FastSpellChecker.Parser.Position start, ElteRia.Win.FastSpellChecker.Parser.Position finish, string newWord, int undoActionID) {
            if(base.Replace(start, finish, newWord, undoActionID)) {
                UpdateStoredPositions();
                return true;
            } return false;
	    }
        public override void Delete(ElteRia.Win.FastSpellChecker.Parser.Position start, ElteRia.Win.FastSpellChecker.Parser.Position finish) {
            base.Delete(start, finish);
            UpdateStoredPositions();
	}
        /// <summary>
        /// Shifts the stored range by SearchStrategy.DeltaPosition after an edit starting at
        /// WordStartPosition. An edit before the range moves both ends. An edit inside it moves
        /// only the finish, so the range grows or shrinks. An edit at or after the finish changes
        /// nothing.
        /// </summary>
        protected virtual void UpdateStoredPositions() {
            if(ElteRia.Win.FastSpellChecker.Parser.Position.IsLess(WordStartPosition, StoredStartPosition)) {
                StoredStartPosition = ElteRia.Win.FastSpellChecker.Parser.Position.Add(StoredStartPosition, SearchStrategy.DeltaPosition);
                StoredFinishPosition = ElteRia.Win.FastSpellChecker.Parser.Position.Add(StoredFinishPosition, SearchStrategy.DeltaPosition);
            } else if(ElteRia.Win.FastSpellChecker.Parser.Position.IsLess(WordStartPosition, StoredFinishPosition))
                StoredFinishPosition = ElteRia.Win.FastSpellChecker.Parser.Position.Add(StoredFinishPosition, SearchStrategy.DeltaPosition);
            // If shrinking put the finish before the start, the range collapses to an empty one at
            // the start.
            if(ElteRia.Win.FastSpellChecker.Parser.Position.IsGreater(StoredStartPosition, StoredFinishPosition))
                StoredFinishPosition = StoredStartPosition;
	}
    }
    public class CheckingPartSpellCheckerStateBase : CheckingSpellCheckerState {
        public CheckingPartSpellCheckerStateBase(PartTextSearchStrategy strategy) : base(strategy) {
            // This virtual hook runs from the constructor, so an override runs before the derived
            // constructor body.
            InitializeStoredPosition();
        }
        public PartTextSearchStrategy SearchStrategy { get { return base.SearchStrategy as PartTextSearchStrategy; } }
        public virtual ElteRia.Win.FastSpellChecker.Parser.Position StartPosition {
            get { return SearchStrategy.StoredStartPosition; }
            set { SearchStrategy.StoredStartPosition = value; }
		}
        public virtual ElteRia.Win.FastSpellChecker.Parser.Position FinishPosition {
            get { return SearchStrategy.StoredFinishPosition; }
            set { SearchStrategy.StoredFinishPosition = value; }
        }
        protected virtual void InitializeStoredPosition() { }
        /// <summary>
        /// A step is allowed only when the current position is not before the start, the next
        /// position differs from the current one so checking cannot stall, the next position does
        /// not pass the finish, and the base checks pass.
        /// </summary>
        protected override bool CheckPositionBeforeDoNextStep() {
            CalcPotentialNextPosition();
            return ElteRia.Win.FastSpellChecker.Parser.Position.IsGreaterOrEqual(CurrentPosition, StartPosition) &&
                !ElteRia.Win.FastSpellChecker.Parser.Position.Equals(CurrentPosition, PotentialNextPosition) &&
                ElteRia.Win.FastSpellChecker.Parser.Position.IsLessOrEqual(PotentialNextPosition, FinishPosition) && base.CheckPositionBeforeDoNextStep();
        }
	}
    public class CheckingBeforeMainPartSpellCheckerState : CheckingPartSpellCheckerStateBase {
        public CheckingBeforeMainPartSpellCheckerState(PartTextSearchStrategy strategy)
            : base(strategy) {
            // CurrentPosition is kept only if it is not after the stored start, is not sitting on
            // an empty stored range, and either lies after the stored start or has letters between
            // it and the stored finish; otherwise it becomes Null.
            if(!
                (!ElteRia.Win.FastSpellChecker.Parser.Position.IsGreater(CurrentPosition, this.SearchStrategy.StoredStartPosition) &&
                !(ElteRia.Win.FastSpellChecker.Parser.Position.Equals(this.SearchStrategy.StoredStartPosition, this.SearchStrategy.StoredFinishPosition) &&
                ElteRia.Win.FastSpellChecker.Parser.Position.Equals(CurrentPosition, this.SearchStrategy.StoredStartPosition)) &&
                (!ElteRia.Win.FastSpellChecker.Parser.Position.IsLessOrEqual(CurrentPosition, this.SearchStrategy.StoredStartPosition) ||
                TextController.HasLetters(CurrentPosition, this.SearchStrategy.StoredFinishPosition))))
                CurrentPosition = ElteRia.Win.FastSpellChecker.Parser.Position.Null;
	    }
        /// <summary>
        /// Replaces the base rule: there is no lower bound, since this part starts at Null. The
        /// text controller must allow a step, and the next position must stay at or before the
        /// stored start.
        /// </summary>
        protected override bool CheckPositionBeforeDoNextStep() {
            CalcPotentialNextPosition();
            return TextController.CanDoNextStep(CurrentPosition) &&
                ElteRia.Win.FastSpellChecker.Parser.Position.IsLessOrEqual(PotentialNextPosition, FinishPosition);
        }
        public override ElteRia.Win.FastSpellChecker.Parser.Position StartPosition { get { return ElteRia.Win.FastSpellChecker.Parser.Position.Null; } }
        public override ElteRia.Win.FastSpellChecker.Parser.Position FinishPosition { get { return this.SearchStrategy.StoredStartPosition; } }
        /// <summary>
        /// Once the text before the range is used up, checking stops.
        /// </summary>
        protected override StrategyState GetStrategyStateWhenCannotDoNextStep() { return StrategyState.Stop; }
    }
}
