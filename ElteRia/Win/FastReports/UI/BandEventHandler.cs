/*
 * Declares the handler signature for events carrying BandEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void BandEventHandler(object sender, BandEventArgs e);
}
