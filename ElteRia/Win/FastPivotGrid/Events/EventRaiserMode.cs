/*
 * An event raiser has two modes: it either records events or raises them.
 */
#region usings
using System.Linq.Expressions;

using ElteRia.Dal.Core.IO;
using ElteRia.Dal.Core.Data;

#endregion

namespace ElteRia.Win.FastPivotGrid.Events
{
  public enum EventRaiserMode { Record, Raise }
}
