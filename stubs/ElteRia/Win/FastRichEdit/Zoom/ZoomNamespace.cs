// Stand-in for the suite's rich-edit zoom namespace, which a fragment file imports without using any of its types.
namespace ElteRia.Win.FastRichEdit.Zoom {
	static class ZoomNamespace { }
}
