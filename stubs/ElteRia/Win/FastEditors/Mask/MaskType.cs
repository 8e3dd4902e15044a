// Stand-in for the ElteRia suite's editor mask kinds.
namespace ElteRia.Win.FastEditors.Mask {
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, SimpleRegEx, Regular, Custom }
}
