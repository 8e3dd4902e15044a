/*
 * Lists the value types a field can take, from None through String, the numeric types and Boolean.
 * The enum is localized through PropertyNamesRes.
 */
using System;
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    [TypeConverter(typeof(EnumTypeConverter))]
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean }
}
