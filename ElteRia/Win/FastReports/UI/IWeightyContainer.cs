/*
 * An internal container that spreads amounts across weighted children. It passes amount by ref, so
 * the caller's value can change.
 */
namespace ElteRia.Win.FastReports.UI {
    interface IWeightyContainer {
        double AmountOfOneWeight { get; }
        float ExtendingAmount { get; set; }
        float Position { get; set; }
        void AddAmountToChildren(Side side, ref float amount);
    }
}
