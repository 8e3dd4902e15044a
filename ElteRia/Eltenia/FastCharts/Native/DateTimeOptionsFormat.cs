/*
 * Lists named date and time display formats, with Custom as the last choice.
 */
using ElteRia.Eltenia.FastCharts.Native;

namespace ElteRia.Eltenia.FastCharts.Native
{
    public enum DateTimeOptionsFormat
    {
        ShortDate,
        LongDate,
        ShortTime,
        LongTime,
        General,
        MonthAndDay,
        MonthAndYear,
        QuarterAndYear,
        Custom
    }
}
