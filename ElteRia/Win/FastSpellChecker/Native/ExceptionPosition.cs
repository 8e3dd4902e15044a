/*
 * A word together with its start and finish positions in the text.
 */
using ElteRia.Win.FastSpellChecker.Parser;

namespace ElteRia.Win.FastSpellChecker.Native {
    public struct ExceptionPosition {
        public Position StartPosition;
        public Position FinishPosition;
        public string Word;
    }
}
