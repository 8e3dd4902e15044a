/*
 * An entry-point delegate that receives its parameters as one list of objects.
 */
#region usings
using System.Collections.Generic;
using System.Linq.Expressions;
#endregion

namespace ElteRia.Win.FastPivotGrid.Events
{
  #region delegates

  public delegate void EventEntryPoint(List<object> pars);

  #endregion
}
