// Stand-in for the ElteRia printing system's contract the print helpers bind to: printable and printing-system interfaces, the link contract, export options.
namespace ElteRia.Win.FastPrinting {
	// A printable told when a print, preview or export of it starts and ends.
	public interface IPrintableEx : IPrintable {
		void OnStartActivity();
		void OnEndActivity();
	}
	public interface IPrintingSystem {
	}
	public interface ILink {
		void CreateDocument();
	}
	public enum VerticalContentSplitting { Exact, Smart }
	public class ExportOptionsBase {
	}
	public class XlsExportOptions : ExportOptionsBase {
		public XlsExportOptions() { SheetName = "Sheet1"; }
		public string SheetName { get; set; }
	}
	public class XlsxExportOptions : XlsExportOptions {
	}
	public class ImageExportOptions : ExportOptionsBase {
		public ImageExportOptions() { Format = System.Drawing.Imaging.ImageFormat.Png; }
		public System.Drawing.Imaging.ImageFormat Format { get; set; }
	}
	public class HtmlExportOptions : ExportOptionsBase {
		public HtmlExportOptions() { Title = "Document"; }
		public string Title { get; set; }
	}
	public class MhtExportOptions : HtmlExportOptions {
	}
	public class PdfExportOptions : ExportOptionsBase {
	}
	public class TextExportOptions : ExportOptionsBase {
		public TextExportOptions() { Separator = "\t"; }
		public TextExportOptions(string separator) { Separator = separator; }
		public string Separator { get; set; }
	}
	public class CsvExportOptions : TextExportOptions {
		public CsvExportOptions() : base(",") { }
	}
}
