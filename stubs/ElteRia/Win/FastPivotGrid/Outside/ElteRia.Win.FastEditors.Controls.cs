// Stand-in for the ElteRia editors' Localizer: the filter texts the criteria-to-text processor asks for.
namespace ElteRia.Win.FastEditors.Controls {
	public enum StringId {
		FilterCriteriaToStringBinaryOperatorEqual,
		FilterCriteriaToStringBinaryOperatorNotEqual,
		FilterCriteriaToStringBinaryOperatorGreater,
		FilterCriteriaToStringBinaryOperatorLess,
		FilterCriteriaToStringBinaryOperatorLessOrEqual,
		FilterCriteriaToStringBinaryOperatorGreaterOrEqual,
		FilterCriteriaToStringBinaryOperatorLike,
		FilterCriteriaToStringBetween,
		FilterCriteriaToStringIn
	}
	/// <summary>
	/// Default (English) texts; a program replaces Active with a subclass that overrides
	/// GetLocalizedString.
	/// </summary>
	public class Localizer {
		static Localizer active = new Localizer();
		public static Localizer Active {
			get { return active; }
			set { active = value; }
		}
		public virtual string Language {
			get { return "English"; }
		}
		public virtual string GetLocalizedString(StringId id) {
			switch (id) {
				case StringId.FilterCriteriaToStringBinaryOperatorEqual: return "=";
				case StringId.FilterCriteriaToStringBinaryOperatorNotEqual: return "<>";
				case StringId.FilterCriteriaToStringBinaryOperatorGreater: return ">";
				case StringId.FilterCriteriaToStringBinaryOperatorLess: return "<";
				case StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual: return "<=";
				case StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual: return ">=";
				case StringId.FilterCriteriaToStringBinaryOperatorLike: return "Like";
				case StringId.FilterCriteriaToStringBetween: return "Between";
				case StringId.FilterCriteriaToStringIn: return "In";
			}
			return id.ToString();
		}
	}
}
