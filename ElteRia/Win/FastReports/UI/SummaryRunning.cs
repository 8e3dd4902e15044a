/*
 * Sets the scope over which a summary runs: none, group, report or page.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
	[TypeConverter(typeof(EnumTypeConverter))]
	[ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	public enum SummaryRunning { None, Group, Report, Page }
}
