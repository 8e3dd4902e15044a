/*
 * Gives the side, left or right, on which a table cell is inserted.
 */
namespace ElteRia.Win.FastReports.UI {
    public enum CellInsertPosition { Left, Right }
}
