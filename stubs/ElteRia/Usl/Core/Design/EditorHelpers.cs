// Stand-in for the ElteRia suite's design-time helpers: float and point converters, the designer lookup, the image index picker, tree view event args.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;

namespace ElteRia.Usl.Core.Design {
	public class SingleTypeConverter : SingleConverter {
	}
	// Converts a PointFloat to and from "X; Y", each part through GetSingleConverter.
	public class PointFloatConverter : TypeConverter {
		protected virtual TypeConverter GetSingleConverter() { return new SingleConverter(); }
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string s = value as string;
			if(s == null) return base.ConvertFrom(context, culture, value);
			culture = culture ?? CultureInfo.CurrentCulture;
			string[] parts = s.Split(new[] { culture.TextInfo.ListSeparator }, StringSplitOptions.None);
			if(parts.Length != 2) throw new ArgumentException("\"X" + culture.TextInfo.ListSeparator + " Y\" expected", "value");
			TypeConverter single = GetSingleConverter();
			return new PointFloat((float)single.ConvertFromString(context, culture, parts[0].Trim()), (float)single.ConvertFromString(context, culture, parts[1].Trim()));
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is PointFloat) {
				culture = culture ?? CultureInfo.CurrentCulture;
				PointFloat p = (PointFloat)value;
				TypeConverter single = GetSingleConverter();
				return single.ConvertToString(context, culture, p.X) + culture.TextInfo.ListSeparator + " " + single.ConvertToString(context, culture, p.Y);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
	public static class EditorContextHelper {
		// The designer of a sited component, or null.
		public static IDesigner GetDesigner(IComponent component) {
			if(component == null || component.Site == null) return null;
			IDesignerHost host = component.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
			return host == null ? null : host.GetDesigner(component);
		}
	}
	// Picks an image index from the ImageList or ImageCollection of the edited object's "Images" property.
	public class ImageIndexesEditor : ObjectPickerEditor {
		protected virtual object GetImageList(ITypeDescriptorContext context) {
			PropertyDescriptor images = TypeDescriptor.GetProperties(context.Instance)["Images"];
			return images == null ? null : images.GetValue(context.Instance);
		}
		protected override ObjectPickerControl CreateObjectPickerControl(ITypeDescriptorContext context, object value) {
			return new ImageIndexesEditorForm(this, GetImageList(context), value);
		}
	}
	public class TreeViewGetNodeEditTextEventArgs : EventArgs {
	}
	public class TreeViewGetDragObjectEventArgs : EventArgs {
	}
}
