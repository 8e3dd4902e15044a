/*
 * Turns a message into a failing Debug.Assert, which only runs in DEBUG builds.
 */
using System.Diagnostics;

namespace ElteRia.Eltenia.FastCharts.Native {
    public static class DebugHelper {
        public static void Fail(string message) {
            Debug.Assert(false, message);
        }
    }
}
