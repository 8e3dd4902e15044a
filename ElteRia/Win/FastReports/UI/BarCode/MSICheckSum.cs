/*
 * Lists MSI checksum modes: none, single or double modulo 10. The enum is obsolete in favor of
 * FastPrinting.
 */
using System;
namespace ElteRia.Win.FastReports.UI.BarCode {
    [Obsolete("The ElteRia.Win.FastReports.UI.BarCode.MSICheckSum class is now obsolete. Use the ElteRia.Win.FastPrinting.BarCode.MSICheckSum class instead.")]
    public enum MSICheckSum { None, Modulo10, DoubleModulo10 }
}
