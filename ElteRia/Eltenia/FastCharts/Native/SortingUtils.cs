/*
 * Three-way comparison of doubles; NaN is neither less nor greater than anything, so it compares
 * as 0.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
    public static class SortingUtils {
        public static int CompareDoubles(double number1, double number2) {
            if(number1 < number2) 
                return -1;
            else if(number1 > number2)
                return 1;
            
            return 0;
        }
    }
}
