// Stand-in for the ElteRia printing links' base: a link lays its component out as a document of its printing system.
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastPrintingLinks {
	// A link lays its component out as a document of its printing system.
	public abstract class PrintableComponentLinkBase : System.ComponentModel.Component, ILink {
		protected PrintableComponentLinkBase() { VerticalContentSplitting = VerticalContentSplitting.Smart; }
		public VerticalContentSplitting VerticalContentSplitting { get; set; }
		public abstract PrintingSystemBase PrintingSystemBase { get; set; }
		public abstract object Component { get; set; }
		public abstract void CreateDocument();
	}
}
