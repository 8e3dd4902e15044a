/*
 * Chooses the multi-column layout: none, a fixed column count, or a fixed column width. The choice
 * is shown through an enum type converter.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
}
