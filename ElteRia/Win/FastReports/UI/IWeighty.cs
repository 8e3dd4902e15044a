/*
 * An internal contract for an item with a weight and an amount that links to its container and its
 * neighbours.
 */
namespace ElteRia.Win.FastReports.UI {
    interface IWeighty {
        double Weight { get; set; }
        float Amount { get; }
        IWeightyContainer Parent { get; }
        IWeighty Previous { get; }
        IWeighty Next { get; }
    }
}
