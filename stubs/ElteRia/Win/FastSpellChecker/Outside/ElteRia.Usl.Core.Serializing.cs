// Stand-in for the ElteRia suite's FastSerializableProperty attribute (marks a property for layout serialization).
using System;

namespace ElteRia.Usl.Core.Serializing {
	[AttributeUsage(AttributeTargets.Property)]
	public class FastSerializablePropertyAttribute : Attribute {
	}
}
