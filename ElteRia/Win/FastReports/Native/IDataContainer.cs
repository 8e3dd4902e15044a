/*
 * Extends IDataContainerBase with a data adapter and two data-source getters.
 */
namespace ElteRia.Win.FastReports.Native {
    public interface IDataContainer : ElteRia.Dal.Core.IDataContainerBase {
        object DataAdapter { get; set; }
        object GetEffectiveDataSource();
        object GetSerializableDataSource();
    }
}
