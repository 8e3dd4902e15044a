/*
 * Declares a list entry with a read-only index, a settable name and a Delete call.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Runtime.CompilerServices;

    public interface ListEntry : IWordObject, IMsoObject
    {
        int Index { get; }
        string Name { get; set; }
        void Delete();
    }
}
