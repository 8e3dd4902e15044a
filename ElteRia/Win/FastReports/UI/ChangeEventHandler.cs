/*
 * Declares the handler signature for events carrying ChangeEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
}
