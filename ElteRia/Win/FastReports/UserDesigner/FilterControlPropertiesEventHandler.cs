/*
 * Declares the handler signature for events carrying FilterControlPropertiesEventArgs.
 */
namespace ElteRia.Win.FastReports.UserDesigner {
    public delegate void FilterControlPropertiesEventHandler(object sender, FilterControlPropertiesEventArgs e);
}
