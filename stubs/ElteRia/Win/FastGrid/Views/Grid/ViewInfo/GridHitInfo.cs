// Stand-in for the ElteRia suite's grid hit information: the row and column under a point.
namespace ElteRia.Win.FastGrid.Views.Grid.ViewInfo {
	public class GridHitInfo {
		public GridHitInfo() { RowHandle = ElteRia.Win.FastGrid.GridControl.InvalidRowHandle; }
		public int RowHandle { get; internal set; }
		public bool InRow { get { return RowHandle >= 0; } }
		public bool InRowCell { get; internal set; }
		public Columns.GridColumn Column { get; internal set; }
	}
}
