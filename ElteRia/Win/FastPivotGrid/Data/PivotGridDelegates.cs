/*
 * Sender-and-EventArgs handler types for layout changes and for empty item sets.
 */
using System;

namespace ElteRia.Win.FastPivotGrid.Data {
    public delegate void LayoutChangedEventHandler(object sender, EventArgs e);
    public delegate void ItemsEmptyEventHandler(object sender, EventArgs e);
}
