/*
 * An internal enum giving the direction, up or down, in which a band is reordered.
 */
namespace ElteRia.Win.FastReports.UI {
    enum BandReorderDirection { Up, Down }
}
