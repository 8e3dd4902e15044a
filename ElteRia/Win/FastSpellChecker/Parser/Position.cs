/*
 * Supplies two concrete parser positions. UndefinedPosition throws on every operation and on any
 * access to its value. IntPosition wraps an integer offset. IntPosition's Internal* overrides
 * treat a null operand as IntPosition.Null (offset 0) and reject any non-IntPosition operand with
 * NotSupportedException. Add and subtract return a new IntPosition and leave both operands
 * unchanged.
 */
using System;

namespace ElteRia.Win.FastSpellChecker.Parser {
	/// <summary>
	/// Each override throws a plain Exception, so any arithmetic, comparison or value access
	/// involving this position fails at once.
	/// </summary>
	public class UndefinedPosition : Position {
		public UndefinedPosition() : base() { }
		protected override Position InternalAdd(Position position) {
			throw new Exception("Cannot Add to Undefined");
		}
		protected override Position InternalSubtract(Position position) {
			throw new Exception("Cannot Subtract from Undefined");
		}
		protected override int InternalCompare(Position position) {
			throw new Exception("Cannot Compare the Undefined");
		}
		protected override object ActualPosition {
			get {
				throw new Exception("Cannot get the ActualPosition of Undefined");
			}
			set {
				throw new Exception("Cannot set the ActualPosition of Undefined.");
			}
		}
		protected override Position InternalSubtractFromNull() {
			throw new Exception("Cannot Subtract from Undefined");
		}
	}
	public class IntPosition : Position {
		/// <summary>
		/// Null is one shared instance with a settable ActualIntPosition, so changing its value
		/// affects every caller that relies on Null, including null operands below.
		/// </summary>
		private static IntPosition nullPosition = CreateNullPosition();
		private static IntPosition undefinedPosition = CreateUndefinedPosition();
		static IntPosition CreateNullPosition() {
			return new IntPosition(0);
		}
		static IntPosition CreateUndefinedPosition() {
			return new IntPosition(-1);
		}
		int actualIntPosition = -1;
		/// <summary>
		/// The value goes both to the base Position and to the local field that the arithmetic
		/// reads.
		/// </summary>
		public IntPosition(int actualValue) : base(actualValue) {
			actualIntPosition = actualValue;
		}
		/// <summary>
		/// A null operand becomes Null, so 5 plus null yields a new IntPosition(5).
		/// </summary>
		protected virtual IntPosition GetIntPositionFromPosition(Position position) {
			if(position == null) return Null;
			IntPosition intPosition = position as IntPosition;
			if(intPosition == null)
				throw new NotSupportedException("Incompatible Position class");
			return intPosition;
		}
		protected override Position InternalAdd(Position position) {
			IntPosition intPosition = GetIntPositionFromPosition(position);
			return new IntPosition(ActualIntPosition + intPosition.ActualIntPosition);
		}
		protected override Position InternalSubtract(Position position) {
			IntPosition intPosition = GetIntPositionFromPosition(position);
			return new IntPosition(ActualIntPosition - intPosition.ActualIntPosition);
		}
		protected override int InternalCompare(Position position) {
			IntPosition intPosition = GetIntPositionFromPosition(position);
			// Gives a negative, zero or positive result; comparing 3 with 7 gives a negative
			// value.
			return System.Collections.Generic.Comparer<int>.Default.Compare(ActualIntPosition, intPosition.ActualIntPosition);
		}
		protected override object ActualPosition {
			get { return ActualIntPosition; }
			set {
				// Convert.ToInt32 parses strings such as "12" and rounds doubles to the nearest
				// even integer (2.5 becomes 2). Non-numeric text throws.
				ActualIntPosition = Convert.ToInt32(value);
			}
		}
		public int ActualIntPosition {
			get { return actualIntPosition; }
			set {
				actualIntPosition = value;
			}
		}
		public static IntPosition Null {
			get { return nullPosition; }
		}
		/// <summary>
		/// Subtracting this position from nothing negates it: a position of 4 yields -4.
		/// </summary>
		protected override Position InternalSubtractFromNull() {
			return new IntPosition(-ActualIntPosition);
		}
	}
}
