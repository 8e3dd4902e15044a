/*
 * Declares an enumerable collection of ListLevel objects that can be read but not changed, with a
 * count and an integer indexer.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    public interface ListLevels : IWordObject, IMsoObject, IEnumerable
    {
        int Count { get; }
        ListLevel this[int Index] { get; }
    }
}
