/*
 * Declares ruler contracts. IRulerControl2 adds zoom, DPI, the document model, painter,
 * orientation and conversion between layout units and pixels. IVerticalRulerControl narrows
 * ViewInfo to the vertical type, and RulerTickmarkType names tick sizes from Tick at 0.
 */
using System.Drawing;
using ElteRia.Win.FastRichEdit.Model;
using ElteRia.Win.FastRichEdit.Internal;
using ElteRia.Win.FastRichEdit.Zoom;
using ElteRia.Win.FastRichEdit.Layout;


namespace ElteRia.Win.FastRichEdit.Ruler {
	#region IRulerControl2

	public interface IRulerControl2 : IRulerControl {
		float ZoomFactor { get; }
		DocumentModel DocumentModel { get; }
		RulerViewInfoBase ViewInfoBase { get; }
		float DpiX { get; }
		float DpiY { get; }
		Rectangle Bounds { get; set; }
		Font TickMarkFont { get; }
		RulerPainterBase Painter { get; }
		IOrientation Orientation { get; }
		void Reset();
		/// <summary>
		/// Rectangle holds int coordinates, so both conversions return whole units.
		/// </summary>
		Rectangle LayoutUnitsToPixels(Rectangle value);
		Rectangle PixelsToLayoutUnits(Rectangle value);
	}

	#endregion

	#region IVerticalRulerControl
	public interface IVerticalRulerControl : IRulerControl2 {
		/// <summary>
		/// Declared with new, so through this interface ViewInfo is typed as VerticalRulerViewInfo
		/// and callers need no cast.
		/// </summary>
		new VerticalRulerViewInfo ViewInfo { get; }
		void SetViewInfo(VerticalRulerViewInfo newViewInfo);
	}
	#endregion

	public enum RulerTickmarkType {
		Tick,
		HalfTick,
		QuarterTick
	}

}
