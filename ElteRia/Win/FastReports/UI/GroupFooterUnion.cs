/*
 * Decides whether a group footer is kept together with the last detail row or not tied to it.
 */
using System.ComponentModel;
using ElteRia.Usl.Core.Design;
namespace ElteRia.Win.FastReports.UI {
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    public enum GroupFooterUnion { None, WithLastDetail }
}
