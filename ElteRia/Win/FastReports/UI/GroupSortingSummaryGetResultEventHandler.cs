/*
 * Declares the handler signature for events carrying GroupSortingSummaryGetResultEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void GroupSortingSummaryGetResultEventHandler(object sender, GroupSortingSummaryGetResultEventArgs e);
}
