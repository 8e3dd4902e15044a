/*
 * Declares tooltip icon, type, placement and image-alignment options.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace ElteRia.Usl.Core {
	public enum ToolTipIconSize { Large, Small }
	/// <summary>
	/// None is last, at 9, so an unset ToolTipIconType is Application.
	/// </summary>
	public enum ToolTipIconType { Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo, None }
	public enum ToolTipType { Default, Standard, SuperTip }
	/// <summary>
	/// Default is 12 and Fixed is 13, while BottomLeft, at 0, is the unset value.
	/// </summary>
	public enum ToolTipLocation { BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Default, Fixed }
	public enum ToolTipImageAlignment { Default, Left, Right }
}
