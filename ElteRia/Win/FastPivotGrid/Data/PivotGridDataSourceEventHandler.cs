/*
 * Callback types that pass a general, OLAP or list pivot data source to a handler.
 */
namespace ElteRia.Win.FastPivotGrid.Data {
    public delegate void PivotDataSourceEventHandler(IPivotGridDataSource dataSource);
    public delegate void PivotOLAPDataSourceEventHandler(IPivotOLAPDataSource dataSource);
    public delegate void PivotListDataSourceEventHandler(IPivotListDataSource dataSource);
}
