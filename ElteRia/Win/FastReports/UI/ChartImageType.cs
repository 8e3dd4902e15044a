/*
 * Chooses whether a chart renders as a metafile or a bitmap. The enum has a converter and resource
 * attributes.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
	[TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	public enum ChartImageType { Metafile, Bitmap }
}
