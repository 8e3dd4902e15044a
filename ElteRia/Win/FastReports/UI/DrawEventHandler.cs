/*
 * Declares the handler signature for events carrying DrawEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void DrawEventHandler(object sender, DrawEventArgs e);
}
