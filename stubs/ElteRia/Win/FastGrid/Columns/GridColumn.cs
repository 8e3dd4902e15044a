// Stand-in for the ElteRia suite's grid columns: field, caption, width, visibility and place among the visible columns of their view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElteRia.Dal.Core;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid.Views.Grid;

namespace ElteRia.Win.FastGrid.Columns {
	public enum FixedStyle { None, Left, Right }
	public enum AutoFilterCondition { Default, Like, Equals, Contains }
	public class OptionsColumn {
		public OptionsColumn() { AllowEdit = true; }
		public bool AllowEdit { get; set; }
	}
	public class OptionsColumnFilter {
		public OptionsColumnFilter() { AllowFilter = true; AllowAutoFilter = true; }
		public bool AllowFilter { get; set; }
		public bool AllowAutoFilter { get; set; }
		public bool ImmediateUpdateAutoFilter { get; set; }
		public AutoFilterCondition AutoFilterCondition { get; set; }
	}
	public class GridColumnSummaryItem {
		public GridColumnSummaryItem() { SummaryType = Dal.Core.SummaryItemType.None; }
		public Dal.Core.SummaryItemType SummaryType { get; set; }
		public string DisplayFormat { get; set; }
	}
	public class GridColumn : Component {
		int visibleIndex = -1, width = 75;
		bool visible;
		string caption;
		public GridColumn() {
			OptionsColumn = new OptionsColumn();
			OptionsFilter = new OptionsColumnFilter();
			SummaryItem = new GridColumnSummaryItem();
		}
		// The total of this column in the view's footer.
		public GridColumnSummaryItem SummaryItem { get; private set; }
		public GridView View { get; internal set; }
		public string Name { get; set; }
		public string FieldName { get; set; }
		public string Caption { get { return caption ?? FieldName; } set { caption = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		public FixedStyle Fixed { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public OptionsColumn OptionsColumn { get; private set; }
		public OptionsColumnFilter OptionsFilter { get; private set; }
		// Visible columns stand in their view's order; a column not in a view remembers the place asked for.
		public bool Visible {
			get { return View != null ? View.VisibleColumns.Contains(this) : visible; }
			set {
				visible = value;
				if(View == null) return;
				if(!value) View.VisibleColumns.Remove(this);
				else if(!View.VisibleColumns.Contains(this)) View.VisibleColumns.Add(this);
				Changed();
			}
		}
		public int VisibleIndex {
			get { return View != null ? View.VisibleColumns.IndexOf(this) : visibleIndex; }
			set {
				visibleIndex = value;
				visible = value >= 0;
				if(View == null) return;
				View.VisibleColumns.Remove(this);
				if(value >= 0) View.VisibleColumns.Insert(Math.Min(value, View.VisibleColumns.Count), this);
				Changed();
			}
		}
		internal void Attach(GridView view) {
			View = view;
			if(visibleIndex >= 0) VisibleIndex = visibleIndex;
			else if(visible) Visible = true;
		}
		void Changed() { if(View != null) View.LayoutChanged(); }
	}
	public class GridColumnCollection : List<GridColumn> {
		readonly GridView view;
		public GridColumnCollection(GridView view) { this.view = view; }
		public GridColumn this[string fieldName] {
			get {
				foreach(GridColumn c in this)
					if(c.FieldName == fieldName) return c;
				return null;
			}
		}
		public new void Add(GridColumn column) { Insert(Count, column); }
		public void AddRange(GridColumn[] columns) { foreach(GridColumn c in columns) Add(c); }
		public new void Insert(int index, GridColumn column) {
			base.Insert(index, column);
			column.Attach(view);
			view.LayoutChanged();
		}
	}
	public class GridColumnSortInfo {
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; private set; }
		public ColumnSortOrder SortOrder { get; private set; }
	}
}
