/*
 * Declares what a disposable pivot data source must offer to its server-mode helpers. It maps
 * query columns to pivot fields, exposes a filter helper and the cube columns, and reports whether
 * it is connected or in design mode. It also queries, sorts, expands and serializes query members.
 */
#region Using
using System;
using System.Collections.Generic;

using ElteRia.Dal.Core.Data;
using ElteRia.Dal.Core.Data.Models;

using ElteRia.Dal.Core.IO;

#endregion


namespace ElteRia.Win.FastPivotGrid.Data
{
  public interface IServerModeHelpersOwner : IPivotGridDataSource, IDisposable
  {
    Dictionary<IQueryColumn, PivotGridFieldBase> FieldsByColumns { get; }
    QueryFilterHelper FilterHelper { get; }
    QueryColumns CubeColumns { get; }
    bool Connected { get; }
    bool IsDesignMode { get; }

    void QueryMembers(QueryColumn queryColumn);
    List<object> QuerySortMembers(QueryColumn column);
    void QueryChildMembers(IQueryMember member);

    void ChangeFieldExpanded(bool expanded, bool isColumn, ServerAreaFieldValues fieldValues, int[] indexes);
    void EnsureColumnMembersLoaded(QueryColumn column);
    void SetColumnsSortAndTop(PivotGridFieldReadOnlyCollection sortedFields);

    /// <summary>
    /// Members are written with a typed binary writer, and LoadMember also takes the column that
    /// the member belongs to.
    /// </summary>
    void SaveMember(IQueryMember member, TypedBinaryWriter writer);
    IQueryMember LoadMember(QueryColumn column, TypedBinaryReader reader);

    List<object> QuerySortGroupValues(List<IQueryColumn> columnns, object[] parentValues);
  }
}
