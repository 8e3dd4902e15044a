// Stand-in for the ElteRia printing system's RTF tag names.
namespace ElteRia.Win.FastPrinting.Export.Rtf {
	public static class RtfTags {
		public const string SuggestToTable = "\\intbl";
	}
}
