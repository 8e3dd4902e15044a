/*
 * Decides how a group is kept together: not at all, on a whole page, or with its first detail.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum GroupUnion { None, WholePage, WithFirstDetail }
}
