using System.Windows.Forms;
using ElteRia.Win.FastReports.TypeConverters;
using ElteRia.Win.FastReports.Styles;
using ElteRia.Win.FastReports.Utils;
using ElteRia.Win.FastReports.Forms;
using Question = ElteRia.Win.FastReports.Forms.LongTextForm;
using System.ComponentModel;
using ElteRia.Usl.Core.Utils;
using ElteRia.Win.FastReports.Design;
using ElteRia.Usl.Core.Progress;
using ElteRia.Dal.Core;

namespace ElteRia.Win.FastReports.UI
{
  /// <summary>
  /// Represents report scripts for summary controls.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class XRSummaryScripts : XRSummaryEvents
  {
  }
}
