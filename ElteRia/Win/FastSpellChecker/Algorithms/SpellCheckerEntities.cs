/*
 * A parameterless callback returning bool, passed as the handler to suggestion searches.
 */
namespace ElteRia.Win.FastSpellChecker.Algorithms {
    public delegate bool GetStopStatus();
}
