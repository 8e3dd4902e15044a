/*
 * Chooses how a Windows control is printed: the default way, as an image, or as bricks. It carries
 * converter and resource attributes.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum WinControlPrintMode {
        Default,
        AsImage,
        AsBricks
    }

}
