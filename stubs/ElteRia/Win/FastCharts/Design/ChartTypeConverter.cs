// Stand-in for the ElteRia chart designer's converter base and property filter.
using System.Collections.Generic;
using System.ComponentModel;

namespace ElteRia.Win.FastCharts.Design {
	public class ChartTypeConverter : ExpandableObjectConverter {
		// The value's properties; an empty collection rather than null.
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes) {
			return base.GetProperties(context, value, attributes) ?? new PropertyDescriptorCollection(new PropertyDescriptor[0]);
		}
	}
	public static class FilterPropertiesUtils {
		// A copy of the collection without the named properties.
		public static PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties, List<string> forbidden) {
			List<PropertyDescriptor> kept = new List<PropertyDescriptor>();
			foreach(PropertyDescriptor p in properties)
				if(!forbidden.Contains(p.Name)) kept.Add(p);
			return new PropertyDescriptorCollection(kept.ToArray());
		}
	}
}
