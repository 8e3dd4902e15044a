/*
 * Declares an enumerable collection of HeaderFooter objects with a count. Entries are looked up by
 * a WdHeaderFooterIndex value rather than by an integer position.
 */
namespace ElteRia.Win.FastRichEdit.API.Word
{
    using global::SelreRix.API.Mso; 
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;

    public interface HeadersFooters : IWordObject, IMsoObject, IEnumerable
    {
        int Count { get; }
        HeaderFooter this[WdHeaderFooterIndex Index] { get; }
    }
}
