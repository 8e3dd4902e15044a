/*
 * Declares the handler signature for events carrying a ScriptExceptionEventArgs.
 */
using ElteRia.Win.FastReports.Design;
namespace ElteRia.Win.FastReports.Native{
	public delegate void XRScriptExceptionEventHandler(object sender, ScriptExceptionEventArgs args);
}
