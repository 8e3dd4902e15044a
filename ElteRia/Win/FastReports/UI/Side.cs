/*
 * An internal byte-sized enum that marks a position as before or after.
 */
namespace ElteRia.Win.FastReports.UI {
    enum Side : byte { Before, After }
}
