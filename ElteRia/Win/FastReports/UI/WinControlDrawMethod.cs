/*
 * Chooses which window message paints a Windows control: WM_PAINT or WM_PRINT. Each also has a
 * recursive variant.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum WinControlDrawMethod {
        UseWMPaint,
        UseWMPrint,
        UseWMPaintRecursive,
        UseWMPrintRecursive
    }
}
