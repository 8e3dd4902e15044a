// Stand-in for the ElteRia suite's data enums the grid takes (sort order, summary kind, unbound column type).
namespace ElteRia.Dal.Core {
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
