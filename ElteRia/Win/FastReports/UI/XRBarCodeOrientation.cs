/*
 * Lists barcode rotations: normal, upside down, rotated left or rotated right. The enum is
 * obsolete in favor of FastPrinting BarCodeOrientation.
 */
using System;
namespace ElteRia.Win.FastReports.UI {
    [Obsolete("The ElteRia.Win.FastReports.UI.XRBarCodeOrientation class is now obsolete. Use the ElteRia.Win.FastPrinting.BarCode.BarCodeOrientation class instead.")]
    public enum XRBarCodeOrientation {
        Normal,
        UpsideDown,
        RotateLeft,
        RotateRight
    }
}
