/*
 * Decides what happens to repeated values: leave them, suppress them, or suppress them and shrink
 * the space. The default is Leave.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum ValueSuppressType {
        Leave, 
        Suppress, 
        SuppressAndShrink
    }
}
