/*
 * Supplies a vertical ruler painter whose four colors all come from SystemColors, leaving every
 * drawing step to the color-based base painter.
 */
namespace ElteRia.Win.FastRichEdit.Ruler {
	#region VerticalRulerFlatPainter
	public class VerticalRulerFlatPainter : VerticalColorBasedRulerPainter {
		/// <summary>
		/// Hands the ruler straight to the base constructor; this class keeps no state of its own.
		/// </summary>
		public VerticalRulerFlatPainter(VerticalRulerControl ruler)
			: base(ruler) {
		}
		/// <summary>
		/// SystemColors follow the current Windows color scheme, so these values change with the
		/// user's theme.
		/// </summary>
		protected override System.Drawing.Color ControlBackgroundColor { get { return System.Drawing.SystemColors.Control; } }
		protected override System.Drawing.Color RulerAreaBackgroundColor { get { return System.Drawing.SystemColors.ControlDarkDark; } }
		protected override System.Drawing.Color ActiveAreaColor { get { return System.Drawing.SystemColors.Window; } }
		protected override System.Drawing.Color SpaceAreaColor { get { return System.Drawing.SystemColors.Control; } }
	}
	#endregion
}
