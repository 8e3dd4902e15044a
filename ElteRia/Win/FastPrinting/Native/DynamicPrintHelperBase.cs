/*
 * Loads the fast printing assembly at run time and drives it through reflection, so callers can
 * print, preview and export an IPrintable without a compile-time dependency on it. Each operation
 * builds a fresh link object by type name, copies the page settings, splitting mode and shared
 * printing system onto it, attaches the printable and creates its document. Print and preview then
 * call a method on the link, while every export calls a same-named method on the printing system.
 * Printables that implement IPrintableEx get OnStartActivity when the link is built and
 * OnEndActivity after the call returns.
 */
using System;
using System.Reflection;
using ElteRia.Dal.Core.Utils;
using ElteRia.Usl.LookAndFeel;

namespace ElteRia.Win.FastPrinting.Native {
	// ElteRia.Win.FastPrinting dll may or may not be available
	// so calling dynamically
	public class DynamicPrintHelperBase {
		/// <summary>
		/// Set once in the constructor; a null value means the assembly could not be loaded, and
		/// every public entry point checks IsPrintingAvailable before touching it.
		/// </summary>
		readonly Assembly printingAssembly;
		protected Assembly PrintingAssembly { get { return printingAssembly; } }
		public bool IsPrintingAvailable { get { return PrintingAssembly != null; } }

		/// <summary>
		/// Cached printing system, created lazily by the PrintingSystem getter and shared by every
		/// link this helper creates; InvokePSMember reads this field directly, so it relies on
		/// CreateLink having run the getter first.
		/// </summary>
		ElteRia.Win.FastPrinting.PrintingSystemBase ps;

		/// <summary>
		/// Returns null when the assembly is absent; otherwise creates the instance by full type
		/// name on first use and reuses it. If CreateInstance yields null the field stays null and
		/// creation is tried again on the next read.
		/// </summary>
		public PrintingSystemBase PrintingSystem {
			get {
				if(!IsPrintingAvailable) return null;
				if(ps == null)
					ps = (PrintingSystemBase)PrintingAssembly.CreateInstance("ElteRia.Win.FastPrinting.PrintingSystem");
				return ps;
			}
		}
		/// <summary>
		/// Null by default, in which case ApplyPageSettings leaves the link's own paper settings
		/// untouched.
		/// </summary>
		System.Drawing.Printing.PageSettings pageSettings = null;
		public System.Drawing.Printing.PageSettings PageSettings {	get { return pageSettings; } set { pageSettings = value; } }
		/// <summary>
		/// Copied onto each new link in CreateLink, as are the page settings, so changing either
		/// affects only links created afterwards.
		/// </summary>
		VerticalContentSplitting verticalContentSplitting = VerticalContentSplitting.Smart;
		public VerticalContentSplitting VerticalContentSplitting { get { return verticalContentSplitting; } set { verticalContentSplitting = value; } }
		#region Creator
		/// <summary>
		/// Attempts the load once per helper; IsPrintingAvailable later reports whether it produced
		/// an assembly.
		/// </summary>
		public DynamicPrintHelperBase() {
			this.printingAssembly = Helpers.LoadWithPartialName("ElteRia.Win.FastPrinting, Version=12.1.5.0");
		}
		#endregion
		/// <summary>
		/// Sets properties by name through reflection because the link's type is only known at run
		/// time. PaperKind is set first, and CustomPaperSize only when the kind is Custom and both
		/// dimensions are non-zero: a Custom size of 850 by 1100 is passed as Size(850, 1100),
		/// while Custom with width 0 skips that step. PaperName, Landscape and Margins are then
		/// copied in every case.
		/// </summary>
		protected void ApplyPageSettings(object printableLink) {
			if(PageSettings == null) return;
			Type printableLinkType = printableLink.GetType();
			printableLinkType.InvokeMember("PaperKind", BindingFlags.SetProperty, null, printableLink, new object[] { PageSettings.PaperSize.Kind });
			if(pageSettings.PaperSize.Kind == System.Drawing.Printing.PaperKind.Custom && PageSettings.PaperSize.Width != 0 && PageSettings.PaperSize.Height != 0) {
				printableLinkType.InvokeMember("CustomPaperSize", BindingFlags.SetProperty, null, printableLink, new object[] { new System.Drawing.Size(PageSettings.PaperSize.Width, PageSettings.PaperSize.Height) });
			}
			printableLinkType.InvokeMember("PaperName", BindingFlags.SetProperty, null, printableLink, new object[] { PageSettings.PaperSize.PaperName });
			printableLinkType.InvokeMember("Landscape", BindingFlags.SetProperty, null, printableLink, new object[] { PageSettings.Landscape });
			printableLinkType.InvokeMember("Margins", BindingFlags.SetProperty, null, printableLink, new object[] { PageSettings.Margins });
		}
		/// <summary>
		/// Returns null when the assembly is missing or the link type cannot be instantiated, and
		/// in both cases OnStartActivity is not called. Settings are applied before CreateDocument
		/// so the document is built with them; assigning PrintingSystemBase reads PrintingSystem,
		/// which creates the shared instance if needed.
		/// </summary>
		public ElteRia.Win.FastPrintingLinks.PrintableComponentLinkBase CreateLink(IPrintable printable) {
			if(!IsPrintingAvailable) return null;
			ElteRia.Win.FastPrintingLinks.PrintableComponentLinkBase link = (ElteRia.Win.FastPrintingLinks.PrintableComponentLinkBase)printingAssembly.CreateInstance("ElteRia.Win.FastPrinting.PrintableComponentLink");
			if(link == null) return null;
			ApplyPageSettings(link);
			link.VerticalContentSplitting = VerticalContentSplitting;
			link.PrintingSystemBase = PrintingSystem;
			link.Component = printable;
			// Paired with the OnEndActivity of the print, preview or export that uses the link.
			if(printable is IPrintableEx)
				((IPrintableEx)printable).OnStartActivity();
			// Runs after OnStartActivity, so any state the printable sets there is in effect while
			// the document is generated.
			link.CreateDocument();
			return link;
		}
		/// <summary>
		/// Used by Print and the preview overloads: invokes the named method on a freshly created
		/// link and then sends OnEndActivity. When the link cannot be created, including when the
		/// assembly is missing, it returns silently without any start or end notification.
		/// </summary>
		protected void InvokePrintableLinkMember(string memberName, IPrintable printable, object[] args) {
			ElteRia.Win.FastPrinting.ILink link = CreateLink(printable);
			if(link == null) return;
			InvokeMethod(link, memberName, args);
			OnEndActivity(printable);
		}
		/// <summary>
		/// Resolves a public instance method by name and picks the overload matching the runtime
		/// types of args, so each array passed in must fit one of the link's overloads in count and
		/// type.
		/// </summary>
		private static object InvokeMethod(object obj, string name, object[] args) {
			Type objectType = obj.GetType();
			return objectType.InvokeMember(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, obj, args);
		}
		/// <summary>
		/// Unlike InvokePrintableLinkMember, this throws when the assembly is missing. The created
		/// link is not used directly; creating it attaches the printable and its document to the
		/// shared printing system held in ps, and the named export method is then invoked on that
		/// system.
		/// </summary>
		protected void InvokePSMember(string memberName, IPrintable printable, object[] args) {
			if(!IsPrintingAvailable) throw new Exception("FastPrinting dll is not available.");
			object link = CreateLink(printable);
			if(link == null) return;
			ps.GetType().InvokeMember(memberName, BindingFlags.InvokeMethod, null, ps, args);
			OnEndActivity(printable);
		}
		/// <summary>
		/// Every export overload forwards its arguments in order, so the path or stream and the
		/// optional options object decide which overload of the same name the printing system
		/// receives.
		/// </summary>
		public void ExportToXls(IPrintable printable, string filePath) {
			InvokePSMember("ExportToXls", printable, new object[] { filePath });
		}
		public void ExportToXls(IPrintable printable, string filePath, XlsExportOptions options) {
			InvokePSMember("ExportToXls", printable, new object[] { filePath, options });
		}
		public void ExportToXls(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToXls", printable, new object[] { stream });
		}
		public void ExportToXls(IPrintable printable, System.IO.Stream stream, XlsExportOptions options) {
			InvokePSMember("ExportToXls", printable, new object[] { stream, options });
		}
		public void ExportToXlsx(IPrintable printable, string filePath) {
			InvokePSMember("ExportToXlsx", printable, new object[] { filePath });
		}
		public void ExportToXlsx(IPrintable printable, string filePath, XlsxExportOptions options) {
			InvokePSMember("ExportToXlsx", printable, new object[] { filePath, options });
		}
		public void ExportToXlsx(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToXlsx", printable, new object[] { stream });
		}
		public void ExportToXlsx(IPrintable printable, System.IO.Stream stream, XlsxExportOptions options) {
			InvokePSMember("ExportToXlsx", printable, new object[] { stream, options });
		}
		public void ExportToImage(IPrintable printable, string filePath) {
			InvokePSMember("ExportToImage", printable, new object[] { filePath });
		}
		public void ExportToImage(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToImage", printable, new object[] { stream });
		}
		public void ExportToImage(IPrintable printable, string filePath, ImageExportOptions options) {
			InvokePSMember("ExportToImage", printable, new object[] { filePath, options });
		}
		public void ExportToImage(IPrintable printable, System.IO.Stream stream, ImageExportOptions options) {
			InvokePSMember("ExportToImage", printable, new object[] { stream, options });
		}
		public void ExportToRtf(IPrintable printable, string filePath) {
			InvokePSMember("ExportToRtf", printable, new object[] { filePath });
		}
		public void ExportToRtf(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToRtf", printable, new object[] { stream });
		}
		public void ExportToHtml(IPrintable printable, string filePath) {
			InvokePSMember("ExportToHtml", printable, new object[] { filePath });
		}
		public void ExportToHtml(IPrintable printable, string filePath, HtmlExportOptions options) {
			InvokePSMember("ExportToHtml", printable, new object[] { filePath, options });
		}
		public void ExportToHtml(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToHtml", printable, new object[] { stream });
		}
		public void ExportToHtml(IPrintable printable, System.IO.Stream stream, HtmlExportOptions options) {
			InvokePSMember("ExportToHtml", printable, new object[] { stream, options });
		}
		public void ExportToMht(IPrintable printable, string filePath) {
			InvokePSMember("ExportToMht", printable, new object[] { filePath });
		}
		public void ExportToMht(IPrintable printable, string filePath, MhtExportOptions options) {
			InvokePSMember("ExportToMht", printable, new object[] { filePath, options });
		}
		public void ExportToMht(IPrintable printable, System.IO.Stream stream, MhtExportOptions options) {
			InvokePSMember("ExportToMht", printable, new object[] { stream, options });
		}
		public void ExportToPdf(IPrintable printable, string filePath) {
			InvokePSMember("ExportToPdf", printable, new object[] { filePath });
		}
		public void ExportToPdf(IPrintable printable, string filePath, PdfExportOptions options) {
			InvokePSMember("ExportToPdf", printable, new object[] { filePath, options });
		}
		public void ExportToPdf(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToPdf", printable, new object[] { stream });
		}
		public void ExportToPdf(IPrintable printable, System.IO.Stream stream, PdfExportOptions options) {
			InvokePSMember("ExportToPdf", printable, new object[] { stream, options });
		}
		public void ExportToText(IPrintable printable, string filePath) {
			InvokePSMember("ExportToText", printable, new object[] { filePath });
		}
		public void ExportToText(IPrintable printable, string filePath, TextExportOptions options) {
			InvokePSMember("ExportToText", printable, new object[] { filePath, options });
		}
		public void ExportToText(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToText", printable, new object[] { stream });
		}
		public void ExportToText(IPrintable printable, System.IO.Stream stream, TextExportOptions options) {
			InvokePSMember("ExportToText", printable, new object[] { stream, options });
		}
		public void ExportToCsv(IPrintable printable, string filePath) {
			InvokePSMember("ExportToCsv", printable, new object[] { filePath });
		}
		public void ExportToCsv(IPrintable printable, string filePath, CsvExportOptions options) {
			InvokePSMember("ExportToCsv", printable, new object[] { filePath, options });
		}
		public void ExportToCsv(IPrintable printable, System.IO.Stream stream) {
			InvokePSMember("ExportToCsv", printable, new object[] { stream });
		}
		public void ExportToCsv(IPrintable printable, System.IO.Stream stream, CsvExportOptions options) {
			InvokePSMember("ExportToCsv", printable, new object[] { stream, options });
		}

		/// <summary>
		/// Lets the printable react once the print, preview or export that started it has returned.
		/// </summary>
		static void OnEndActivity(IPrintable printable) {
			// Printables without IPrintableEx get no notification, so implementing that interface
			// is how a printable opts in to the start and end calls.
			if(printable is IPrintableEx)
				((IPrintableEx)printable).OnEndActivity();
		}
		/// <summary>
		/// Passes an empty string as the single argument, selecting the link's Print overload that
		/// takes one string.
		/// </summary>
		public void Print(IPrintable printable) {
			InvokePrintableLinkMember("Print", printable, new object[] { "" });
		}
		public void ShowPreview(IPrintable printable) {
			ShowPreview(printable, false);
		}
		/// <summary>
		/// Takes the look and feel from the printable when it implements ISupportLookAndFeel;
		/// otherwise null is passed on to the link.
		/// </summary>
		public void ShowPreview(IPrintable printable, bool showRibbonPreview) {
			UserLookAndFeel lf = null;
			if(printable is ISupportLookAndFeel)
				lf = ((ISupportLookAndFeel)printable).LookAndFeel;
			ShowPreview(printable, lf, showRibbonPreview);
		}
		public void ShowPreview(IPrintable printable, UserLookAndFeel lookAndFeel) {
			ShowPreview(printable, lookAndFeel, false);
		}
		/// <summary>
		/// The flag only chooses which link method is invoked; both receive the same single
		/// look-and-feel argument, which may be null.
		/// </summary>
		public void ShowPreview(IPrintable printable, UserLookAndFeel lookAndFeel, bool showRibbonPreview) {
			InvokePrintableLinkMember(showRibbonPreview ? "ShowRibbonPreview" : "ShowPreview", printable, new object[] { lookAndFeel });
		}
	}
}
