/*
 * Comparison operators with fixed numeric values, and the two conjunctions that combine
 * conditions.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
    public enum Condition {
        Equal = 0,
        GreaterThan = 1,
        GreaterThanOrEqual = 2,
        LessThan = 3,
        LessThanOrEqual = 4,
        NotEqual = 5
    };
    public enum Conjunction {
        And,
        Or
    };
}
