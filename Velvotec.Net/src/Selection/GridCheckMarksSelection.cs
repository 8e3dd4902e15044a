/*
 * Adds a boolean check column to a GridView and keeps its values in a list of row objects instead
 * of the data source. The grid reads and writes the column through CustomUnboundColumnData. A left
 * press on one of its cells flips the value with SetRowCellValue, which comes back through that
 * same handler's set branch. Because the list stores row objects rather than handles, a check
 * follows its row, and rows not yet in the list read as unchecked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElteRia.Win.FastGrid.Columns;
using ElteRia.Win.FastGrid.Views.Base;
using ElteRia.Win.FastGrid.Views.Grid;
using ElteRia.Win.FastGrid.Views.Grid.ViewInfo;

namespace Velvotec.Net.Selection
{
    /// <summary>
    /// 表格复选列：在视图最后追加一个非绑定的布尔列 CheckMarkSelection，单击单元格切换勾选
    /// </summary>
    public class GridCheckMarksSelection
    {
        private GridView view;
        private GridColumn column;
        private List<object> selected = new List<object>();   // 已勾选的数据行，新载入的列表不带勾选

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            column = new GridColumn();
            column.FieldName = "CheckMarkSelection";
            column.Name = "CheckMarkSelection";
            column.Caption = "选择";
            column.UnboundType = ElteRia.Dal.Core.UnboundColumnType.Boolean;
            column.Width = 40;
            // The column is added to the view before it is made visible, since showing it requires
            // it to belong to the view.
            view.Columns.Add(column);
            column.Visible = true;
            view.CustomUnboundColumnData += new CustomColumnDataEventHandler(view_CustomUnboundColumnData);
            view.MouseDown += new MouseEventHandler(view_MouseDown);
        }

        /// <summary>
        /// 复选列
        /// </summary>
        public GridColumn CheckMarkColumn
        {
            get { return column; }
        }

        /// <summary>
        /// 清除全部勾选
        /// </summary>
        public void ClearSelection()
        {
            selected.Clear();
            // Writes false to every row handle from 0 to RowCount - 1. Each write passes through
            // the set branch, which only removes the row from the list that was already emptied.
            for (int i = 0; i < view.RowCount; i++)
            {
                view.SetRowCellValue(i, column, false);
            }
        }

        private void view_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Other unbound columns on the same view are left to their own handlers.
            if (e.Column != column) return;
            if (e.IsGetData)
            {
                // The lookup uses the row object's equality, so the result depends on how the data
                // rows compare.
                e.Value = selected.Contains(e.Row);
            }
            else if (e.IsSetData)
            {
                // Removing before adding keeps at most one entry per row, even if true is written
                // twice.
                selected.Remove(e.Row);
                if (Convert.ToBoolean(e.Value)) selected.Add(e.Row);
            }
        }

        // 在同一次单击的 RowCellClick 之前切换
        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit-tests the press point; only a left press on a cell of this column toggles it.
            if (e.Button != MouseButtons.Left) return;
            GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
            if (info.InRowCell && info.Column == column)
            {
                // The current value comes from the get branch, i.e. membership in the list, and
                // its negation is written back.
                bool value = Convert.ToBoolean(view.GetRowCellValue(info.RowHandle, column));
                view.SetRowCellValue(info.RowHandle, column, !value);
            }
        }
    }
}
