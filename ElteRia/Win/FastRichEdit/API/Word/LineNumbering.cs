/*
 * Declares line numbering settings: the restart rule, starting number, distance from the text,
 * count interval and an Active flag.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface LineNumbering : IWordObject, IMsoObject
    {
        WdNumberingRule RestartMode { get; set; }
        int StartingNumber { get; set; }
        float DistanceFromText { get; set; }
        int CountBy { get; set; }
        /// <summary>
        /// Active is typed as an int, not a bool.
        /// </summary>
        int Active { get; set; }
    }
}
