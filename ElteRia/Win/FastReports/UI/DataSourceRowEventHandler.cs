/*
 * Declares the handler signature for events carrying DataSourceRowEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);
}
