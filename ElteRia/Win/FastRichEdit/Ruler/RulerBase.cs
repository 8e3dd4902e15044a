/*
 * Declares a void delegate taking a Graphics, a bounds Rectangle and a Brush.
 */
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastRichEdit.Layout;

namespace ElteRia.Win.FastRichEdit.Ruler {
	public delegate void GenerateImageDelegate(Graphics gr, Rectangle bounds, Brush brush);
}
