/*
 * Declares the handler signature for events carrying GroupSortingSummaryRowChangedEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void GroupSortingSummaryRowChangedEventHandler(object sender, GroupSortingSummaryRowChangedEventArgs e);
}
