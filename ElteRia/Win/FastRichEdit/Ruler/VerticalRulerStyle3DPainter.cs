/*
 * Gives a vertical ruler painter the same four system colors as the flat painter, so only its type
 * tells them apart.
 */
namespace ElteRia.Win.FastRichEdit.Ruler {
	#region VerticalRulerStyle3DPainter
	public class VerticalRulerStyle3DPainter : VerticalColorBasedRulerPainter {
		/// <summary>
		/// Passes the ruler to the base class unchanged.
		/// </summary>
		public VerticalRulerStyle3DPainter(VerticalRulerControl ruler)
			: base(ruler) {
		}
		/// <summary>
		/// Control is used here and for the space area, so both areas draw in one color.
		/// </summary>
		protected override System.Drawing.Color ControlBackgroundColor { get { return System.Drawing.SystemColors.Control; } }
		protected override System.Drawing.Color RulerAreaBackgroundColor { get { return System.Drawing.SystemColors.ControlDarkDark; } }
		protected override System.Drawing.Color ActiveAreaColor { get { return System.Drawing.SystemColors.Window; } }
		protected override System.Drawing.Color SpaceAreaColor { get { return System.Drawing.SystemColors.Control; } }
	}
	#endregion
}
