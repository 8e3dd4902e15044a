/*
 * Declares the handler signature for events carrying PrintOnPageEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);
}
