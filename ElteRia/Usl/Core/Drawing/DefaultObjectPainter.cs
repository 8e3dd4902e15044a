/*
 * Declares painter state flags and named keys for Office 2003 colors and appearances.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElteRia.Win.FastEditors.ViewInfo; 
using ElteRia.Win.FastEditors;

namespace ElteRia.Usl.Core.Drawing {
	/// <summary>
	/// The values combine bitwise, so Hot | Selected is 9 and Hot | Pressed is 3. Normal is 0 and
	/// means no flag is set, so test for it with equality, because HasFlag(Normal) is true for
	/// every value.
	/// </summary>
	[Flags]
	public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 };
	public enum Office2003Color {
		Border, Button1, Button2, Button1Hot, Button2Hot, Button1Pressed, Button2Pressed, ButtonDisabled,
		Text, TextDisabled, Header, Header2, GroupRow, TabPageForeColor, TabBackColor1, TabBackColor2,
		TabPageClient, TabPageBackColor1, TabPageBackColor2, TabPageBorderColor, NavBarBackColor1, NavBarBackColor2,
		NavBarLinkTextColor, NavBarLinkHightlightedTextColor, NavBarLinkDisabledTextColor, NavBarGroupClientBackColor,
		NavBarGroupCaptionBackColor1, NavBarGroupCaptionBackColor2, NavBarExpandButtonRoundColor, NavPaneBorderColor,
		NavBarNavPaneHeaderBackColor, LinkBorder, GroupRowSeparatorEx, GroupRowEx
	};
	public enum Office2003Appearance {
		/// <summary>
		/// The only member, so every unset Office2003Appearance is Reserved.
		/// </summary>
		Reserved
	};
}
