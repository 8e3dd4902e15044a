/*
 * Declares the handler signature for events carrying DesignerLoadedEventArgs.
 */
namespace ElteRia.Win.FastReports.UserDesigner {
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);
}
