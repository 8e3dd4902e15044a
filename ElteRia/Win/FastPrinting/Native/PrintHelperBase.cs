/*
 * Drives the printing library loaded at start-up through reflection to print, preview or export
 * printables. The static constructor tries to load the library once, and CreatePS lazily creates
 * one shared printing-system object that every operation except CreateDocument reuses. For each
 * operation, CreateLink builds a fresh PrintableComponentLink. It disposes the shared system's
 * previous document, applies page settings stored by SetPageSettings, binds the printable, calls
 * OnStartActivity and builds the document synchronously. The requested method then runs on the
 * link or on the shared system, and OnEndActivity follows.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using ElteRia.Dal.Core.Utils;
using ElteRia.Win.FastPrinting;
using System.Reflection;
namespace ElteRia.Win.FastPrinting.Native {
    public class PrintHelperBase {
        /// <summary>
        /// Set on the first throw from CreatePS, so only one call ever gets the "isn't found"
        /// exception. Later calls leave ps null without throwing.
        /// </summary>
        static bool exceptionIsThrown;
        /// <summary>
        /// False unless set. While false, a missing printing assembly makes CreatePS do nothing,
        /// and the operations return null.
        /// </summary>
        static bool throwExceptionIfPrintingNotAvailable;
        static bool isPrintingAvailable;
        static Assembly printingAssembly;
        /// <summary>
        /// The shared printing system that CreatePS creates and every link reuses. It stays null
        /// while the assembly is missing or the type could not be created.
        /// </summary>
        static object ps = null;
        /// <summary>
        /// Holds the clone stored by SetPageSettings. Null means links keep their own paper and
        /// margin defaults.
        /// </summary>
        static PageSettings pageSettings = null;
        public static bool ThrowExceptionIfPrintingNotAvailable {
            get { return throwExceptionIfPrintingNotAvailable; }
            set { throwExceptionIfPrintingNotAvailable = value; }
        }
        public static bool IsPrintingAvailable {
            get { return isPrintingAvailable; }
        }
        /// <summary>
        /// isPrintingAvailable is true exactly when the helper returned an assembly, and nothing
        /// assigns it afterwards.
        /// </summary>
        static PrintHelperBase() {
            printingAssembly = Helpers.LoadWithPartialName("ElteRia.Win.FastPrinting, Version=12.1.5.0");
            isPrintingAvailable = printingAssembly != null;
        }
        /// <summary>
        /// With the assembly missing, nothing is created and ps stays null. With it present, the
        /// first successful call creates the system and later calls keep it.
        /// Assembly.CreateInstance yields null for a type it cannot find, and in that case the next
        /// call tries again.
        /// </summary>
        protected static void CreatePS() {
            if (printingAssembly == null) {
                if (ThrowExceptionIfPrintingNotAvailable && !exceptionIsThrown) {
                    exceptionIsThrown = true;
                    throw new Exception("ElteRia.Win.FastPrinting isn't found.");
                }
            } else {
                if (ps != null) return;
                ps = printingAssembly.CreateInstance("ElteRia.Win.FastPrinting.PrintingSystem");
            }
        }
        /// <summary>
        /// Copies paper kind, paper name, orientation and margins from the stored settings onto the
        /// link through property setters. Absent or unusable settings leave the link untouched.
        /// </summary>
        protected static void ApplyPageSettings(object printableLink) {
            if (IsActualPageSettings(pageSettings)) {
                Type printableComponentLink = printableLink.GetType();
                printableComponentLink.InvokeMember("PaperKind", BindingFlags.SetProperty, null, printableLink, new object[] { pageSettings.PaperSize.Kind });
                // CustomPaperSize is set only for Custom paper with both width and height
                // non-zero. For example, Custom 850 by 1100 becomes Size(850, 1100), in the
                // hundredths of an inch that PaperSize uses.
                if (pageSettings.PaperSize.Kind == PaperKind.Custom && pageSettings.PaperSize.Width != 0 && pageSettings.PaperSize.Height != 0)
                    printableComponentLink.InvokeMember("CustomPaperSize", BindingFlags.SetProperty, null, printableLink, new object[] { new System.Drawing.Size(pageSettings.PaperSize.Width, pageSettings.PaperSize.Height) });
                printableComponentLink.InvokeMember("PaperName", BindingFlags.SetProperty, null, printableLink, new object[] { pageSettings.PaperSize.PaperName });
                printableComponentLink.InvokeMember("Landscape", BindingFlags.SetProperty, null, printableLink, new object[] { pageSettings.Landscape });
                printableComponentLink.InvokeMember("Margins", BindingFlags.SetProperty, null, printableLink, new object[] { pageSettings.Margins });
            }
        }
        /// <summary>
        /// Reading PaperSize serves as a probe. Any exception it throws marks the settings as
        /// unusable, so ApplyPageSettings skips them instead of failing partway through.
        /// </summary>
        static bool IsActualPageSettings(PageSettings pageSettings) {
            if (pageSettings != null) {
                try {
                    var test = pageSettings.PaperSize;
                } catch {
                    return false;
                }
                return true;
            } else
                return false;
        }
        /// <summary>
        /// Goes through the shared system, creating it first if needed. It returns null when the
        /// system is still unavailable.
        /// </summary>
        protected static object CreateLink(IPrintable printable, bool createInBackgroundThread) {
            CreatePS();
            return CreateLink(printable, ps, createInBackgroundThread);
        }
        /// <summary>
        /// Returns null without side effects when the printable or system is null, or when the link
        /// type cannot be created. The system must be a PrintingSystemBase, because its current
        /// document is disposed through that cast before the link is configured.
        /// </summary>
        protected static object CreateLink(IPrintable printable, object ps, bool createInBackgroundThread) {
            if (printable == null || ps == null) return null;
            object printableLink = printingAssembly.CreateInstance("ElteRia.Win.FastPrinting.PrintableComponentLink");
            if (printableLink == null) return null;
            ((PrintingSystemBase)ps).Document.Dispose();
            // Page settings go onto the link before it is bound to the system and component, and
            // the document is built last, after all of them are in place.
            ApplyPageSettings(printableLink);
            Type printableComponentLink = printableLink.GetType();
            printableComponentLink.InvokeMember("PrintingSystem", BindingFlags.SetProperty, null, printableLink, new object[] { ps });
            printableComponentLink.InvokeMember("Component", BindingFlags.SetProperty, null, printableLink, new object[] { printable });
            // The matching OnEndActivity follows the print, preview or export that uses the link.
            if (printable is IPrintableEx)
                ((IPrintableEx)printable).OnStartActivity();
            // Every caller in this class passes false, which builds the document on the calling
            // thread before the link is returned.
            printableComponentLink.InvokeMember("CreateDocument", BindingFlags.InvokeMethod, null, printableLink, new object[] { createInBackgroundThread });
            return printableLink;
        }
        /// <summary>
        /// Can return null when the assembly is missing or when the created object does not
        /// implement IPrintingSystem.
        /// </summary>
        public static IPrintingSystem GetCurrentPS() {
            CreatePS();
            return ps as IPrintingSystem;
        }
        /// <summary>
        /// The single string argument is forwarded to the link's Print method. As with every
        /// operation here, the return value is the link, not the result of printing.
        /// </summary>
        public static object Print(IPrintable printable) {
            return InvokePrintableLinkMember("Print", printable, new object[] { "" });
        }
        /// <summary>
        /// Runs the link's PrintDlg with no arguments once the document has been built.
        /// </summary>
        public static object ShowPrintDialog(IPrintable printable) {
            return InvokePrintableLinkMember("PrintDlg", printable, new object[] { });
        }
        /// <summary>
        /// Closes the activity opened in CreateLink. Printables that are not IPrintableEx get
        /// neither call.
        /// </summary>
        static void OnEndActivity(IPrintable printable) {
            if (printable is IPrintableEx)
                ((IPrintableEx)printable).OnEndActivity();
        }
        /// <summary>
        /// Exports run on the shared printing system, whose document the link has just built.
        /// Reflection picks the overload from the runtime types of the arguments, so a path, a
        /// stream and an options object each reach the matching overload.
        /// </summary>
        public static object ExportToXls(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToXls", printable, new object[] { filePath });
        }
        public static object ExportToXls(IPrintable printable, string filePath, XlsExportOptions options) {
            return InvokePSMember("ExportToXls", printable, new object[] { filePath, options });
        }
        public static object ExportToXls(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToXls", printable, new object[] { stream });
        }
        public static object ExportToXls(IPrintable printable, Stream stream, XlsExportOptions options) {
            return InvokePSMember("ExportToXls", printable, new object[] { stream, options });
        }
        /// <summary>
        /// Follows the same path as ExportToXls but names the xlsx export method.
        /// </summary>
        public static object ExportToXlsx(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToXlsx", printable, new object[] { filePath });
        }
        public static object ExportToXlsx(IPrintable printable, string filePath, XlsxExportOptions options) {
            return InvokePSMember("ExportToXlsx", printable, new object[] { filePath, options });
        }
        public static object ExportToXlsx(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToXlsx", printable, new object[] { stream });
        }
        public static object ExportToXlsx(IPrintable printable, Stream stream, XlsxExportOptions options) {
            return InvokePSMember("ExportToXlsx", printable, new object[] { stream, options });
        }
        /// <summary>
        /// Image exports follow the same path, and the options object, when given, is passed after
        /// the path or stream.
        /// </summary>
        public static object ExportToImage(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToImage", printable, new object[] { filePath });
        }
        public static object ExportToImage(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToImage", printable, new object[] { stream });
        }
        public static object ExportToImage(IPrintable printable, string filePath, ImageExportOptions options) {
            return InvokePSMember("ExportToImage", printable, new object[] { filePath, options });
        }
        public static object ExportToImage(IPrintable printable, Stream stream, ImageExportOptions options) {
            return InvokePSMember("ExportToImage", printable, new object[] { stream, options });
        }
        /// <summary>
        /// Rtf has only the path and stream forms, with no options.
        /// </summary>
        public static object ExportToRtf(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToRtf", printable, new object[] { filePath });
        }
        public static object ExportToRtf(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToRtf", printable, new object[] { stream });
        }
        /// <summary>
        /// The Html overloads mirror the Xls ones.
        /// </summary>
        public static object ExportToHtml(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToHtml", printable, new object[] { filePath });
        }
        public static object ExportToHtml(IPrintable printable, string filePath, HtmlExportOptions options) {
            return InvokePSMember("ExportToHtml", printable, new object[] { filePath, options });
        }
        public static object ExportToHtml(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToHtml", printable, new object[] { stream });
        }
        public static object ExportToHtml(IPrintable printable, Stream stream, HtmlExportOptions options) {
            return InvokePSMember("ExportToHtml", printable, new object[] { stream, options });
        }
        /// <summary>
        /// Mht has no plain stream form, so a stream always comes with MhtExportOptions.
        /// </summary>
        public static object ExportToMht(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToMht", printable, new object[] { filePath });
        }
        public static object ExportToMht(IPrintable printable, string filePath, MhtExportOptions options) {
            return InvokePSMember("ExportToMht", printable, new object[] { filePath, options });
        }
        public static object ExportToMht(IPrintable printable, Stream stream, MhtExportOptions options) {
            return InvokePSMember("ExportToMht", printable, new object[] { stream, options });
        }
        /// <summary>
        /// The Pdf overloads mirror the Xls ones.
        /// </summary>
        public static object ExportToPdf(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToPdf", printable, new object[] { filePath });
        }
        public static object ExportToPdf(IPrintable printable, string filePath, PdfExportOptions options) {
            return InvokePSMember("ExportToPdf", printable, new object[] { filePath, options });
        }
        public static object ExportToPdf(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToPdf", printable, new object[] { stream });
        }
        public static object ExportToPdf(IPrintable printable, Stream stream, PdfExportOptions options) {
            return InvokePSMember("ExportToPdf", printable, new object[] { stream, options });
        }
        /// <summary>
        /// The Text overloads mirror the Xls ones.
        /// </summary>
        public static object ExportToText(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToText", printable, new object[] { filePath });
        }
        public static object ExportToText(IPrintable printable, string filePath, TextExportOptions options) {
            return InvokePSMember("ExportToText", printable, new object[] { filePath, options });
        }
        public static object ExportToText(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToText", printable, new object[] { stream });
        }
        public static object ExportToText(IPrintable printable, Stream stream, TextExportOptions options) {
            return InvokePSMember("ExportToText", printable, new object[] { stream, options });
        }
        /// <summary>
        /// The Csv overloads mirror the Xls ones.
        /// </summary>
        public static object ExportToCsv(IPrintable printable, string filePath) {
            return InvokePSMember("ExportToCsv", printable, new object[] { filePath });
        }
        public static object ExportToCsv(IPrintable printable, string filePath, CsvExportOptions options) {
            return InvokePSMember("ExportToCsv", printable, new object[] { filePath, options });
        }
        public static object ExportToCsv(IPrintable printable, Stream stream) {
            return InvokePSMember("ExportToCsv", printable, new object[] { stream });
        }
        public static object ExportToCsv(IPrintable printable, Stream stream, CsvExportOptions options) {
            return InvokePSMember("ExportToCsv", printable, new object[] { stream, options });
        }
        /// <summary>
        /// The stored value is a clone rather than the caller's instance, and null clears it so
        /// later links keep their own defaults. Settings affect only links created after this call.
        /// </summary>
        public static void SetPageSettings(PageSettings newPageSettings) {
            if (newPageSettings == null)
                pageSettings = null;
            else
                pageSettings = (PageSettings)newPageSettings.Clone();
        }
        /// <summary>
        /// Used for print, print dialog and preview, whose methods live on the link itself.
        /// OnEndActivity is called only if a link was created and the invoked method returned
        /// without throwing.
        /// </summary>
        protected static object InvokePrintableLinkMember(string memberName, IPrintable printable, object[] args) {
            object printableLink = CreateLink(printable, false);
            if (printableLink != null) {
                printableLink.GetType().InvokeMember(memberName, BindingFlags.InvokeMethod, null, printableLink, args);
                OnEndActivity(printable);
            }
            return printableLink;
        }
        /// <summary>
        /// OnEndActivity runs after the export, only when a link was created (and OnStartActivity
        /// called). An exception from the export skips it.
        /// </summary>
        static object InvokePSMember(string memberName, IPrintable printable, object[] args) {
            object printableLink = CreateLink(printable, false);
            if (printableLink != null) {
                // The method runs on ps rather than the link, so exports always act on the shared
                // system, and its return value is discarded.
                ps.GetType().InvokeMember(memberName, BindingFlags.InvokeMethod, null, ps, args);
                OnEndActivity(printable);
            }
            return printableLink;
        }
        /// <summary>
        /// Defaults to the non-ribbon preview.
        /// </summary>
        public static object ShowPreview(IPrintable printable) {
            return ShowPreview(printable, false);
        }
        /// <summary>
        /// Takes the look and feel from the printable when it supports ISupportLookAndFeel, and
        /// passes null otherwise.
        /// </summary>
        public static object ShowPreview(IPrintable printable, bool showRibbonPreview) {
            Usl.LookAndFeel.UserLookAndFeel lookAndFeel = null;
            if (printable is Usl.LookAndFeel.ISupportLookAndFeel)
                lookAndFeel = ((Usl.LookAndFeel.ISupportLookAndFeel)printable).LookAndFeel;
            return ShowPreview(printable, lookAndFeel, showRibbonPreview);
        }
        public static object ShowPreview(IPrintable printable, Usl.LookAndFeel.UserLookAndFeel lookAndFeel) {
            return ShowPreview(printable, lookAndFeel, false);
        }
        public static object ShowPreview(IPrintable printable, Usl.LookAndFeel.UserLookAndFeel lookAndFeel, bool showRibbonPreview) {
            // The flag only chooses which link method runs, ShowRibbonPreview or ShowPreview. Both
            // receive the look and feel as their single argument.
            return InvokePrintableLinkMember(showRibbonPreview ? "ShowRibbonPreview" : "ShowPreview", printable, new object[] { lookAndFeel });
        }
        /// <summary>
        /// Builds the document into the caller's printing system instead of the shared one, and
        /// does not call CreatePS.
        /// </summary>
        public static object CreateDocument(IPrintable printable, IPrintingSystem ps) {
            object printableLink = CreateLink(printable, ps, false);
            // Building the document is the whole activity here.
            if (printableLink != null)
                OnEndActivity(printable);
            return printableLink;
        }
    }
}
