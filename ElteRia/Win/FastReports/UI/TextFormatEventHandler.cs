/*
 * Declares the handler signature for events carrying TextFormatEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void TextFormatEventHandler(object sender, TextFormatEventArgs e);
}
