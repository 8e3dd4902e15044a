/*
 * Gives the content format of a rich-text stream: RTF, plain text or HTML.
 */
namespace ElteRia.Win.FastReports.UI {
    public enum XRRichTextStreamType { RtfText, PlainText, HtmlText }
}
