/*
 * Declares layout, alignment, position and drawing-mode enums for painting code. It also declares
 * an owner contract for group captions, with custom caption drawing and a fore color, and a
 * contract that links object info to its parent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing.Text;
using System.ComponentModel.Design;
using ElteRia.Usl.Core.Drawing;
using ElteRia.Win.FastEditors;

namespace ElteRia.Usl.Core.Drawing {
	/// <summary>
	/// None is 0, so an unset OverlappingMode means no overlapping.
	/// </summary>
	public enum OverlappingMode { None, Force, Regular };
	public enum HeaderPositionKind { Left, Center, Right, Special };
	public enum Office2003GridAppearance { Header, HeaderHotLine, HeaderPressedLine, GroupRow, GroupRowIndent, GroupRowSeparator, 
											GridLine, GroupPanel, FooterPanel, FooterCell, FilterPanel }; 
	public enum XPTabPageLocation  { Left, Top, Right, Bottom }
	public enum XPTabPagePosition { Default, Single, Left, Center, Right };
	public enum ProgressAnimationMode { Default, Cycle, PingPong };
	public enum IndicatorKind { Header, Row, RowFooter, Detail, Band };
	/// <summary>
	/// Default is 0 in both alignment enums, so an unset value is Default rather than a concrete
	/// side.
	/// </summary>
	public enum ItemVerticalAlignment { Default, Top, Center, Bottom, Stretch };
	public enum ItemHorizontalAlignment { Default, Left, Center, Right, Stretch };
	public enum TextGlyphDrawModeEnum { Text, TextGlyph, Glyph };
	public enum SizeGripPosition { LeftTop, RightTop, LeftBottom, RightBottom };
	public enum ItemLocation { Default, Top, Left, Bottom, Right };
	/// <summary>
	/// The nine positions come first, row by row from TopLeft at 0 to BottomRight at 8. The fill
	/// modes follow, from Stretch at 9 to StretchVertical at 13.
	/// </summary>
	public enum ImageLayoutMode {
		TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight,
		BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical
	}
	public interface IPanelControlOwner {
		void OnCustomDrawCaption(GroupCaptionCustomDrawEventArgs e);
		Color GetForeColor();
	}
	public interface ISupportObjectInfo {
		ObjectInfoArgs ParentObject { get; set; }
	}
}
