// Stand-in for the ElteRia suite's design-time type converters and the resource finder attribute (display names fall back to member names).
using System;
using System.ComponentModel;

namespace ElteRia.Usl.Core.Design {
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ResourceFinderAttribute : Attribute {
		public ResourceFinderAttribute(Type resourceFinder, string resourceFileName) : this(resourceFinder, resourceFileName, null) { }
		public ResourceFinderAttribute(Type resourceFinder, string resourceFileName, string resourceName) {
			ResourceFinder = resourceFinder;
			ResourceFileName = resourceFileName;
			ResourceName = resourceName;
		}
		public Type ResourceFinder { get; private set; }
		public string ResourceFileName { get; private set; }
		public string ResourceName { get; private set; }
	}
	public class EnumTypeConverter : EnumConverter {
		public EnumTypeConverter(Type type) : base(type) { }
	}
	public class BooleanTypeConverter : BooleanConverter {
	}
	public class CollectionTypeConverter : CollectionConverter {
	}
}
