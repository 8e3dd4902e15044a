/*
 * Gives the column order for multi-column layout: down then across, or across then down. The enum
 * is obsolete and points to FastPrinting.ColumnLayout.
 */
using System;
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
	[TypeConverter(typeof(EnumTypeConverter)), ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
	[Obsolete("Use the ElteRia.Win.FastPrinting.ColumnLayout enumeration instead.")]
	public enum ColumnDirection { DownThenAcross, AcrossThenDown }
}
