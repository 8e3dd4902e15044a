// Stand-in for the ElteRia printing system's HTML export context: where exported images and scripts go.
using System.Drawing;
using ElteRia.Win.FastPrinting.Export.Web;

namespace ElteRia.Win.FastPrinting.HtmlExport {
	// Stores an image and returns the address an <img> uses for it.
	public interface IImageRepository {
		string GetImageSource(Image image, bool autoDisposeImage);
	}
	public class HtmlExportContext {
		public HtmlExportContext(IImageRepository imageRepository, IScriptContainer scriptContainer) {
			ImageRepository = imageRepository;
			ScriptContainer = scriptContainer;
		}
		public IImageRepository ImageRepository { get; private set; }
		public IScriptContainer ScriptContainer { get; private set; }
	}
}
namespace ElteRia.Win.FastPrinting.Export.Web {
	// Collects the scripts an HTML export registers.
	public interface IScriptContainer { }
}
