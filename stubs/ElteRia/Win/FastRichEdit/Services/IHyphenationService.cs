// Stand-in for the suite's hyphenation service contract, which a document model holds by default.
namespace ElteRia.Win.FastRichEdit.Services {
	public interface IHyphenationService { }
}
