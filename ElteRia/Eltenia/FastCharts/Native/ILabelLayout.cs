/*
 * Mutable layout state for a label; both Visible and the GRect2D LabelBounds have setters, so a
 * layout pass can hide a label or move it.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface ILabelLayout {
		
		bool Visible { get; set;  }
		
		GRect2D LabelBounds { get; set;  }
	}
}
