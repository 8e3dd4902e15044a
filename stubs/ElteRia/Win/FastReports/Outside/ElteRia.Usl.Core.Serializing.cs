// Stand-in for the ElteRia suite's layout serialization attribute: marks a property for layout files, with its visibility there.
using System;

namespace ElteRia.Usl.Core.Serializing {
	public enum FastSerializationVisibility { Visible, Hidden, Content, Never }
	[AttributeUsage(AttributeTargets.Property)]
	public class FastSerializablePropertyAttribute : Attribute {
		public FastSerializablePropertyAttribute() : this(FastSerializationVisibility.Visible) { }
		public FastSerializablePropertyAttribute(FastSerializationVisibility visibility) { Visibility = visibility; }
		public FastSerializationVisibility Visibility { get; private set; }
	}
}
