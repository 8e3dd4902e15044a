/*
 * Decides where a page break goes: none, before the band, or after the band.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
	[TypeConverter(typeof(EnumTypeConverter))]
	[ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	public enum PageBreak { None, BeforeBand, AfterBand }
}
