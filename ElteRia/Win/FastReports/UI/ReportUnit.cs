/*
 * Selects report measurement units: hundredths of an inch or tenths of a millimeter. The default
 * value 0 is HundredthsOfAnInch.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    [TypeConverter(typeof(EnumTypeConverter))]
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }
}
