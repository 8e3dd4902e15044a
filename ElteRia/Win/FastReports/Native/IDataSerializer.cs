/*
 * Defines a pluggable serializer that checks whether it can handle a value before converting it to
 * or from string form.
 */
namespace ElteRia.Win.FastReports.Native {
	public interface IDataSerializer {
		bool CanSerialize(object data);
		string Serialize(object data, object rootComponent);
		bool CanDeserialize(string value, string typeName);
		object Deserialize(string value, string typeName, object rootComponent);
	}
}
