/*
 * Declares the handler signature for events carrying BindingEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);
}
