/*
 * Shared enumerations and one delegate used by the pivot grid data layer.
 */
#region Using
using System.Windows.Forms;
#endregion

namespace ElteRia.Win.FastPivotGrid.Data
{
  /// <summary>
  /// Undefined comes first, so it is the default value of this three-state flag.
  /// </summary>
  public enum UndefinedBoolean { Undefined, Yes, No }
  public enum PivotFieldValueItemType { Cell, TotalCell, CustomTotalCell, GrandTotalCell, DataCell, TopDataCell }

  public enum OLAPMemberType { Unknown, Regular, All, Measure, Formula };
  public enum QueryMemberType { Unknown, Regular, All, Measure, Formula };

  /// <summary>
  /// The field list is passed by ref, so a handler can replace the whole array.
  /// </summary>
  public delegate void PivotCustomFieldListDelegate(PivotGridData data, ref string[] fieldList);
}
