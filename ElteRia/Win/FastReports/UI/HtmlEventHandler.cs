/*
 * Declares the handler signature for events carrying HtmlEventArgs.
 */
namespace ElteRia.Win.FastReports.UI {
	public delegate void HtmlEventHandler(object sender, HtmlEventArgs e);
}
