/*
 * Converts object values to and from strings: null is written as an empty string, and a null or
 * empty string reads back as null, while any other string stays a string. ObjectTypeConverter
 * exposes this through the TypeConverter API and leaves other source and target types to the base
 * class.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ElteRia.Eltenia.FastCharts.Native {
    public static class ObjectToStringConversion {
        public static string ObjectToString(object obj) {
            return obj == null ? string.Empty : obj.ToString();
        }
        /// <summary>
        /// Other text comes back as the same string and is not parsed into a typed value.
        /// </summary>
        public static object StringToObject(string str) {
            return string.IsNullOrEmpty(str) ? null : str;
        }
    }

    public class ObjectTypeConverter : TypeConverter {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            if(value is string)
                return ObjectToStringConversion.StringToObject((string)value);
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if(destinationType == typeof(string))
                return ObjectToStringConversion.ObjectToString(value);
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
