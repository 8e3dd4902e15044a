/*
 * Enum with two selection modes, Series and Point.
 */
namespace ElteRia.Win.FastCharts
{
    public enum SeriesSelectionMode
    {
        Series,
        Point
    }
}
