/*
 * An internal contract for types that add their components to a ComponentContainer.
 */
namespace ElteRia.Win.FastReports.Serialization {
    interface IComponentSource {
        void FillContainer(ComponentContainer container);
    }
}
