/*
 * Declares the handler signature for events carrying GetValueEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);
}
