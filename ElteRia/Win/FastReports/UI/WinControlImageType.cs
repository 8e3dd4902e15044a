/*
 * Chooses whether a Windows control is captured as a metafile or a bitmap. It uses an enum type
 * converter.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    [TypeConverter(typeof(EnumTypeConverter))]
    public enum WinControlImageType { Metafile, Bitmap }
}
