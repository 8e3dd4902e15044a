// Stands in for the string-hiding helper DataProcessing.MemoryHelper of 012 (hidden strings stay hidden).
namespace DataProcessing
{
    public static class MemoryHelper
    {
        /// <summary>
        /// No hidden string is decoded: every id gives the same marker. It matches no file,
        /// names no setting and equals no lower-cased text, so the licence check stays not valid.
        /// </summary>
        public static string GetDecryptedString(int id)
        {
            return "NotDecoded";
        }
    }
}
