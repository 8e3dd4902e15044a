/*
 * Declares the handler signature for events carrying XRSerializerEventArgs.
 */
namespace ElteRia.Win.FastReports.Serialization {
    public delegate void XRSerializerEventHandler(object sender, XRSerializerEventArgs e);
}
