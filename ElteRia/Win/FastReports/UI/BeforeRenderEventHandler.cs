/*
 * Declares the handler signature for events carrying BeforeRenderEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
    public delegate void BeforeRenderEventHandler(object sender, BeforeRenderEventArgs e);
}
