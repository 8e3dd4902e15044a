/*
 * Declares an enumerable collection of List objects with a count and an integer indexer. It offers
 * no way to add or remove entries.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    public interface Lists : IWordObject, IMsoObject, IEnumerable
    {
        int Count { get; }
        List this[int Index] { get; }
    }
}
