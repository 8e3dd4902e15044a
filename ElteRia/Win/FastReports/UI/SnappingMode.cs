/*
 * Chooses how the designer snaps controls: to snap lines or to the grid. It carries converter and
 * resource attributes.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum SnappingMode { SnapLines, SnapToGrid }
}
