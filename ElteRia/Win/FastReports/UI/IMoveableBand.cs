/*
 * An internal contract for a band that checks and performs a move up or down.
 */
namespace ElteRia.Win.FastReports.UI {
    interface IMoveableBand {
        bool CanBeMoved(BandReorderDirection direction);
        void Move(BandReorderDirection direction);
    }
}
