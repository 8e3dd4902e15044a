/*
 * Declares word-wrap, trimming and hot-key prefix options whose display texts come from resources.
 * Each enum names EnumTypeConverter as its TypeConverter, which the component model uses to turn
 * values into text and back. ResourceFinder attributes give a resource set and per-member keys.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;

namespace ElteRia.Usl.Core {
	[TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	public enum WordWrap {
		/// <summary>
		/// Default is 0 and carries no ResourceFinder key, unlike the other members; it is also the
		/// value of any unset field.
		/// </summary>
		Default,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "FEEnumWordWrapNotWrap")]
		NoWrap,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "FEEnumWordWrapWrap")]
		Wrap
	}
	[TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	public enum Trimming {
		Default,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPTrimmingNone")]
		None,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPTrimmingCharacter")]
		Character,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPTrimmingWord")]
		Word,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPTrimmingEllipsisCharacter")]
		EllipsisCharacter,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPTrimmingEllipsisWord")]
		EllipsisWord,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPTrimmingEllipsisPath")]
		EllipsisPath
	}
	[TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	public enum HKeyPrefix {
		Default,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPHovPrefixNone")]
		None,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPHovPrefixShow")]
		Show,
		[ResourceFinder(typeof(ResFinder), "PropertyNamesRes", "_VAEnumHPOPHovPrefixHide")]
		Hide
	}
}
