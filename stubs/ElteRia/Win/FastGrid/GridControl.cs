// Stand-in for the ElteRia suite's GridControl: a DataGridView in virtual mode showing its main view, an auto-filter row above it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastGrid {
	public class GridControl : UserControl, ISupportInitialize, IPrintable {
		public const int InvalidRowHandle = int.MinValue;
		internal readonly DataGridView Grid = new DataGridView();
		readonly Panel filterRow = new Panel();
		readonly Panel footer = new Panel();
		readonly List<BaseView> viewCollection = new List<BaseView>();
		BaseView mainView;
		object dataSource;
		public GridControl() {
			Grid.Dock = DockStyle.Fill;
			Grid.VirtualMode = true;
			Grid.AllowUserToAddRows = false;
			Grid.AllowUserToDeleteRows = false;
			Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid.BackgroundColor = SystemColors.Window;
			filterRow.Dock = DockStyle.Top;
			filterRow.Height = 22;
			filterRow.Visible = false;
			footer.Dock = DockStyle.Bottom;
			footer.Height = 22;
			footer.Visible = false;
			footer.Paint += delegate(object s, PaintEventArgs e) { PaintFooter(e.Graphics); };
			Controls.Add(Grid);
			Controls.Add(filterRow);
			Controls.Add(footer);
			// The footer's totals follow every repaint of the rows.
			Grid.Paint += delegate {
				footer.Visible = View != null && View.OptionsView.ShowFooter;
				footer.Invalidate();
			};
			Grid.CellValueNeeded += delegate(object s, DataGridViewCellValueEventArgs e) { if(View != null) View.GridCellValueNeeded(e); };
			Grid.CellValuePushed += delegate(object s, DataGridViewCellValueEventArgs e) { if(View != null) View.GridCellValuePushed(e); };
			Grid.CurrentCellChanged += delegate { if(View != null) View.GridCurrentCellChanged(); };
			Grid.CellMouseClick += delegate(object s, DataGridViewCellMouseEventArgs e) {
				if(View != null) View.GridCellClick(e, ToGrid(Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location + new Size(e.X, e.Y)));
			};
			Grid.RowPostPaint += delegate(object s, DataGridViewRowPostPaintEventArgs e) { if(View != null) View.GridRowPostPaint(e); };
			Grid.MouseDown += delegate(object s, MouseEventArgs e) {
				MouseEventArgs args = Translate(e);
				if(mainView != null) mainView.RaiseMouseDown(args);
				OnMouseDown(args);
			};
			Grid.DoubleClick += delegate(object s, EventArgs e) {
				if(mainView != null) mainView.RaiseDoubleClick(e);
				OnDoubleClick(e);
			};
			Grid.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(Translate(e)); };
			Grid.ColumnWidthChanged += delegate { PlaceFilterBoxes(); };
			Grid.Paint += delegate { PlaceFilterBoxes(); };
			Grid.Scroll += delegate { PlaceFilterBoxes(); };
			Grid.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
		}
		Point ToGrid(Point p) { return new Point(p.X + Grid.Left, p.Y + Grid.Top); }
		MouseEventArgs Translate(MouseEventArgs e) {
			Point p = ToGrid(e.Location);
			return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
		}
		GridView View { get { return mainView as GridView; } }
		public List<BaseView> ViewCollection { get { return viewCollection; } }
		public BaseView MainView {
			get { return mainView; }
			set {
				mainView = value;
				if(value != null) {
					if(!viewCollection.Contains(value)) viewCollection.Add(value);
					if(value.GridControl != this) value.GridControl = this;
					value.DataChanged();
				}
			}
		}
		public object DataSource {
			get { return dataSource; }
			set {
				dataSource = value;
				RefreshDataSource();
			}
		}
		public string DataMember { get; set; }
		public bool UseEmbeddedNavigator { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public void RefreshDataSource() {
			if(mainView != null) mainView.DataChanged();
		}
		public void BeginInit() { }
		public void EndInit() { RefreshDataSource(); }
		// One text box per visible column: typing keeps the rows whose text holds (or, by default, starts with) it.
		internal void UpdateAutoFilterRow(bool show) {
			filterRow.Visible = show;
			if(!show) return;
			List<TextBox> old = new List<TextBox>();
			foreach(Control c in filterRow.Controls) old.Add((TextBox)c);
			foreach(DataGridViewColumn col in Grid.Columns) {
				GridColumn column = (GridColumn)col.Tag;
				TextBox box = old.Find(b => b.Tag == column);
				if(box != null) { old.Remove(box); continue; }
				box = new TextBox();
				box.Tag = column;
				box.Enabled = column.OptionsFilter.AllowAutoFilter && column.UnboundType == Dal.Core.UnboundColumnType.Bound;
				box.TextChanged += delegate { ApplyAutoFilter(); };
				filterRow.Controls.Add(box);
			}
			foreach(TextBox b in old) filterRow.Controls.Remove(b);
			PlaceFilterBoxes();
		}
		void PlaceFilterBoxes() {
			if(!filterRow.Visible) return;
			foreach(Control c in filterRow.Controls) {
				DataGridViewColumn col = null;
				foreach(DataGridViewColumn gc in Grid.Columns) if(gc.Tag == c.Tag) col = gc;
				Rectangle r = col == null ? Rectangle.Empty : Grid.GetColumnDisplayRectangle(col.Index, false);
				c.Visible = r.Width > 0;
				if(c.Bounds != new Rectangle(r.X, 0, r.Width, filterRow.Height)) c.SetBounds(r.X, 0, r.Width, filterRow.Height);
			}
		}
		// Each visible column's total (sum or count of the rows shown) under the column.
		void PaintFooter(Graphics g) {
			foreach(DataGridViewColumn col in Grid.Columns) {
				GridColumn column = (GridColumn)col.Tag;
				if(column == null || column.SummaryItem.SummaryType == Dal.Core.SummaryItemType.None) continue;
				object total = View.RowCount;
				if(column.SummaryItem.SummaryType == Dal.Core.SummaryItemType.Sum) {
					decimal sum = 0;
					for(int i = 0; i < View.RowCount; i++) {
						object v = View.GetRowCellValue(i, column);
						if(v != null && v != DBNull.Value) sum += Convert.ToDecimal(v);
					}
					total = sum;
				}
				Rectangle r = Grid.GetColumnDisplayRectangle(col.Index, false);
				if(r.Width == 0) continue;
				string text = string.Format(column.SummaryItem.DisplayFormat ?? "{0}", total);
				TextRenderer.DrawText(g, text, Font, new Rectangle(r.X + Grid.Left, 2, r.Width, footer.Height - 4), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
			}
		}
		void ApplyAutoFilter() {
			List<string> parts = new List<string>();
			foreach(Control c in filterRow.Controls) {
				GridColumn column = (GridColumn)c.Tag;
				if(c.Text.Length == 0 || string.IsNullOrEmpty(column.FieldName)) continue;
				string text = c.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
				text = column.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains ? "%" + text + "%" : text + "%";
				parts.Add("CONVERT([" + column.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '" + text + "'");
			}
			if(View != null) View.SetAutoFilter(string.Join(" AND ", parts.ToArray()));
		}
		List<string[]> IPrintable.GetPrintLines() { return View == null ? new List<string[]>() : View.VisibleText(); }
		public void ShowPrintPreview() {
			ElteRia.Win.FastPrinting.Native.PrintHelperBase.ShowPreview(this);
		}
	}
}
