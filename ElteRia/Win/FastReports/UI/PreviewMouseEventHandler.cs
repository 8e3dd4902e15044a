/*
 * Declares the handler signature for events carrying PreviewMouseEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void PreviewMouseEventHandler(object sender, PreviewMouseEventArgs e);
}
