/*
 * Contract for a selection of several cells that can be set from any number of points.
 */
#region usings
using System.Drawing;
#endregion

namespace ElteRia.Win.FastPivotGrid.Selection {
    public interface IMultipleSelection {
        ReadOnlyCells SelectedCells { get; }
        void SetSelection(params Point[] points);
    }
}
