/*
 * Lists Code 128 charset choices, each with an explicit value. Since CharsetAuto is 0, an unset
 * field defaults to it. The enum is obsolete.
 */
using System;
namespace ElteRia.Win.FastReports.UI.BarCode {
    [Obsolete("The ElteRia.Win.FastReports.UI.BarCode.Code128Charset class is now obsolete. Use the ElteRia.Win.FastPrinting.BarCode.Code128Charset class instead.")]
    public enum Code128Charset { CharsetA = 103, CharsetB = 104, CharsetC = 105, CharsetAuto = 0 }
}
