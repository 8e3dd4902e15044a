/*
 * Lets an object write and read its own properties through an XRSerializer and list the child
 * objects it serializes.
 */
using System.Collections;
namespace ElteRia.Win.FastReports.Serialization {
    public interface IXRSerializable {
        void SerializeProperties(XRSerializer serializer);
        void DeserializeProperties(XRSerializer serializer);
        IList SerializableObjects { get; }
    }
}
