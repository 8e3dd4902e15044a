/*
 * Lists Codabar start/stop pairs. The enum is marked obsolete and points to its FastPrinting
 * replacement.
 */
using System;
namespace ElteRia.Win.FastReports.UI.BarCode {
    [Obsolete("The ElteRia.Win.FastReports.UI.BarCode.CodabarStartStopPair class is now obsolete. Use the ElteRia.Win.FastPrinting.BarCode.CodabarStartStopPair class instead.")]
    public enum CodabarStartStopPair { None, AT, BN, CStar, DE }
}
