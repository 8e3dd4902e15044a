/*
 * Gives the column sort order. The values start at 1, so the default value 0 has no name.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum XRColumnSortOrder { Ascending = 1, Descending = 2 }
}
