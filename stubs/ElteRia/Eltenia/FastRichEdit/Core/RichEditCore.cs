// Stand-in for the suite's rich-edit core namespace, which fragment files import without using any of its types.
namespace ElteRia.Eltenia.FastRichEdit.Core {
	static class RichEditCore { }
}
