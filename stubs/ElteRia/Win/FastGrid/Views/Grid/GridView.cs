// Stand-in for the ElteRia suite's GridView: the rows of its grid control's data source in the visible columns, a focused row, selection and events.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Dal.Core;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;

namespace ElteRia.Win.FastGrid.Views.Grid {
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum GridMultiSelectMode { RowSelect, CellSelect }
	public class ViewOptions {
		internal Action Changed;
		protected void OnChanged() { if(Changed != null) Changed(); }
	}
	public class GridOptionsView : ViewOptions {
		bool showAutoFilterRow, columnAutoWidth = true;
		public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; OnChanged(); } }
		public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; OnChanged(); } }
		public bool RowAutoHeight { get; set; }
		public bool ShowGroupPanel { get; set; }
		public bool ShowFooter { get; set; }
		public bool EnableAppearanceEvenRow { get; set; }
	}
	public class GridOptionsSelection : ViewOptions {
		bool multiSelect;
		public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; OnChanged(); } }
		public GridMultiSelectMode MultiSelectMode { get; set; }
		public bool InvertSelection { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool EnableAppearanceFocusedRow { get; set; }
	}
	public class GridOptionsBehavior : ViewOptions {
		bool editable = true;
		public bool Editable { get { return editable; } set { editable = value; OnChanged(); } }
		public bool AutoExpandAllGroups { get; set; }
	}
	public class GridGroupSummaryItem {
		public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter) {
			SummaryType = summaryType;
			FieldName = fieldName;
			ShowInGroupColumnFooter = showInGroupColumnFooter;
		}
		public SummaryItemType SummaryType { get; private set; }
		public string FieldName { get; private set; }
		public GridColumn ShowInGroupColumnFooter { get; private set; }
		public string DisplayFormat { get; set; }
	}
	public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem> {
		public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter) {
			GridGroupSummaryItem item = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter);
			Add(item);
			return item;
		}
	}
	public class GridColumnSortInfoCollection : List<GridColumnSortInfo> {
	}
	public class IndicatorObjectInfoArgs {
		public bool IsRowIndicator { get; internal set; }
		public string DisplayText { get; set; }
		public Rectangle Bounds { get; internal set; }
	}
	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
	public class RowIndicatorCustomDrawEventArgs : EventArgs {
		public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, IndicatorObjectInfoArgs info) {
			RowHandle = rowHandle;
			Graphics = graphics;
			Info = info;
		}
		public int RowHandle { get; private set; }
		public Graphics Graphics { get; private set; }
		public IndicatorObjectInfoArgs Info { get; private set; }
		public bool Handled { get; set; }
	}
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
	public class RowCellClickEventArgs : MouseEventArgs {
		public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) {
			RowHandle = rowHandle;
			Column = column;
		}
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
	}
	public class GridView : BaseView {
		internal readonly List<GridColumn> VisibleColumns = new List<GridColumn>();
		DataView rows;
		string autoFilter = "";
		int focusedRowHandle = GridControl.InvalidRowHandle;
		// The row AddNewRow added is focused under the new item row's handle until another row is focused.
		const int NewItemRowHandle = GridControl.InvalidRowHandle + 1;
		int newItemRow = GridControl.InvalidRowHandle;
		int lockLayout;
		bool newData;
		public GridView() {
			Columns = new GridColumnCollection(this);
			OptionsView = new GridOptionsView();
			OptionsSelection = new GridOptionsSelection();
			OptionsBehavior = new GridOptionsBehavior();
			OptionsView.Changed = OptionsSelection.Changed = OptionsBehavior.Changed = LayoutChanged;
			GroupSummary = new GridGroupSummaryItemCollection();
			SortInfo = new GridColumnSortInfoCollection();
			IndicatorWidth = -1;
		}
		public GridColumnCollection Columns { get; private set; }
		public GridOptionsView OptionsView { get; private set; }
		public GridOptionsSelection OptionsSelection { get; private set; }
		public GridOptionsBehavior OptionsBehavior { get; private set; }
		public GridGroupSummaryItemCollection GroupSummary { get; private set; }
		public GridColumnSortInfoCollection SortInfo { get; private set; }
		public int GroupCount { get; set; }
		public int IndicatorWidth { get; set; }
		public int FixedLineWidth { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public Rectangle CustomizationFormBounds { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event RowCellClickEventHandler RowCellClick;
		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
		DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
		public int RowCount { get { return rows == null ? 0 : rows.Count; } }
		int RowIndex(int rowHandle) { return rowHandle == NewItemRowHandle ? newItemRow : rowHandle; }
		internal bool IsValidRowHandle(int rowHandle) { rowHandle = RowIndex(rowHandle); return rowHandle >= 0 && rowHandle < RowCount; }

		// The rows shown: the data source's rows, sorted by SortInfo, less those the auto-filter row hides.
		protected internal override void DataChanged() {
			rows = null;
			object source = GridControl == null ? null : GridControl.DataSource;
			DataTable table = source as DataTable;
			DataView view = source as DataView;
			DataSet set = source as DataSet;
			if(set != null && set.Tables.Count > 0) table = string.IsNullOrEmpty(GridControl.DataMember) ? set.Tables[0] : set.Tables[GridControl.DataMember];
			if(table != null) view = table.DefaultView;
			if(view != null) {
				rows = new DataView(view.Table, view.RowFilter, view.Sort, view.RowStateFilter);
				List<string> sort = new List<string>();
				foreach(GridColumnSortInfo s in SortInfo)
					if(s.Column != null && rows.Table.Columns.Contains(s.Column.FieldName))
						sort.Add("[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : ""));
				if(sort.Count > 0) rows.Sort = string.Join(", ", sort.ToArray());
				if(autoFilter.Length > 0) rows.RowFilter = string.IsNullOrEmpty(view.RowFilter) ? autoFilter : "(" + view.RowFilter + ") AND " + autoFilter;
			}
			newData = true;
			LayoutChanged();
		}
		internal void SetAutoFilter(string filter) {
			autoFilter = filter;
			DataChanged();
		}
		public override void EndInit() { LayoutChanged(); }
		// Builds the grid control's columns from the visible columns and shows the rows.
		protected internal void LayoutChanged() {
			DataGridView grid = Grid;
			if(grid == null || GridControl.MainView != this || lockLayout > 0) return;
			int focused = focusedRowHandle;
			lockLayout++;
			try {
				grid.RowCount = 0;
				grid.Columns.Clear();
				foreach(GridColumn c in VisibleColumns) {
					DataGridViewColumn col;
					if(c.ColumnEdit is RepositoryItemButtonEdit) col = new DataGridViewButtonColumn();
					else if(c.ColumnEdit is RepositoryItemPictureEdit) {
						DataGridViewImageColumn image = new DataGridViewImageColumn();
						image.ImageLayout = ((RepositoryItemPictureEdit)c.ColumnEdit).SizeMode == PictureSizeMode.Clip ? DataGridViewImageCellLayout.Normal : DataGridViewImageCellLayout.Zoom;
						col = image;
					}
					else if(c.UnboundType == UnboundColumnType.Boolean || ColumnType(c) == typeof(bool)) col = new DataGridViewCheckBoxColumn();
					else col = new DataGridViewTextBoxColumn();
					col.HeaderText = c.Caption;
					col.Name = c.Name;
					col.Tag = c;
					col.Width = Math.Max(c.Width, 5);
					// A DataGridView fills its width only without frozen columns.
					col.Frozen = c.Fixed == FixedStyle.Left && !OptionsView.ColumnAutoWidth;
					col.ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.ColumnEdit is RepositoryItemButtonEdit;
					col.SortMode = DataGridViewColumnSortMode.NotSortable;
					grid.Columns.Add(col);
				}
				grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				grid.MultiSelect = OptionsSelection.MultiSelect;
				grid.ReadOnly = !OptionsBehavior.Editable;
				if(IndicatorWidth > 0) grid.RowHeadersWidth = IndicatorWidth;
				grid.RowCount = grid.Columns.Count > 0 ? RowCount : 0;
				GridControl.UpdateAutoFilterRow(OptionsView.ShowAutoFilterRow);
				// New rows focus their first row anew; a layout change keeps the focused row.
				if(newData) {
					focusedRowHandle = GridControl.InvalidRowHandle;
					focused = 0;
				}
				newData = false;
			}
			finally { lockLayout--; }
			// Raised outside the lock, so a handler may load other data into the grid.
			SetFocusedRow(RowCount == 0 ? GridControl.InvalidRowHandle : focused == NewItemRowHandle ? focused : Math.Max(0, Math.Min(focused, RowCount - 1)));
		}
		Type ColumnType(GridColumn c) {
			if(rows == null || string.IsNullOrEmpty(c.FieldName) || !rows.Table.Columns.Contains(c.FieldName)) return null;
			return rows.Table.Columns[c.FieldName].DataType;
		}
		void SetFocusedRow(int rowHandle) {
			DataGridView grid = Grid;
			int index = RowIndex(rowHandle);
			if(grid != null && IsValidRowHandle(rowHandle) && grid.Columns.Count > 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != index)) {
				int col = grid.CurrentCell == null ? 0 : grid.CurrentCell.ColumnIndex;
				lockLayout++;
				try { grid.CurrentCell = grid.Rows[index].Cells[col]; } catch(InvalidOperationException) { }
				finally { lockLayout--; }
			}
			if(rowHandle != NewItemRowHandle) newItemRow = GridControl.InvalidRowHandle;
			if(rowHandle == focusedRowHandle) return;
			int prev = focusedRowHandle;
			focusedRowHandle = rowHandle;
			if(FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, rowHandle));
		}
		internal void GridCurrentCellChanged() {
			if(lockLayout > 0) return;
			DataGridView grid = Grid;
			int row = grid.CurrentCell == null ? GridControl.InvalidRowHandle : grid.CurrentCell.RowIndex;
			SetFocusedRow(row == newItemRow ? NewItemRowHandle : row);
		}
		public int FocusedRowHandle {
			get { return focusedRowHandle; }
			set { if(IsValidRowHandle(value)) SetFocusedRow(value); }
		}
		internal GridColumn ColumnAt(int gridColumnIndex) {
			DataGridView grid = Grid;
			return gridColumnIndex < 0 || grid == null || gridColumnIndex >= grid.Columns.Count ? null : (GridColumn)grid.Columns[gridColumnIndex].Tag;
		}
		internal void GridCellValueNeeded(DataGridViewCellValueEventArgs e) {
			GridColumn c = ColumnAt(e.ColumnIndex);
			object value = GetRowCellValue(e.RowIndex, c);
			if(c.ColumnEdit is RepositoryItemButtonEdit && (value == null || value is DBNull)) {
				RepositoryItemButtonEdit edit = (RepositoryItemButtonEdit)c.ColumnEdit;
				value = edit.Buttons.Count > 0 && !string.IsNullOrEmpty(edit.Buttons[0].Caption) ? edit.Buttons[0].Caption : c.Caption;
			}
			byte[] bytes = value as byte[];
			if(bytes != null) {
				try { value = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch(ArgumentException) { value = null; }
			}
			e.Value = value is DBNull ? null : value;
		}
		internal void GridCellValuePushed(DataGridViewCellValueEventArgs e) {
			SetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex), e.Value);
		}
		internal void GridCellClick(DataGridViewCellMouseEventArgs e, Point location) {
			GridColumn c = ColumnAt(e.ColumnIndex);
			if(e.RowIndex < 0 || c == null) return;
			RepositoryItemButtonEdit edit = c.ColumnEdit as RepositoryItemButtonEdit;
			if(edit != null) {
				FocusedRowHandle = e.RowIndex;
				edit.RaiseButtonClick(GridControl, edit.Buttons.Count > 0 ? edit.Buttons[0] : new EditorButton());
			}
			if(RowCellClick != null) RowCellClick(this, new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta), e.RowIndex, c));
		}
		internal void GridRowPostPaint(DataGridViewRowPostPaintEventArgs e) {
			if(CustomDrawRowIndicator == null) return;
			IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();
			info.IsRowIndicator = true;
			info.Bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, Grid.RowHeadersWidth, e.RowBounds.Height);
			RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, info);
			CustomDrawRowIndicator(this, args);
			if(!string.IsNullOrEmpty(info.DisplayText))
				TextRenderer.DrawText(e.Graphics, info.DisplayText, Grid.Font, info.Bounds, Grid.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}
		public GridHitInfo CalcHitInfo(Point pt) {
			GridHitInfo info = new GridHitInfo();
			DataGridView grid = Grid;
			if(grid == null) return info;
			DataGridView.HitTestInfo hit = grid.HitTest(pt.X - grid.Left, pt.Y - grid.Top);
			if(hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader)) {
				info.RowHandle = hit.RowIndex;
				info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
				info.Column = ColumnAt(hit.ColumnIndex);
			}
			return info;
		}
		public int[] GetSelectedRows() {
			DataGridView grid = Grid;
			List<int> result = new List<int>();
			if(OptionsSelection.MultiSelect && grid != null) {
				foreach(DataGridViewRow r in grid.SelectedRows) result.Add(r.Index);
				foreach(DataGridViewCell cell in grid.SelectedCells)
					if(!result.Contains(cell.RowIndex)) result.Add(cell.RowIndex);
				result.Sort();
			}
			if(result.Count == 0 && IsValidRowHandle(focusedRowHandle)) result.Add(focusedRowHandle);
			return result.ToArray();
		}
		public void SelectRow(int rowHandle) {
			DataGridView grid = Grid;
			if(grid != null && IsValidRowHandle(rowHandle) && grid.Columns.Count > 0) grid.Rows[RowIndex(rowHandle)].Selected = true;
		}
		public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[RowIndex(rowHandle)] : null; }
		DataRow GetDataRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[RowIndex(rowHandle)].Row : null; }
		public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }
		public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns[fieldName] ?? NewColumn(fieldName)); }
		public object GetRowCellValue(int rowHandle, GridColumn column) {
			if(!IsValidRowHandle(rowHandle) || column == null) return null;
			rowHandle = RowIndex(rowHandle);
			if(column.UnboundType != UnboundColumnType.Bound) {
				CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rows[rowHandle].Row, null, true);
				if(CustomUnboundColumnData != null) CustomUnboundColumnData(this, e);
				return e.Value;
			}
			if(string.IsNullOrEmpty(column.FieldName) || !rows.Table.Columns.Contains(column.FieldName)) return null;
			return rows[rowHandle][column.FieldName];
		}
		public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
		public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
		public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }
		public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
		public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName] ?? NewColumn(fieldName), value); }
		public void SetRowCellValue(int rowHandle, GridColumn column, object value) {
			if(!IsValidRowHandle(rowHandle) || column == null) return;
			int index = RowIndex(rowHandle);
			if(column.UnboundType != UnboundColumnType.Bound) {
				if(CustomUnboundColumnData != null)
					CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, rows[index].Row, value, false));
			}
			else {
				if(!rows.Table.Columns.Contains(column.FieldName)) return;
				DataRowView row = rows[index];
				row.BeginEdit();
				row[column.FieldName] = value == null || (value as string == "" && rows.Table.Columns[column.FieldName].DataType != typeof(string)) ? DBNull.Value : value;
				row.EndEdit();
			}
			if(Grid != null) Grid.InvalidateRow(index);
			if(CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
		}
		static GridColumn NewColumn(string fieldName) {
			GridColumn c = new GridColumn();
			c.FieldName = fieldName;
			return c;
		}
		// The added row is focused as the new item row; the rows shown anew move no other focus.
		public void AddNewRow() {
			if(rows == null) return;
			DataRowView row = rows.AddNew();
			row.EndEdit();
			int prev = focusedRowHandle;
			lockLayout++;
			try { DataChanged(); } finally { lockLayout--; }
			newData = false;
			newItemRow = RowCount - 1;
			focusedRowHandle = NewItemRowHandle;
			LayoutChanged();
			if(prev != NewItemRowHandle && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, NewItemRowHandle));
		}
		// Ends the new item row's edit: the row is focused under its own handle.
		public void UpdateCurrentRow() {
			DataGridView grid = Grid;
			if(grid != null) grid.EndEdit();
			if(focusedRowHandle == NewItemRowHandle) SetFocusedRow(newItemRow);
		}
		public void DeleteSelectedRows() {
			int[] selected = GetSelectedRows();
			for(int i = selected.Length - 1; i >= 0; i--) rows[RowIndex(selected[i])].Delete();
			DataChanged();
		}
		public void BestFitColumns() {
			DataGridView grid = Grid;
			if(grid != null && !OptionsView.ColumnAutoWidth) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
		}
		// Groups are not drawn: the rows stay in SortInfo order.
		public void ExpandAllGroups() { }
		public void CollapseAllGroups() { }
		internal List<string[]> VisibleText() {
			List<string[]> result = new List<string[]>();
			string[] header = new string[VisibleColumns.Count];
			for(int i = 0; i < header.Length; i++) header[i] = VisibleColumns[i].Caption;
			result.Add(header);
			for(int r = 0; r < RowCount; r++) {
				string[] line = new string[VisibleColumns.Count];
				for(int i = 0; i < line.Length; i++) {
					object v = GetRowCellValue(r, VisibleColumns[i]);
					line[i] = v is bool ? ((bool)v ? "√" : "") : v == null || v is byte[] ? "" : Convert.ToString(v);
				}
				result.Add(line);
			}
			return result;
		}
	}
}
