#if SL
#else
using System.Data;
#endif

using System.Collections.Generic;

using ElteRia.Dal.Core.IO;
using ElteRia.Dal.Core.Data;
using ElteRia.Dal.Core.Utils;
using ElteRia.Dal.Core.Data.Models;


namespace ElteRia.Win.FastPivotGrid.Data
{
  public interface IServerQuery
  {
    IServerCellSet QueryData(IQueryContext context);

    List<object> QueryVisibleValues(IQueryColumn column);
    bool QueryNullValues(IQueryColumn column);
    List<IQueryMember> QueryMembers(IQueryColumn column);
    List<object> QuerySortMembers(IQueryColumn column);

    List<object> QuerySortGroupValues(List<IQueryColumn> columns, object[] parentValues);
    DataTable QueryDrillDown(IQueryMember[] columnMembers, IQueryMember[] rowMembers, IQueryColumn measure, int maxRowCount, List<string> customColumns);
  }
}
