// Stand-in for the ElteRia suite's base view and its event arguments.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Win.FastGrid.Columns;

namespace ElteRia.Win.FastGrid.Views.Base {
	public class BaseView : Component, ISupportInitialize {
		GridControl gridControl;
		public string Name { get; set; }
		public GridControl GridControl {
			get { return gridControl; }
			set {
				gridControl = value;
				if(value != null && value.MainView == null) value.MainView = this;
			}
		}
		public event EventHandler DoubleClick;
		public event MouseEventHandler MouseDown;
		protected internal virtual void RaiseDoubleClick(EventArgs e) { if(DoubleClick != null) DoubleClick(this, e); }
		protected internal virtual void RaiseMouseDown(MouseEventArgs e) { if(MouseDown != null) MouseDown(this, e); }
		// The grid control's data source changed or needs showing again.
		protected internal virtual void DataChanged() { }
		public void BeginInit() { }
		public virtual void EndInit() { }
	}
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
	public class FocusedRowChangedEventArgs : EventArgs {
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) {
			PrevFocusedRowHandle = prevFocusedRowHandle;
			FocusedRowHandle = focusedRowHandle;
		}
		public int PrevFocusedRowHandle { get; private set; }
		public int FocusedRowHandle { get; private set; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public class CellValueChangedEventArgs : EventArgs {
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) {
			RowHandle = rowHandle;
			Column = column;
			Value = value;
		}
		public int RowHandle { get; private set; }
		public GridColumn Column { get; private set; }
		public object Value { get; private set; }
	}
	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
	public class CustomColumnDataEventArgs : EventArgs {
		public CustomColumnDataEventArgs(GridColumn column, object row, object value, bool isGetData) {
			Column = column;
			Row = row;
			Value = value;
			IsGetData = isGetData;
		}
		public GridColumn Column { get; private set; }
		public object Row { get; private set; }
		public object Value { get; set; }
		public bool IsGetData { get; private set; }
		public bool IsSetData { get { return !IsGetData; } }
	}
}
