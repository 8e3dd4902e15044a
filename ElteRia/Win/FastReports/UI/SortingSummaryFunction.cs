/*
 * Lists the summary functions used for group sorting: standard aggregates, their D-prefixed
 * counterparts, and Custom. It is localized via PropertyNamesRes.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum SortingSummaryFunction { Avg, Count, Sum, Max, Min, Median, Var, VarP, StdDev, StdDevP, 
        DAvg, DCount, DSum, DVar, DVarP, DStdDev, DStdDevP, Custom}
}
