/*
 * Lists border sides as combinable bit flags. None is zero, and all four sides together are 15.
 */
using System;
namespace ElteRia.Win.FastReports.UI {
    [Serializable, Flags()]
    public enum XRBorderSide {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }
}
