#if SL
#else
#endif


using ElteRia.Dal.Core.IO;
using ElteRia.Dal.Core.Data;
using ElteRia.Dal.Core.Utils;
using ElteRia.Dal.Core.Data.Models;


namespace ElteRia.Win.FastPivotGrid.Data
{
  public interface IServerQueryAreas : IQueryAreas
  {
    ServerAreaFieldValues ColumnValues { get; }
    ServerAreaFieldValues RowValues { get; }
  }
}
