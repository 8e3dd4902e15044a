/*
 * Declares a contract for objects that accept an array of custom property descriptors.
 */
using System.ComponentModel;
namespace ElteRia.Win.FastReports.Native.Data {
    public interface IPropertiesContainer {
        void SetCustomProperties(PropertyDescriptor[] customProperties);
    }
}
