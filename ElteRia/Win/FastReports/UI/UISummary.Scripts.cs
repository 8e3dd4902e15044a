using System.Windows.Forms;
using System.ComponentModel;
using ElteRia.Win.FastReports.Design;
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
