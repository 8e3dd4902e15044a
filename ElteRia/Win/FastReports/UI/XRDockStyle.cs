/*
 * Gives how a control docks in its parent: not at all, to the top, to the bottom, or to fill the
 * whole area.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum XRDockStyle {
        None,
        Top,
        Bottom,
        Fill
    }
}
