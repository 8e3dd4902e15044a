// Stand-in for the ElteRia suite's ImageHelper: cuts an image strip from an assembly's resources into an ImageCollection.
using System.Drawing;
using System.IO;
using System.Reflection;

namespace ElteRia.Usl.Core.Controls {
	public static class ImageHelper {
		// An empty collection when the assembly holds no such resource.
		public static ImageCollection CreateImageCollectionFromResources(string name, Assembly asm, Size size, Color transparent) {
			ImageCollection result = new ImageCollection();
			result.ImageSize = size;
			Stream stream = asm.GetManifestResourceStream(name);
			if(stream == null) return result;
			using(Bitmap strip = new Bitmap(stream)) {
				for(int x = 0; x + size.Width <= strip.Width; x += size.Width) {
					Bitmap cell = strip.Clone(new Rectangle(x, 0, size.Width, size.Height), strip.PixelFormat);
					if(transparent != Color.Empty) cell.MakeTransparent(transparent);
					result.Images.Add(cell);
				}
			}
			return result;
		}
	}
}
