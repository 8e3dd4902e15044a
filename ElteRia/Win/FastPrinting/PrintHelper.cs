/*
 * Provides a static entry point in the FastPrinting namespace for printing, previewing and
 * exporting a printable component, while the base class does all of the work. Each call passes
 * through to the base. On first use the base creates the shared printing system, then attaches a
 * new link for the printable, applies any stored page settings and builds the document before
 * running the requested operation. Page settings and the once-only exception flag are base
 * statics, so they must be set before the call they should affect. A document built by an earlier
 * call is disposed when the next call builds its own.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using ElteRia.Dal.Core.Utils;
using Native = ElteRia.Win.FastPrinting.Native;
namespace ElteRia.Win.FastPrinting {
    /// <summary>
    /// Re-exposes the base statics under this namespace. Every member hides its base counterpart
    /// with new and forwards to it unchanged, so behaviour and shared state are identical whichever
    /// class is used.
    /// </summary>
    [Obsolete("Use ElteRia.Win.FastPrinting.ComponentPrinter class in ElteRia.Eltenia.FastPrinting.Core library instead")]
    public class PrintHelper : Native.PrintHelperBase {
        /// <summary>
        /// Reads and writes the base flag, so setting it through either class affects both, and the
        /// once-only exception is shared too.
        /// </summary>
        new public static bool ThrowExceptionIfPrintingNotAvailable {
            // The value lives in the base class. While it is false, a missing printing assembly
            // makes the calls below return null instead of throwing.
            get { return Native.PrintHelperBase.ThrowExceptionIfPrintingNotAvailable; }
            // Setting it to true after the exception has already been thrown once changes nothing,
            // because the base remembers that it threw.
            set { Native.PrintHelperBase.ThrowExceptionIfPrintingNotAvailable = value; }
        }
        /// <summary>
        /// Reflects the single assembly lookup made by the base static constructor.
        /// </summary>
        new public static bool IsPrintingAvailable {
            // Set only when the base type is initialized, so it keeps that value for the rest of
            // the process.
            get { return Native.PrintHelperBase.IsPrintingAvailable; }
        }
        /// <summary>
        /// Returns null under the same conditions as the base method.
        /// </summary>
        new public static IPrintingSystem GetCurrentPS() {
            // This can create the shared printing system, so it can throw the once-only exception
            // when the flag is set. It returns the same instance that print and export calls fill,
            // so its document is the one built by the most recent call.
            return Native.PrintHelperBase.GetCurrentPS();
        }
        /// <summary>
        /// Print and dialog calls build a new document in the shared printing system, replacing
        /// whatever document it held.
        /// </summary>
        new public static object Print(IPrintable printable) {
            // The base passes an empty string as the only argument to the link's Print method. A
            // null printable returns null, and nothing is printed.
            return Native.PrintHelperBase.Print(printable);
        }
        /// <summary>
        /// The link's PrintDlg method is invoked with no arguments. If it throws, OnEndActivity is
        /// skipped even though OnStartActivity already ran.
        /// </summary>
        new public static object ShowPrintDialog(IPrintable printable) {
            return Native.PrintHelperBase.ShowPrintDialog(printable);
        }
        /// <summary>
        /// Export overloads return the link built for the export, or null when the printing
        /// assembly is missing or printable is null.
        /// </summary>
        new public static object ExportToXls(IPrintable printable, string filePath) {
            // Example: ExportToXls(printable, path) builds the document, calls the printing
            // system's ExportToXls with the path as its single argument, then calls OnEndActivity
            // and returns the link.
            return Native.PrintHelperBase.ExportToXls(printable, filePath);
        }
        new public static object ExportToXls(IPrintable printable, string filePath, XlsExportOptions options) {
            // The method is bound at run time by name and argument types, so a missing matching
            // overload on the printing system surfaces only as an exception when called.
            return Native.PrintHelperBase.ExportToXls(printable, filePath, options);
        }
        new public static object ExportToXls(IPrintable printable, Stream stream) {
            // The caller's stream is handed on as it is. This code does not open, position or
            // close it.
            return Native.PrintHelperBase.ExportToXls(printable, stream);
        }
        new public static object ExportToXls(IPrintable printable, Stream stream, XlsExportOptions options) {
            return Native.PrintHelperBase.ExportToXls(printable, stream, options);
        }
        new public static object ExportToXlsx(IPrintable printable, string filePath) {
            return Native.PrintHelperBase.ExportToXlsx(printable, filePath);
        }
        new public static object ExportToXlsx(IPrintable printable, string filePath, XlsxExportOptions options) {
            return Native.PrintHelperBase.ExportToXlsx(printable, filePath, options);
        }
        new public static object ExportToXlsx(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToXlsx(printable, stream);
        }
        new public static object ExportToXlsx(IPrintable printable, Stream stream, XlsxExportOptions options) {
            return Native.PrintHelperBase.ExportToXlsx(printable, stream, options);
        }
        new public static object ExportToImage(IPrintable printable, string filePath) {
            // For images, the string and Stream overloads exist both with and without options.
            return Native.PrintHelperBase.ExportToImage(printable, filePath);
        }
        new public static object ExportToImage(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToImage(printable, stream);
        }
        new public static object ExportToImage(IPrintable printable, string filePath, ImageExportOptions options) {
            return Native.PrintHelperBase.ExportToImage(printable, filePath, options);
        }
        new public static object ExportToImage(IPrintable printable, Stream stream, ImageExportOptions options) {
            return Native.PrintHelperBase.ExportToImage(printable, stream, options);
        }
        new public static object ExportToRtf(IPrintable printable, string filePath) {
            // RTF has only path and stream forms, with no options overload.
            return Native.PrintHelperBase.ExportToRtf(printable, filePath);
        }
        new public static object ExportToRtf(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToRtf(printable, stream);
        }
        new public static object ExportToHtml(IPrintable printable, string filePath) {
            return Native.PrintHelperBase.ExportToHtml(printable, filePath);
        }
        new public static object ExportToHtml(IPrintable printable, string filePath, HtmlExportOptions options) {
            return Native.PrintHelperBase.ExportToHtml(printable, filePath, options);
        }
        new public static object ExportToHtml(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToHtml(printable, stream);
        }
        new public static object ExportToHtml(IPrintable printable, Stream stream, HtmlExportOptions options) {
            return Native.PrintHelperBase.ExportToHtml(printable, stream, options);
        }
        new public static object ExportToMht(IPrintable printable, string filePath) {
            // For MHT there is no stream overload without options, so stream callers must pass
            // options.
            return Native.PrintHelperBase.ExportToMht(printable, filePath);
        }
        new public static object ExportToMht(IPrintable printable, string filePath, MhtExportOptions options) {
            return Native.PrintHelperBase.ExportToMht(printable, filePath, options);
        }
        new public static object ExportToMht(IPrintable printable, Stream stream, MhtExportOptions options) {
            return Native.PrintHelperBase.ExportToMht(printable, stream, options);
        }
        new public static object ExportToPdf(IPrintable printable, string filePath) {
            // A null printable returns null before any printing system call, so no file is
            // written.
            return Native.PrintHelperBase.ExportToPdf(printable, filePath);
        }
        new public static object ExportToPdf(IPrintable printable, string filePath, PdfExportOptions options) {
            return Native.PrintHelperBase.ExportToPdf(printable, filePath, options);
        }
        new public static object ExportToPdf(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToPdf(printable, stream);
        }
        new public static object ExportToPdf(IPrintable printable, Stream stream, PdfExportOptions options) {
            return Native.PrintHelperBase.ExportToPdf(printable, stream, options);
        }
        new public static object ExportToText(IPrintable printable, string filePath) {
            return Native.PrintHelperBase.ExportToText(printable, filePath);
        }
        new public static object ExportToText(IPrintable printable, string filePath, TextExportOptions options) {
            return Native.PrintHelperBase.ExportToText(printable, filePath, options);
        }
        new public static object ExportToText(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToText(printable, stream);
        }
        new public static object ExportToText(IPrintable printable, Stream stream, TextExportOptions options) {
            return Native.PrintHelperBase.ExportToText(printable, stream, options);
        }
        new public static object ExportToCsv(IPrintable printable, string filePath) {
            // As with every export here, the returned link can be ignored. The output already
            // exists once the call returns.
            return Native.PrintHelperBase.ExportToCsv(printable, filePath);
        }
        new public static object ExportToCsv(IPrintable printable, string filePath, CsvExportOptions options) {
            return Native.PrintHelperBase.ExportToCsv(printable, filePath, options);
        }
        new public static object ExportToCsv(IPrintable printable, Stream stream) {
            return Native.PrintHelperBase.ExportToCsv(printable, stream);
        }
        new public static object ExportToCsv(IPrintable printable, Stream stream, CsvExportOptions options) {
            return Native.PrintHelperBase.ExportToCsv(printable, stream, options);
        }
        /// <summary>
        /// Stored once in the base class, so the settings apply to later calls made through either
        /// class.
        /// </summary>
        new public static void SetPageSettings(PageSettings newPageSettings) {
            // Passing null makes later documents fall back to the link's own page defaults.
            // Settings whose PaperSize can no longer be read are skipped at build time but stay
            // stored.
            Native.PrintHelperBase.SetPageSettings(newPageSettings);
        }
        /// <summary>
        /// With no look and feel given, it is taken from printable when printable supports one.
        /// </summary>
        new public static object ShowPreview(IPrintable printable) {
            // Example: a printable that implements ISupportLookAndFeel with look and feel L opens
            // the standard preview with L. Any other printable opens it with null.
            return Native.PrintHelperBase.ShowPreview(printable);
        }
        new public static object ShowPreview(IPrintable printable, bool showRibbonPreview) {
            // When true, the link's ShowRibbonPreview method is called instead of ShowPreview.
            return Native.PrintHelperBase.ShowPreview(printable, showRibbonPreview);
        }
        new public static object ShowPreview(IPrintable printable, Usl.LookAndFeel.UserLookAndFeel lookAndFeel) {
            // The given look and feel is used as passed, even when it is null, and the printable's
            // own look and feel is not consulted.
            return Native.PrintHelperBase.ShowPreview(printable, lookAndFeel);
        }
        new public static object ShowPreview(IPrintable printable, Usl.LookAndFeel.UserLookAndFeel lookAndFeel, bool showRibbonPreview) {
            // Both preview methods receive exactly one argument, the look and feel.
            return Native.PrintHelperBase.ShowPreview(printable, lookAndFeel, showRibbonPreview);
        }
        /// <summary>
        /// Fills the supplied printing system, not the shared one.
        /// </summary>
        new public static object CreateDocument(IPrintable printable, IPrintingSystem ps) {
            // Unlike the other calls here, this leaves the shared printing system and its document
            // alone. A null ps returns null without building, and OnStartActivity and
            // OnEndActivity then run around the build only when a link is created.
            return Native.PrintHelperBase.CreateDocument(printable, ps);
        }
    }
}
