/*
 * Supplies a vertical ruler painter whose colors match the other two painters, with all drawing
 * done by the color-based base class.
 */
namespace ElteRia.Win.FastRichEdit.Ruler {
	#region VerticalRulerUltraFlatPainter
	public class VerticalRulerUltraFlatPainter : VerticalColorBasedRulerPainter {
		/// <summary>
		/// Passes the ruler to the base class unchanged.
		/// </summary>
		public VerticalRulerUltraFlatPainter(VerticalRulerControl ruler)
			: base(ruler) {
		}
		protected override System.Drawing.Color ControlBackgroundColor { get { return System.Drawing.SystemColors.Control; } }
		/// <summary>
		/// ControlDarkDark is the darkest system control shade, so the ruler area stands apart from
		/// the Window-colored active area.
		/// </summary>
		protected override System.Drawing.Color RulerAreaBackgroundColor { get { return System.Drawing.SystemColors.ControlDarkDark; } }
		protected override System.Drawing.Color ActiveAreaColor { get { return System.Drawing.SystemColors.Window; } }
		protected override System.Drawing.Color SpaceAreaColor { get { return System.Drawing.SystemColors.Control; } }
	}
	#endregion
}
