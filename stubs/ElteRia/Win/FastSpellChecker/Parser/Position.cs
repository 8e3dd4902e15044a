// Stand-in for the ElteRia spell checker's Position base class and undo item contract.
namespace ElteRia.Win.FastSpellChecker.Parser {
	/// <summary>
	/// A place in the checked text. Null (a null reference) counts as zero; Undefined lies below every position.
	/// </summary>
	public abstract class Position {
		static readonly Position undefined = new UndefinedPosition();
		protected Position() { }
		protected Position(object actualPosition) {
			ActualPosition = actualPosition;
		}
		protected abstract Position InternalAdd(Position position);
		protected abstract Position InternalSubtract(Position position);
		protected abstract int InternalCompare(Position position);
		protected abstract object ActualPosition { get; set; }
		protected abstract Position InternalSubtractFromNull();

		public static Position Null { get { return null; } }
		public static Position Undefined { get { return undefined; } }

		public static Position Add(Position a, Position b) {
			return a == null ? b : a.InternalAdd(b);
		}
		public static Position Subtract(Position a, Position b) {
			if(a != null) return a.InternalSubtract(b);
			return b == null ? null : b.InternalSubtractFromNull();
		}
		static int Compare(Position a, Position b) {
			if(ReferenceEquals(a, b)) return 0;
			if(ReferenceEquals(a, undefined)) return -1;
			if(ReferenceEquals(b, undefined)) return 1;
			if(a == null) return -b.InternalCompare(null);
			return a.InternalCompare(b);
		}
		public static bool Equals(Position a, Position b) { return Compare(a, b) == 0; }
		public static bool IsLess(Position a, Position b) { return Compare(a, b) < 0; }
		public static bool IsGreater(Position a, Position b) { return Compare(a, b) > 0; }
		public static bool IsLessOrEqual(Position a, Position b) { return Compare(a, b) <= 0; }
		public static bool IsGreaterOrEqual(Position a, Position b) { return Compare(a, b) >= 0; }
	}
	/// <summary>
	/// One undoable step of a check.
	/// </summary>
	public interface IUndoItem {
		void DoUndo();
		bool NeedRecheckWord { get; }
		bool ShouldUpdateItemPosition { get; }
		Position StartPosition { get; set; }
		Position FinishPosition { get; set; }
	}
}
