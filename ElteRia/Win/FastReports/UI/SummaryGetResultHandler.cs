/*
 * Declares the handler signature for events carrying SummaryGetResultEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);
}
