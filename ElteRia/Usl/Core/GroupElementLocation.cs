/*
 * Declares placement and mode enums; XPThemeSupport starts with Disabled, so its unset value is
 * Disabled, not Default.
 */
namespace ElteRia.Usl.Core 
{
	public enum GroupElementLocation { Default, BeforeText, AfterText }
	public enum Locations {
		Default, Left, Right, Top, Bottom
	};
	public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
	public enum XPThemeSupport { Disabled, Enabled, Default }
}
