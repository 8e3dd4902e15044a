// Stand-in for the suite's rich-edit image: wraps the native image of a picture in a document.
using System.Drawing;

namespace ElteRia.Win.FastRichEdit.Utils {
	public class RichEditImage {
		public RichEditImage(Image nativeImage) { NativeImage = nativeImage; }
		public Image NativeImage { get; private set; }
	}
}
